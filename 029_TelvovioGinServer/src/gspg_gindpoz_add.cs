using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// C# wrapper for procedure vas.SPG_GINDPOZ_ADD.
  /// </summary>
  //~TYPE SPv _GINDPO_PR.SPG_GINDPOZ_ADD
  //~FUNCTION SPG_GINDPOZ_ADD
  //~PUBLIC SP_GINDPO_PR.SPG_GINDPO_ADD
[System.Security.SecurityCritical] // auto-generated
  public class gspg_gindpoz_add : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region Private variables
    //~PUBLIC PARAM OUT "a_log_por_cislo" TYPE Integer
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo"};
    //~PUBLIC PARAM OUT "a_com_mode" TYPE Short
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode"};
    //~PUBLIC PARAM OUT "a_sxs" TYPE char(200)
    private GString m_oa_sxs = new GString(200) { SourceColumn = "a_sxs"};
    //~PUBLIC PARAM OUT "a_typ_obj" TYPE Short
    private GInt16 m_oa_typ_obj = new GInt16() { SourceColumn = "a_typ_obj"};
    //~PUBLIC PARAM OUT "a_typ_obj_name" TYPE char(100)
    private GString m_oa_typ_obj_name = new GString(100) { SourceColumn = "a_typ_obj_name"};
    //~PUBLIC PARAM OUT "a_subj_nazev" TYPE char(254)
    private GString m_oa_subj_nazev = new GString(254) { SourceColumn = "a_subj_nazev"};
    //~PUBLIC PARAM OUT "a_poznamka" TYPE char(254)
    private GString m_oa_poznamka = new GString(254) { SourceColumn = "a_poznamka"};
    //~PUBLIC PARAM OUT "a_nazev" TYPE char(254)
    private GString m_oa_nazev = new GString(254) { SourceColumn = "a_nazev"};
    //~PUBLIC PARAM OUT "a_dat_plat_do" TYPE Date
    private GDate m_oa_dat_plat_do = new GDate() { SourceColumn = "a_dat_plat_do"};
    //~PUBLIC PARAM OUT "a_verejna" TYPE Short
    private GInt16 m_oa_verejna = new GInt16() { SourceColumn = "a_verejna"};
    //~PUBLIC PARAM OUT "a_tiskova" TYPE Short
    private GInt16 m_oa_tiskova = new GInt16() { SourceColumn = "a_tiskova"};
    //~PUBLIC PARAM IN "o_por_cislo" TYPE int
    private GInt32 m_oo_por_cislo = new GInt32() { SourceColumn = "o_por_cislo"};
    #endregion

    #region Constructors
    /// <summary>
    /// Only the database procedure's own error outputs are named here; their values live in the
    /// base class fields that the o_ properties below read and write.
    /// </summary>
    public gspg_gindpoz_add(GDatabase db) : base(db)
    {
      //call base procedure
      //~PUBLIC PROCEDURE SPG_GINDPOZ_ADD
      //~FUNCTION DEFINE SPG_GINDPOZ_ADD
      csOwnerName = "VAS";
      // An empty package name means the procedure is called directly under the owner, not inside a
      // package.
      csPackageName = "";
      csProcedureName = "SPG_GINDPOZ_ADD";

      //set all out params in base

      //~DEFINE OUT "o_err_code" TYPE int
      o_err_code.SourceColumn = "o_err_code";

      //~DEFINE OUT "o_sql_err" TYPE int
      o_sql_err.SourceColumn = "o_sql_err";

      //~DEFINE OUT "o_isam_err" TYPE int
      o_isam_err.SourceColumn = "o_isam_err";

      //~DEFINE OUT "o_err_txt" TYPE char(254)
      o_err_txt.SourceColumn = "o_err_txt";

      //~DEFINE OUT "o_lok_err" TYPE char(127)
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// With no database given, null is passed to the base constructor; a connection must be
    /// available by the time Execute runs.
    /// </summary>
    public gspg_gindpoz_add() : this(null)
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
      get
      {
        // nastavi, kdyz je NULL, na SessionInfo.LogPorCislo
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set
      {
        // Only the value is copied into the existing field, so the parameter object keeps its
        // SourceColumn and the instance later bound by Execute stays the same one.
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_com_mode" TYPE Short
    /// <summary>
    /// a_com_mode
    /// </summary>
    public GInt16 a_com_mode
    {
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

    //~PUBLIC PARAM OUT "a_sxs" TYPE char(200)
    /// <summary>
    /// a_sxs
    /// </summary>
    public GString a_sxs
    {
      get
      {
        return m_oa_sxs;
      }
      set
      {
        m_oa_sxs.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_typ_obj" TYPE Short
    /// <summary>
    /// a_typ_obj
    /// </summary>
    public GInt16 a_typ_obj
    {
      get
      {
        return m_oa_typ_obj;
      }
      set
      {
        m_oa_typ_obj.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_typ_obj_name" TYPE char(100)
    /// <summary>
    /// a_typ_obj_name
    /// </summary>
    public GString a_typ_obj_name
    {
      get
      {
        return m_oa_typ_obj_name;
      }
      set
      {
        m_oa_typ_obj_name.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_subj_nazev" TYPE char(254)
    /// <summary>
    /// a_subj_nazev
    /// </summary>
    public GString a_subj_nazev
    {
      get
      {
        return m_oa_subj_nazev;
      }
      set
      {
        m_oa_subj_nazev.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_poznamka" TYPE char(254)
    /// <summary>
    /// a_poznamka
    /// </summary>
    public GString a_poznamka
    {
      get
      {
        return m_oa_poznamka;
      }
      set
      {
        m_oa_poznamka.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_nazev" TYPE char(254)
    /// <summary>
    /// a_nazev
    /// </summary>
    public GString a_nazev
    {
      get
      {
        return m_oa_nazev;
      }
      set
      {
        m_oa_nazev.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_dat_plat_do" TYPE Date
    /// <summary>
    /// a_dat_plat_do
    /// </summary>
    public GDate a_dat_plat_do
    {
      get
      {
        return m_oa_dat_plat_do;
      }
      set
      {
        m_oa_dat_plat_do.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_verejna" TYPE Short
    /// <summary>
    /// a_verejna
    /// </summary>
    public GInt16 a_verejna
    {
      get
      {
        return m_oa_verejna;
      }
      set
      {
        m_oa_verejna.DbValue = value.DbValue;
      }
    }

    //~PUBLIC PARAM OUT "a_tiskova" TYPE Short
    /// <summary>
    /// a_tiskova
    /// </summary>
    public GInt16 a_tiskova
    {
      get
      {
        return m_oa_tiskova;
      }
      set
      {
        m_oa_tiskova.DbValue = value.DbValue;
      }
    }
    #endregion

    #region Public inout properties
    //~PUBLIC PARAM INOUT "o_err_code" TYPE int
    /// <summary>
    /// o_err_code
    /// </summary>
    public GInt32 o_err_code
    {
      set
      {
        // This property is an alias for the base error code, so a value read here after Execute is
        // the same one the base class checks in CheckSpResult.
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

    //~PUBLIC PARAM INOUT "o_err_txt" TYPE char(254)
    /// <summary>
    /// o_err_txt
    /// </summary>
    public GString o_err_txt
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
    //~PUBLIC PARAM OUT "o_por_cislo" TYPE int
    /// <summary>
    /// o_por_cislo
    /// </summary>
    public GInt32 o_por_cislo
    {
      get
      {
        // Holds the number of the newly added record once Execute returns without error; before
        // that it holds whatever was last assigned.
        return m_oo_por_cislo;
      }
      set
      {
        m_oo_por_cislo.DbValue = value.DbValue;
      }
    }
    #endregion

    #region Set In Params
    /// <summary>
    /// Set In Params for the procedure vas.SPG_GINDPOZ_ADD.
    /// </summary>
    public void SetInParams(GString a_sxs, GInt16 a_typ_obj, GString a_typ_obj_name, GString a_subj_nazev, GString a_poznamka, GString a_nazev, GDate a_dat_plat_do, GInt16 a_verejna, GInt16 a_tiskova)
    {
      //check input params for NULL
      if (a_sxs == null)
        throw new GArgumentNullException("a_sxs");
      
      if (a_typ_obj == null)
        throw new GArgumentNullException("a_typ_obj");
      
      if (a_typ_obj_name == null)
        throw new GArgumentNullException("a_typ_obj_name");
      
      if (a_subj_nazev == null)
        throw new GArgumentNullException("a_subj_nazev");
      
      if (a_poznamka == null)
        throw new GArgumentNullException("a_poznamka");
      
      if (a_nazev == null)
        throw new GArgumentNullException("a_nazev");
      
      if (a_dat_plat_do == null)
        throw new GArgumentNullException("a_dat_plat_do");
      
      if (a_verejna == null)
        throw new GArgumentNullException("a_verejna");
      
      if (a_tiskova == null)
        throw new GArgumentNullException("a_tiskova");
      

      //assign in parameters
      m_oa_sxs.DbValue = a_sxs.DbValue;
      // Every argument was checked for null above, so no field changes unless all of them are
      // present; a null DbValue inside a wrapper is still copied through.
      m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
      m_oa_typ_obj_name.DbValue = a_typ_obj_name.DbValue;
      m_oa_subj_nazev.DbValue = a_subj_nazev.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_dat_plat_do.DbValue = a_dat_plat_do.DbValue;
      m_oa_verejna.DbValue = a_verejna.DbValue;
      m_oa_tiskova.DbValue = a_tiskova.DbValue;
    }

    /// <summary>
    /// Set In Params for the procedure vas.SPG_GINDPOZ_ADD.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_sxs, GInt16 a_typ_obj, GString a_typ_obj_name, GString a_subj_nazev, GString a_poznamka, GString a_nazev, GDate a_dat_plat_do, GInt16 a_verejna, GInt16 a_tiskova)
    {
      //check input params for NULL
      if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
      
      if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
      
      if (a_sxs == null)
        throw new GArgumentNullException("a_sxs");
      
      if (a_typ_obj == null)
        throw new GArgumentNullException("a_typ_obj");
      
      if (a_typ_obj_name == null)
        throw new GArgumentNullException("a_typ_obj_name");
      
      if (a_subj_nazev == null)
        throw new GArgumentNullException("a_subj_nazev");
      
      if (a_poznamka == null)
        throw new GArgumentNullException("a_poznamka");
      
      if (a_nazev == null)
        throw new GArgumentNullException("a_nazev");
      
      if (a_dat_plat_do == null)
        throw new GArgumentNullException("a_dat_plat_do");
      
      if (a_verejna == null)
        throw new GArgumentNullException("a_verejna");
      
      if (a_tiskova == null)
        throw new GArgumentNullException("a_tiskova");
      

      //assign in parameters
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      // Overload for callers that pass their own session number and mode instead of relying on the
      // getter defaults.
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_sxs.DbValue = a_sxs.DbValue;
      m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
      m_oa_typ_obj_name.DbValue = a_typ_obj_name.DbValue;
      m_oa_subj_nazev.DbValue = a_subj_nazev.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_dat_plat_do.DbValue = a_dat_plat_do.DbValue;
      m_oa_verejna.DbValue = a_verejna.DbValue;
      m_oa_tiskova.DbValue = a_tiskova.DbValue;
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
                          a_sxs,
                          a_typ_obj,
                          a_typ_obj_name,
                          a_subj_nazev,
                          a_poznamka,
                          a_nazev,
                          a_dat_plat_do,
                          a_verejna,
                          a_tiskova
                          }
                       );

      //3. DEFINE OUT PARAMS
      SpDefineOutParams(new IGDbType[] {
                          o_err_code,
                          o_sql_err,
                          o_isam_err,
                          o_err_txt,
                          o_lok_err,
                          o_por_cislo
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
      // The flags and number are ignored; logging and transaction handling are left to the caller,
      // just as for Execute.
      Execute();
    }
    #endregion
  }
}
