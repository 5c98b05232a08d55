using System;
using System.ServiceModel;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Server;
using Telvovio.Esu.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Psr.Interface;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Server
{
  /// <summary />
  [System.Security.SecurityCritical] // SecurityTransparent
  public class gspg_pid_prezne : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary />
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    /// <summary />
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    /// <summary />
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    /// <summary />
    private GString m_oa_ixs_ext = new GString(12) { SourceColumn = "a_ixs_ext" };
    /// <summary />
    private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
    /// <summary />
    private GString m_oa_ext_akt_znacka = new GString(50) { SourceColumn = "a_ext_akt_znacka" };
    /// <summary />
    private GString m_oa_barcode = new GString(50) { SourceColumn = "a_barcode" };
    /// <summary />
    private GString m_oa_duvod = new GString(160) { SourceColumn = "a_duvod" };
    /// <summary />
    private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };


    /// <summary>
    /// The type wraps one call to the vas.spg_pid_prezne procedure with the same arguments and
    /// outputs as gspg_pid_prees2; only the procedure name differs.
    /// </summary>
    public gspg_pid_prezne(GDatabase db)
      : base(db)
    {
      // Begin Constructor

      this.csOwnerName = "vas";
      // An empty package name addresses the procedure by owner and name only.
      this.csPackageName = "";
      this.csProcedureName = "spg_pid_prezne";
      // The error holders come from the base class, so their procedure names are assigned here
      // rather than in field initializers.
      o_gor_err.SourceColumn = "o_gor_err";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_txt_err.SourceColumn = "o_txt_err";
      o_lok_err.SourceColumn = "o_lok_err";

      // End Constructor
    }

    /// <summary>
    /// Passes a null database to the base class; the connection has to come from the base class's
    /// own handling.
    /// </summary>
    public gspg_pid_prezne()
      : this(null)
    { }



    #region Spg Parameter Properties

    /// <summary>
    /// A_LOG_POR_CISLO [int]
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // Begin Property Get()

        if (m_oa_log_por_cislo.IsNull)
        {
          // A null session number is filled lazily from SessionInfo on first read, so the call
          // carries the logged-in session unless a caller set one; once filled it stays until set
          // again.
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;

        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_log_por_cislo.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// A_COM_MODE [smallint]
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
        // Begin Property Get()

        if (m_oa_com_mode.IsNull)
        {
          // A null mode is sent as 0, since this getter replaces null before the call reads it.
          m_oa_com_mode.DbValue = 0;
        }
        return m_oa_com_mode;

        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_com_mode.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// A_IXP [char(12)]
    /// </summary>
    public GString a_ixp
    {
      get
      {
        // Begin Property Get()
        return m_oa_ixp;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_ixp.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// A_IXS_EXT [char(12)]
    /// </summary>
    public GString a_ixs_ext
    {
      get
      {
        // Begin Property Get()
        return m_oa_ixs_ext;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_ixs_ext.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// A_DAT_ZMENA [Datetime year to minute]
    /// </summary>
    public GDateTime a_dat_zmena
    {
      get
      {
        // Begin Property Get()
        return m_oa_dat_zmena;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_dat_zmena.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// A_EXT_AKT_ZNACKA [char(50)]
    /// </summary>
    public GString a_ext_akt_znacka
    {
      get
      {
        // Begin Property Get()
        return m_oa_ext_akt_znacka;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_ext_akt_znacka.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// A_BARCODE [char(50)]
    /// </summary>
    public GString a_barcode
    {
      get
      {
        // Begin Property Get()
        return m_oa_barcode;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_barcode.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// A_DUVOD [char(160)]
    /// </summary>
    public GString a_duvod
    {
      get
      {
        // Begin Property Get()
        return m_oa_duvod;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oa_duvod.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// O_GOR_ERR [int]
    /// </summary>
    public GInt32 o_gor_err
    {
      get
      {
        // Begin Property Get()
        return GinErrCode;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        GinErrCode.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// O_SQL_ERR [int]
    /// </summary>
    public GInt32 o_sql_err
    {
      get
      {
        // Begin Property Get()
        return GinSqlErr;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        GinSqlErr.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// O_ISAM_ERR [int]
    /// </summary>
    public GInt32 o_isam_err
    {
      get
      {
        // Begin Property Get()
        return GinIsamErr;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        GinIsamErr.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// O_TXT_ERR [char(256)]
    /// </summary>
    public GString o_txt_err
    {
      get
      {
        // Begin Property Get()
        return GinTxtErr;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        GinTxtErr.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// O_LOK_ERR [char(256)]
    /// </summary>
    public GString o_lok_err
    {
      get
      {
        // Begin Property Get()
        return GinLokErr;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        GinLokErr.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    /// <summary>
    /// O_DAT_ZMENA [Datetime year to minute]
    /// </summary>
    public GDateTime o_dat_zmena
    {
      get
      {
        // Begin Property Get()
        return m_oo_dat_zmena;
        // End Property Get()
      }
      set
      {
        // Begin Property Set()
        m_oo_dat_zmena.DbValue = value.DbValue;
        // End Property Set()
      }
    }

    #endregion 


    #region Spg Methods

    /// <summary>
    /// Sets the input parameters.
    /// </summary>
    /// <param name="a_ixp">
    /// Mandatory.
    /// Type [char(12)].
    /// </param>
    /// <param name="a_ixs_ext">
    /// Mandatory.
    /// Type [char(12)].
    /// </param>
    /// <param name="a_dat_zmena">
    /// Mandatory.
    /// Type [Datetime year to minute].
    /// </param>
    /// <param name="a_ext_akt_znacka">
    /// Mandatory.
    /// Type [char(50)].
    /// </param>
    /// <param name="a_barcode">
    /// Mandatory.
    /// Type [char(50)].
    /// </param>
    /// <param name="a_duvod">
    /// Mandatory.
    /// Type [char(160)].
    /// </param>
    public void SetInParams(GString a_ixp, GString a_ixs_ext, GDateTime a_dat_zmena, GString a_ext_akt_znacka, GString a_barcode, GString a_duvod)
    {
      // Begin Setter()
      if (a_ixp == null)
      {
        // Every argument is checked before any field is written, so a null leaves stored values
        // unchanged.
        throw new GArgumentNullException("a_ixp"); 
      }
      if (a_ixs_ext == null)
      {
        throw new GArgumentNullException("a_ixs_ext"); 
      }
      if (a_dat_zmena == null)
      {
        throw new GArgumentNullException("a_dat_zmena"); 
      }
      if (a_ext_akt_znacka == null)
      {
        throw new GArgumentNullException("a_ext_akt_znacka"); 
      }
      if (a_barcode == null)
      {
        throw new GArgumentNullException("a_barcode"); 
      }
      if (a_duvod == null)
      {
        throw new GArgumentNullException("a_duvod"); 
      }
      // This overload does not touch the session number or mode, so earlier values on the instance
      // persist; otherwise the getter defaults apply.
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_ext.DbValue = a_ixs_ext.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_ext_akt_znacka.DbValue = a_ext_akt_znacka.DbValue;
      m_oa_barcode.DbValue = a_barcode.DbValue;
      m_oa_duvod.DbValue = a_duvod.DbValue;
      // End Setter()
    }

    /// <summary>
    /// Sets the input parameters.
    /// </summary>
    /// <param name="a_log_por_cislo">
    /// Mandatory.
    /// Type [int].
    /// </param>
    /// <param name="a_com_mode">
    /// Mandatory.
    /// Type [smallint].
    /// </param>
    /// <param name="a_ixp">
    /// Mandatory.
    /// Type [char(12)].
    /// </param>
    /// <param name="a_ixs_ext">
    /// Mandatory.
    /// Type [char(12)].
    /// </param>
    /// <param name="a_dat_zmena">
    /// Mandatory.
    /// Type [Datetime year to minute].
    /// </param>
    /// <param name="a_ext_akt_znacka">
    /// Mandatory.
    /// Type [char(50)].
    /// </param>
    /// <param name="a_barcode">
    /// Mandatory.
    /// Type [char(50)].
    /// </param>
    /// <param name="a_duvod">
    /// Mandatory.
    /// Type [char(160)].
    /// </param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_ext, GDateTime a_dat_zmena, GString a_ext_akt_znacka, GString a_barcode, GString a_duvod)
    {
      // Begin Setter()
      if (a_log_por_cislo == null)
      {
        throw new GArgumentNullException("a_log_por_cislo"); 
      }
      if (a_com_mode == null)
      {
        throw new GArgumentNullException("a_com_mode"); 
      }
      if (a_ixp == null)
      {
        throw new GArgumentNullException("a_ixp"); 
      }
      if (a_ixs_ext == null)
      {
        throw new GArgumentNullException("a_ixs_ext"); 
      }
      if (a_dat_zmena == null)
      {
        throw new GArgumentNullException("a_dat_zmena"); 
      }
      if (a_ext_akt_znacka == null)
      {
        throw new GArgumentNullException("a_ext_akt_znacka"); 
      }
      if (a_barcode == null)
      {
        throw new GArgumentNullException("a_barcode"); 
      }
      if (a_duvod == null)
      {
        throw new GArgumentNullException("a_duvod"); 
      }
      // Only DbValue is copied, so the instance does not keep references to the caller's holders.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_ext.DbValue = a_ixs_ext.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_ext_akt_znacka.DbValue = a_ext_akt_znacka.DbValue;
      m_oa_barcode.DbValue = a_barcode.DbValue;
      m_oa_duvod.DbValue = a_duvod.DbValue;
      // End Setter()
    }

    /// <summary>
    /// Runs the procedure.
    /// </summary>
    public void Execute()
    {
      // Begin Method()

      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Positional order must match the procedure's arguments; changing it would send values to
      // the wrong arguments.
      SpDefineInParams(new IGDbType[]{ a_log_por_cislo, a_com_mode, a_ixp, a_ixs_ext, a_dat_zmena, a_ext_akt_znacka, a_barcode, a_duvod});
      // Error outputs go first and the change date last, in the procedure's output order; the
      // error holders are shared with the base class, which CheckSpResult reads.
      SpDefineOutParams(new IGDbType[]{ o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});
      SpExecute();
      CheckSpResult();
      // Execute()

      // End Method()
    }

    /// <summary>
    /// Run the procedure including calling the database engine error handler when required.
    /// When error is returned from the procedure, GDBErrs.ExceptionDLL exception is raised.
    /// </summary>
    /// <param name="a_error_location_code">
    /// Pass 0 to not use the connection error handling,
    /// pass 1 to use the error handler of the first session connection,
    /// any other value of the 'tcb01.dbl' selfinc constant to specify the target connection otherwise.
    /// </param>
    public void DbExecute(int a_error_location_code)
    {
      // Begin DbMethod()

      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
                new IGDbType[]{ a_log_por_cislo, a_com_mode,             
                                a_ixp, a_ixs_ext, a_dat_zmena,             
                                a_ext_akt_znacka, a_barcode, a_duvod,
                                }, 
                new IGDbType[]{ o_gor_err, o_sql_err, o_isam_err,             
                                o_txt_err, o_lok_err, o_dat_zmena,
                                });
      // DbExecute()

      // End DbMethod()
    }

    #endregion
  
    #region Deprecated methods

    /// <summary>
    /// [Obsolete. Use DbExecute() instead]
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The arguments are ignored and only Execute runs, so none of the logging, transaction or
      // session settings apply.
      Execute();
    }

    #endregion Deprecated methods

  }
}
