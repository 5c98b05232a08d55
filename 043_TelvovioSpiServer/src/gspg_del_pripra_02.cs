using System;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General;

namespace Telvovio.Spi.Server
{
  #region -- Database procedure SPG_DEL_PRIPRA_02 class definition --

  /// <summary>
  /// Database procedure SPG_DEL_PRIPRA_02
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_del_pripra_02: GSpgLogicGinBase, GSPGenerator470
  {
    #region -- Variables --

    /// <summary>
    /// Same input set as SPG_DEL_PRIPRA_01; this wrapper adds two count outputs.
    /// </summary>
    private GInt32 m_oa_log_por_cislo; // a_log_por_cislo
    private GInt16 m_oa_com_mode; // a_com_mode
    private GString m_oa_ixs_spi; // a_ixs_spi
    private GInt16 m_oa_mod; // a_mod
    /// <summary>
    /// Filled only by Execute; before the first call it holds whatever the constructor or a setter
    /// left.
    /// </summary>
    private GInt32 m_oo_out_pocet_del; // o_out_pocet_del
    private GInt32 m_oo_out_pocet_prior; // o_out_pocet_prior

    #endregion

    #region -- Constructors, destructor --

    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="db">CURRENT database object or <c>null</c> if not used</param>
    public gspg_del_pripra_02(GDatabase db)
      : base(db)
    {
      m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      // Length 12 fixes the width of the identifier passed to the procedure.
      m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
      m_oa_mod = new GInt16() { SourceColumn = "a_mod" };
      m_oo_out_pocet_del = new GInt32() { SourceColumn = "o_out_pocet_del" };
      m_oo_out_pocet_prior = new GInt32() { SourceColumn = "o_out_pocet_prior" };

      // Owner, package and procedure name are read back through their properties when Execute
      // prepares the call.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_DEL_PRIPRA_02";

      // The five error outputs come from the base class; only their column names are set here.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
}

    /// <summary>
    /// Default constructor with default <c>null</c> database
    /// </summary>
    public gspg_del_pripra_02()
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
        // A null log number is taken from the session at the moment Execute reads this property,
        // then kept.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        }

        return m_oa_log_por_cislo;
      }
      set
      {
        // Copies into the existing holder so references bound earlier still see the new value; a
        // null argument throws on the DbValue read.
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
    /// <summary>
    /// Output parameter OUT_POCET_DEL
    /// </summary>
    public GInt32 o_out_pocet_del
    {
      get
      {
        // The same holder is returned each time and overwritten by every Execute, so copy the
        // value to keep it across calls.
        return m_oo_out_pocet_del;
      }
      set
      {
        m_oo_out_pocet_del.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Output parameter OUT_POCET_PRIOR
    /// </summary>
    public GInt32 o_out_pocet_prior
    {
      get
      {
        return m_oo_out_pocet_prior;
      }
      set
      {
        m_oo_out_pocet_prior.DbValue = value.DbValue;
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
      // All checks come before any assignment, so a rejected call changes nothing.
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
      // Passing explicit log number and console mode here overrides the session and zero defaults.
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
      // Prepare, inputs, outputs, execute, check must keep this order; output order must match the
      // procedure too.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_mod);
      // The two count outputs follow the five common error outputs, in procedure order.
      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_out_pocet_del, o_out_pocet_prior);

      SpExecute();
      // Raises on the error outputs SpExecute just filled.
      CheckSpResult(); // Prepared on all SP GINs.
    }


    // *** MANUAL CODE ***

    /// <summary>
    /// Executes current procedure/function
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The arguments are ignored; this just delegates to Execute.
      this.Execute();
    }
    #endregion
  }
  #endregion
}
