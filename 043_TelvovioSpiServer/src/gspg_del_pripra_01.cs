using System;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General;

namespace Telvovio.Spi.Server
{
  #region -- Database procedure SPG_DEL_PRIPRA_01 class definition --

  /// <summary>
  /// Database procedure SPG_DEL_PRIPRA_01
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_del_pripra_01: GSpgLogicGinBase, GSPGenerator470
  {
    #region -- Variables --

    /// <summary>
    /// Each field's SourceColumn names the procedure parameter it binds to; renaming a field is
    /// harmless, renaming its column is not.
    /// </summary>
    private GInt32 m_oa_log_por_cislo; // a_log_por_cislo
    private GInt16 m_oa_com_mode; // a_com_mode
    private GString m_oa_ixs_spi; // a_ixs_spi
    private GInt16 m_oa_mod; // a_mod

    #endregion

    #region -- Constructors, destructor --

    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="db">CURRENT database object or <c>null</c> if not used</param>
    public gspg_del_pripra_01(GDatabase db)
      : base(db)
    {
      // The holders are created once here and only ever have their DbValue overwritten, so any
      // reference handed out by a getter stays bound to the same parameter.
      m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      // Length 12 fixes the width of the identifier passed to the procedure.
      m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
      m_oa_mod = new GInt16() { SourceColumn = "a_mod" };

      // Owner, package and procedure name are read back through OwnerName, PackageName and
      // ProcedureName when Execute prepares the call.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_DEL_PRIPRA_01";

      // The error outputs live in the base class, so only their column names are set here; they
      // are not created.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
}

    /// <summary>
    /// Default constructor with default <c>null</c> database
    /// </summary>
    public gspg_del_pripra_01()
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
        // A null log number is filled from the session on first read. Execute reads this getter,
        // so the session value is sent unless a caller set one first, and it is then kept for
        // later reads.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        }

        return m_oa_log_por_cislo;
      }
      set
      {
        // The value is copied into the existing holder rather than replacing it; a null argument
        // fails on the DbValue read.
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
        // A null console mode is sent as 0 and stays 0 afterwards.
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
    /// Input/output parameter MOD
    /// </summary>
    public GInt16 a_mod
    {
      get
      {
        return m_oa_mod;
      }
      set
      {
        m_oa_mod.DbValue = value.DbValue;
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
    public GInt32 o_err_code
    {
      get
      {
        // This returns the base class's shared error holder, so it reflects the outcome of the
        // last Execute on this object.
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
    public GInt32 o_sql_err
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
    public GInt32 o_isam_err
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
    public GString o_err_txt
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
        return this.GinLokErr;
      }
      set
      {
        this.GinLokErr.DbValue = value.DbValue;
      }
    }
    #endregion

    #region -- Public methods --

    /// <summary>
    /// Sets the values of all parameters which are IN or INPUT/OUTPUT type.
    /// OUT parameters are filled when ExecuteSp method is called.
    /// </summary>
    /// <param name="a_ixs_spi">[in]</param>
    /// <param name="a_mod">[in]</param>
    public void SetInParams(GString a_ixs_spi, GInt16 a_mod)
    {
      // Both arguments are checked before anything is assigned, so a null argument leaves every
      // stored parameter unchanged.
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_mod == null) throw new GArgumentNullException("a_mod");
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
    }

    /// <summary>
    /// Sets the values of all parameters without default values which are IN or INPUT/OUTPUT type.
    /// OUT parameters are filled when ExecuteSp method is called.
    /// </summary>
    /// <param name="a_log_por_cislo">[in/out]</param>
    /// <param name="a_com_mode">[in/out]</param>
    /// <param name="a_ixs_spi">[in]</param>
    /// <param name="a_mod">[in/out]</param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_mod)
    {
      // This overload also overwrites the log number and console mode, which bypasses the session
      // and zero defaults in their getters unless the values passed are null-valued.
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_mod == null) throw new GArgumentNullException("a_mod");
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
    }
    /// <summary>
    /// Executes current procedure/function
    /// </summary>
    public void Execute()
    {
      // The steps must run in this order: prepare, bind inputs, bind outputs, execute, check.
      // Input order must match the procedure's parameter order.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_mod);
      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);

      SpExecute();
      // CheckSpResult runs only after SpExecute has filled the error outputs it inspects.
      CheckSpResult(); // Prepared on all SP GINs.
    }


    // *** MANUAL CODE ***

    /// <summary>
    /// Executes current procedure/function
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The arguments are not read; this is the same as calling Execute.
      this.Execute();
    }
    #endregion
  }
  #endregion
}
