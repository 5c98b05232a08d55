using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// C# wrapper for procedure vas.SPG_GIN_GET_PARAME.
  /// </summary>
  //~TYPE SPv GIN.SPG_GIN_GET_PARAME
  //~FUNCTION SPG_GIN_GET_PARAME
  //~PUBLIC SPv GIN.SPG_GIN_GET_PARAME
[System.Security.SecurityCritical] // auto-generated
  public class gspg_gin_get_parame : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region Private variables
    //~PUBLIC PARAM OUT "a_log_por_cislo" TYPE Integer
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo"};
    //~PUBLIC PARAM OUT "a_com_mode" TYPE Short
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode"};
    //~PUBLIC PARAM OUT "a_param_name" TYPE char(15)
    private GString m_oa_param_name = new GString(15) { SourceColumn = "a_param_name"};
    //~PUBLIC PARAM IN "o_config" TYPE char(200)
    private GString m_oo_config = new GString(200) { SourceColumn = "o_config"};
    //~PUBLIC PARAM IN "o_config_txt" TYPE char(200)
    private GString m_oo_config_txt = new GString(200) { SourceColumn = "o_config_txt"};
    //~PUBLIC PARAM IN "o_uroven_cfg" TYPE Short
    private GInt16 m_oo_uroven_cfg = new GInt16() { SourceColumn = "o_uroven_cfg"};
    //~PUBLIC PARAM IN "o_subj_cfg" TYPE char(40)
    private GString m_oo_subj_cfg = new GString(40) { SourceColumn = "o_subj_cfg"};
    //~PUBLIC PARAM IN "o_param_txt" TYPE char(100)
    private GString m_oo_param_txt = new GString(100) { SourceColumn = "o_param_txt"};
    //~PUBLIC PARAM IN "o_priz_zobr" TYPE Short
    private GInt16 m_oo_priz_zobr = new GInt16() { SourceColumn = "o_priz_zobr"};
    #endregion

    #region Constructors
    public gspg_gin_get_parame(GDatabase db) : base(db)
    {
      //call base procedure
      //~PUBLIC PROCEDURE SPG_GIN_GET_PARAME
      //~FUNCTION DEFINE SPG_GIN_GET_PARAME
      csOwnerName = "VAS";
      // Empty package name: the procedure is addressed by owner and name alone.
      csPackageName = "";
      csProcedureName = "SPG_GIN_GET_PARAME";

      //set all out params in base

      //~DEFINE OUT "o_gor_err" TYPE int
      o_gor_err.SourceColumn = "o_gor_err";

      //~DEFINE OUT "o_sql_err" TYPE int
      o_sql_err.SourceColumn = "o_sql_err";

      //~DEFINE OUT "o_isam_err" TYPE int
      o_isam_err.SourceColumn = "o_isam_err";

      //~DEFINE OUT "o_txt_err" TYPE char(254)
      o_txt_err.SourceColumn = "o_txt_err";

      //~DEFINE OUT "o_lok_err" TYPE char(127)
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// The parameterless form passes a null database to the base constructor; the connection must
    /// be supplied before Execute.
    /// </summary>
    public gspg_gin_get_parame() : this(null)
    {
    }
    #endregion

    #region Public input properties
    //~PUBLIC PARAM OUT "a_log_por_cislo" TYPE Integer
    /// <summary>
    /// a_log_por_cislo
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      // Same defaulting as the add wrapper: a null value is filled from the session when first
      // read, which happens when Execute builds the input list.
      get
      {
        // nastavi, kdyz je NULL, na SessionInfo.LogPorCislo
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set
      {
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_com_mode" TYPE Short
    /// <summary>
    /// a_com_mode
    /// </summary>
    public GInt16 a_com_mode
    {
      // A null mode becomes 0 on read, so the procedure always receives a mode.
      get
      {
        // nastavi, kdyz je NULL, na 0
        if (m_oa_com_mode.IsNull)
          m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_param_name" TYPE char(15)
    /// <summary>
    /// a_param_name
    /// </summary>
    public GString a_param_name
    {
      get
      {
        return m_oa_param_name;
      }
      set
      {
        m_oa_param_name.DbValue = value.DbValue;
      }
    }
    #endregion

    #region Public inout properties
    //~PUBLIC PARAM INOUT "o_gor_err" TYPE int
    /// <summary>
    /// o_gor_err
    /// </summary>
    public GInt32 o_gor_err
    {
      set
      {
        // The procedure's first error output is named o_gor_err here, but it still maps onto the
        // base error code that CheckSpResult inspects.
        GinErrCode.DbValue = value.DbValue;
      }
      get
      {
        return GinErrCode;
      }
    }

    //~PUBLIC PARAM INOUT "o_sql_err" TYPE int
    /// <summary>
    /// o_sql_err
    /// </summary>
    public GInt32 o_sql_err
    {
      set
      {
        GinSqlErr.DbValue = value.DbValue;
      }
      get
      {
        return GinSqlErr;
      }
    }

    //~PUBLIC PARAM INOUT "o_isam_err" TYPE int
    /// <summary>
    /// o_isam_err
    /// </summary>
    public GInt32 o_isam_err
    {
      set
      {
        GinIsamErr.DbValue = value.DbValue;
      }
      get
      {
        return GinIsamErr;
      }
    }

    //~PUBLIC PARAM INOUT "o_txt_err" TYPE char(254)
    /// <summary>
    /// o_txt_err
    /// </summary>
    public GString o_txt_err
    {
      set
      {
        GinTxtErr.DbValue = value.DbValue;
      }
      get
      {
        return GinTxtErr;
      }
    }

    //~PUBLIC PARAM INOUT "o_lok_err" TYPE char(127)
    /// <summary>
    /// o_lok_err
    /// </summary>
    public GString o_lok_err
    {
      set
      {
        GinLokErr.DbValue = value.DbValue;
      }
      get
      {
        return GinLokErr;
      }
    }
    #endregion

    #region Public output properties
    //~PUBLIC PARAM OUT "o_config" TYPE char(200)
    /// <summary>
    /// o_config
    /// </summary>
    public GString o_config
    {
      get
      {
        // These outputs are filled by Execute in the order they are listed in the output
        // definition, which must match the procedure's signature.
        return m_oo_config;
      }
      set
      {
        m_oo_config.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "o_config_txt" TYPE char(200)
    /// <summary>
    /// o_config_txt
    /// </summary>
    public GString o_config_txt
    {
      get
      {
        return m_oo_config_txt;
      }
      set
      {
        m_oo_config_txt.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "o_uroven_cfg" TYPE Short
    /// <summary>
    /// o_uroven_cfg
    /// </summary>
    public GInt16 o_uroven_cfg
    {
      get
      {
        return m_oo_uroven_cfg;
      }
      set
      {
        m_oo_uroven_cfg.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "o_subj_cfg" TYPE char(40)
    /// <summary>
    /// o_subj_cfg
    /// </summary>
    public GString o_subj_cfg
    {
      get
      {
        return m_oo_subj_cfg;
      }
      set
      {
        m_oo_subj_cfg.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "o_param_txt" TYPE char(100)
    /// <summary>
    /// o_param_txt
    /// </summary>
    public GString o_param_txt
    {
      get
      {
        return m_oo_param_txt;
      }
      set
      {
        m_oo_param_txt.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "o_priz_zobr" TYPE Short
    /// <summary>
    /// o_priz_zobr
    /// </summary>
    public GInt16 o_priz_zobr
    {
      get
      {
        return m_oo_priz_zobr;
      }
      set
      {
        m_oo_priz_zobr.DbValue = value.DbValue;
      }
    }
    #endregion

    #region Set In Params
    /// <summary>
    /// Set In Params for the procedure vas.SPG_GIN_GET_PARAME.
    /// </summary>
    public void SetInParams(GString a_param_name)
    {
      //check input params for NULL
      if (a_param_name == null)
        throw new GArgumentNullException("a_param_name");
      

      //assign in parameters
      m_oa_param_name.DbValue = a_param_name.DbValue;
    }

    /// <summary>
    /// Set In Params for the procedure vas.SPG_GIN_GET_PARAME.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_param_name)
    {
      //check input params for NULL
      if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
      
      // All three arguments are checked before any field is assigned, so a null leaves earlier
      // values untouched.
      if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
      
      if (a_param_name == null)
        throw new GArgumentNullException("a_param_name");
      

      //assign in parameters
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      // Setting these explicitly stops the getters from substituting the session number and 0.
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_param_name.DbValue = a_param_name.DbValue;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Execute the given procedure.
    /// The caller of this function is responsible to define all db transactions.
    /// </summary>
    public void Execute()
    {
      //1. PREPARE
      SpPrepare(OwnerName, PackageName, ProcedureName);

      //2. DEFINE IN PARAMS
      SpDefineInParams(new IGDbType[] {
                          a_log_por_cislo,
                          a_com_mode,
                          a_param_name
                          }
                       );

      //3. DEFINE OUT PARAMS
      SpDefineOutParams(new IGDbType[] {
                          o_gor_err,
                          o_sql_err,
                          o_isam_err,
                          o_txt_err,
                          o_lok_err,
                          o_config,
                          o_config_txt,
                          o_uroven_cfg,
                          o_subj_cfg,
                          o_param_txt,
                          o_priz_zobr
                          }
                        );
      //4. EXECUTE
      SpExecute();

      //5. RESULT
      CheckSpResult();
    }

    /// <summary>
    /// U této procedury se metoda pouze přejmenovává - volá Execute.
    /// </summary>
    [Obsolete]
    new public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The arguments are ignored; the call only forwards to Execute.
      Execute();
    }
    #endregion
  }
}
