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
  public class gspg_pid_prees2 : GSpgLogicGinBase, GSPGenerator470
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
    /// The type wraps one call to the vas.spg_pid_prees2 procedure: each input is a typed holder
    /// whose SourceColumn names the procedure argument, and the shared error outputs live in the
    /// base class as GinErrCode and its siblings.
    /// </summary>
    public gspg_pid_prees2(GDatabase db)
      : base(db)
    {
      // Begin Constructor

      this.csOwnerName = "vas";
      // An empty package name means the procedure is addressed by owner and name only.
      this.csPackageName = "";
      this.csProcedureName = "spg_pid_prees2";
      // Output names are set here because the error holders belong to the base class, unlike the
      // inputs, which get their names in their initializers.
      o_gor_err.SourceColumn = "o_gor_err";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_txt_err.SourceColumn = "o_txt_err";
      o_lok_err.SourceColumn = "o_lok_err";

      // End Constructor
    }

    /// <summary>
    /// With no database given, the base class receives null; a caller must rely on whatever
    /// connection the base class resolves later.
    /// </summary>
    public gspg_pid_prees2()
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
          // A null session number is filled lazily from SessionInfo on first read, so Execute and
          // DbExecute send the logged-in session unless a caller set one explicitly; once filled,
          // later reads keep that value even if the session changes.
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
          // A null mode becomes 0 on first read, so the procedure never receives a null mode from
          // this wrapper.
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
        // All six checks run before any field is written, so a null argument leaves the previously
        // stored values intact rather than half updated.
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
      // The shorter overload leaves the session number and mode untouched, so a value set earlier
      // on this instance is reused; otherwise the getters supply the session number and 0.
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
      // Values are copied through DbValue into the instance's own holders; the caller's objects
      // are not kept, and a later change to them does not alter this call.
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
      // The array order must match the procedure's argument order, because the parameters are
      // given as a positional list; reordering the properties here would pass values to the wrong
      // arguments.
      SpDefineInParams(new IGDbType[]{ a_log_por_cislo, a_com_mode, a_ixp, a_ixs_ext, a_dat_zmena, a_ext_akt_znacka, a_barcode, a_duvod});
      // The five error outputs come first and the change date last, matching the procedure's
      // output order; the error holders are the base class fields, so CheckSpResult sees what the
      // procedure returned.
      SpDefineOutParams(new IGDbType[]{ o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});
      // Reading the properties above already applied the session and mode defaults, before the
      // call is made.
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
      // The three arguments are ignored; this only runs Execute, so logging, transaction ending
      // and the given session number have no effect here.
      Execute();
    }

    #endregion Deprecated methods

  }
}
