using System;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General;

namespace Telvovio.Spi.Server
{
  #region -- Database procedure SPG_DEL_PRI_IXP_01 class definition --

  /// <summary>
  /// Database procedure SPG_DEL_PRI_IXP_01
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_del_pri_ixp_01: GSpgLogicGinBase, GSPGenerator470
  {
    #region -- Variables --

    /// <summary>
    /// Inputs: log number, console mode, transaction identifier, change time, reason type, SPI
    /// identifier and a flag-like short, sent in that order.
    /// </summary>
    private GInt32 m_oa_log_por_cislo; // a_log_por_cislo
    private GInt16 m_oa_com_mode; // a_com_mode
    private GString m_oa_ixp; // a_ixp
    /// <summary>
    /// Change time is passed in as given; nothing here fills or checks it.
    /// </summary>
    private GDateTime m_oa_dat_zmena; // a_dat_zmena
    private GInt16 m_oa_typ_duv_del; // a_typ_duv_del
    private GString m_oa_ixs_spi; // a_ixs_spi
    private GInt16 m_oa_del_spitkon; // a_del_spitkon
    /// <summary>
    /// Single result output named dopadlo_ok, filled by Execute.
    /// </summary>
    private GInt32 m_ov_dopadlo_ok; // v_dopadlo_ok

    #endregion

    #region -- Constructors, destructor --

    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="db">CURRENT database object or <c>null</c> if not used</param>
    public gspg_del_pri_ixp_01(GDatabase db)
      : base(db)
    {
      m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      // Transaction and SPI identifiers both have width 12.
      m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
      m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
      m_oa_typ_duv_del = new GInt16() { SourceColumn = "a_typ_duv_del" };
      m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
      m_oa_del_spitkon = new GInt16() { SourceColumn = "a_del_spitkon" };
      m_ov_dopadlo_ok = new GInt32() { SourceColumn = "v_dopadlo_ok" };

      // Owner, package and procedure name are read back through their properties when Execute
      // prepares the call.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_DEL_PRI_IXP_01";

      // Here the four error outputs bind to v_ columns while the lock error keeps its o_ column;
      // the names must match the procedure's parameter names.
      v_err_code.SourceColumn = "v_err_code";
      v_sql_err.SourceColumn = "v_sql_err";
      v_isam_err.SourceColumn = "v_isam_err";
      v_err_txt.SourceColumn = "v_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
}

    /// <summary>
    /// Default constructor with default <c>null</c> database
    /// </summary>
    public gspg_del_pri_ixp_01()
      : this((GDatabase)null)
    {
    }
    #endregion

    #region -- Public properties --

    /// <summary>
    /// Input/output parameter LOG_POR_CISLO
    /// <para type="description">
    /// Unique number of log record
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// Unique number of log record
    /// </para>
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // A null log number is filled from the session when Execute reads it and is then kept for
        // later calls on this object.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        }

        return m_oa_log_por_cislo;
      }
      set
      {
        // Copies into the existing holder; a null argument throws on the DbValue read.
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Input/output parameter COM_MODE
    /// <para type="description">
    /// Mode of signalization console
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// Mode of signalization console
    /// </para>
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
        // A null console mode is sent as 0.
        if (m_oa_com_mode.IsNull)
        {
          m_oa_com_mode.DbValue = 0;
        }

        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Input parameter IXP
    /// <para type="description">
    /// IXP unique identifier of transaction.
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// IXP unique identifier of transaction.
    /// </para>
    /// </summary>
    public GString a_ixp
    {
      get
      {
        return m_oa_ixp;
      }
      set
      {
        // The holder object is kept; only its value changes, so earlier references stay valid.
        m_oa_ixp.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Input parameter DAT_ZMENA
    /// <para type="description">
    /// Date and time of last change of this row
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// Date and time of last change of this row
    /// </para>
    /// </summary>
    public GDateTime a_dat_zmena
    {
      get
      {
        return m_oa_dat_zmena;
      }
      set
      {
        m_oa_dat_zmena.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Input parameter TYP_DUV_DEL
    /// <para type="description">
    /// Type of changed structure T - TRANS_T, P - PARAGRAPH_T
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// Type of changed structure T - TRANS_T, P - PARAGRAPH_T
    /// </para>
    /// </summary>
    public GInt16 a_typ_duv_del
    {
      get
      {
        // The summary names letter codes, but the parameter is a 16-bit integer and no mapping is
        // made here.
        return m_oa_typ_duv_del;
      }
      set
      {
        m_oa_typ_duv_del.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Input parameter IXS_SPI
    /// <para type="description">
    /// IXS unique identifier of SPI
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// IXS unique identifier of SPI
    /// </para>
    /// </summary>
    public GString a_ixs_spi
    {
      get
      {
        return m_oa_ixs_spi;
      }
      set
      {
        m_oa_ixs_spi.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Input parameter DEL_SPITKON
    /// </summary>
    public GInt16 a_del_spitkon
    {
      get
      {
        return m_oa_del_spitkon;
      }
      set
      {
        m_oa_del_spitkon.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Output parameter ERR_CODE
    /// <para type="description">
    /// Database procedure returned error code
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// Database procedure returned error code
    /// </para>
    /// </summary>
    public GInt32 v_err_code
    {
      get
      {
        // This is the base class's shared error code holder under a v_ name; reading it after
        // Execute gives that call's result.
        return this.GinErrCode;
      }
      set
      {
        this.GinErrCode.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Output parameter SQL_ERR
    /// <para type="description">
    /// SQL error. Error generated by RDBMS.
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// SQL error. Error generated by RDBMS.
    /// </para>
    /// </summary>
    public GInt32 v_sql_err
    {
      get
      {
        return this.GinSqlErr;
      }
      set
      {
        this.GinSqlErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Output parameter ISAM_ERR
    /// <para type="description">
    /// ISAM error. Error generated by ISAM module.
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// ISAM error. Error generated by ISAM module.
    /// </para>
    /// </summary>
    public GInt32 v_isam_err
    {
      get
      {
        return this.GinIsamErr;
      }
      set
      {
        this.GinIsamErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Output parameter ERR_TXT
    /// <para type="description">
    /// Text description of error
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// Text description of error
    /// </para>
    /// </summary>
    public GString v_err_txt
    {
      get
      {
        return this.GinTxtErr;
      }
      set
      {
        this.GinTxtErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Output parameter LOK_ERR
    /// <para type="description">
    /// Lock error. Identifier of lock which protect row being locked or null.
    /// </para>
    /// <para xml:lang="en-US" type="description">
    /// Lock error. Identifier of lock which protect row being locked or null.
    /// </para>
    /// </summary>
    public GString o_lok_err
    {
      get
      {
        // Same shared lock-error holder as in the other wrappers, bound here to o_lok_err.
        return this.GinLokErr;
      }
      set
      {
        this.GinLokErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Output parameter DOPADLO_OK
    /// </summary>
    public GInt32 v_dopadlo_ok
    {
      get
      {
        // Overwritten by each Execute; copy it to keep a result across calls.
        return m_ov_dopadlo_ok;
      }
      set
      {
        m_ov_dopadlo_ok.DbValue = value.DbValue;
      }
    }
    #endregion

    #region -- Public methods --

    /// <summary>
    /// Sets the values of all parameters which are IN or INPUT/OUTPUT type.
    /// OUT parameters are filled when ExecuteSp method is called.
    /// </summary>
    /// <param name="a_ixp">[in]</param>
    /// <param name="a_dat_zmena">[in]</param>
    /// <param name="a_typ_duv_del">[in]</param>
    /// <param name="a_ixs_spi">[in]</param>
    /// <param name="a_del_spitkon">[in]</param>
    public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GInt16 a_typ_duv_del, GString a_ixs_spi, GInt16 a_del_spitkon)
    {
      // Every argument is checked before any assignment, so one null leaves all five stored inputs
      // as they were.
      if (a_ixp == null) throw new GArgumentNullException("a_ixp");
      if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
      if (a_typ_duv_del == null) throw new GArgumentNullException("a_typ_duv_del");
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_del_spitkon == null) throw new GArgumentNullException("a_del_spitkon");
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_del_spitkon.DbValue = a_del_spitkon.DbValue;
    }

    /// <summary>
    /// Sets the values of all parameters without default values which are IN or INPUT/OUTPUT type.
    /// OUT parameters are filled when ExecuteSp method is called.
    /// </summary>
    /// <param name="a_log_por_cislo">[in/out]</param>
    /// <param name="a_com_mode">[in/out]</param>
    /// <param name="a_ixp">[in]</param>
    /// <param name="a_dat_zmena">[in]</param>
    /// <param name="a_typ_duv_del">[in]</param>
    /// <param name="a_ixs_spi">[in]</param>
    /// <param name="a_del_spitkon">[in]</param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_typ_duv_del, GString a_ixs_spi, GInt16 a_del_spitkon)
    {
      // This overload also replaces the log number and console mode, so the session and zero
      // defaults apply only if the passed values are null-valued.
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if (a_ixp == null) throw new GArgumentNullException("a_ixp");
      if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
      if (a_typ_duv_del == null) throw new GArgumentNullException("a_typ_duv_del");
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_del_spitkon == null) throw new GArgumentNullException("a_del_spitkon");
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_del_spitkon.DbValue = a_del_spitkon.DbValue;
    }
    /// <summary>
    /// Executes current procedure/function
    /// </summary>
    public void Execute()
    {
      // Prepare, inputs, outputs, execute, check must keep this order.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Input order must match the procedure's seven parameters exactly; reading the first two
      // getters here applies their defaults.
      SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_typ_duv_del, a_ixs_spi, a_del_spitkon);
      // Six outputs: the five error values, then dopadlo_ok.
      SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_dopadlo_ok);

      SpExecute();
      // Runs only after SpExecute has filled the error outputs it checks.
      CheckSpResult(); // Prepared on all SP GINs.
    }


    // *** MANUAL CODE ***

    /// <summary>
    /// Executes current procedure/function
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The three arguments are not used; behaviour equals Execute.
      this.Execute();
    }
    #endregion
  }
  #endregion
}
