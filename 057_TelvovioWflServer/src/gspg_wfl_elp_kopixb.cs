/*
 * Wraps one call to the database procedure SPG_WFL_ELP_KOPIXB in schema VAS. A caller fills the
 * input properties, either directly or through one of the SetInParams overloads, and then calls
 * Execute. Execute registers those inputs and the output holders on the base class, runs the
 * procedure and checks its result. The two leading inputs, a_log_por_cislo and a_com_mode, fill
 * themselves with a session value and with 0 when they are still null at the moment they are read.
 * Error codes and texts are forwarded to the base class, and v_ixb_cil holds the one output
 * specific to this procedure.
 */
namespace Telvovio.Wfl.Server {
  using System;
  using Telvovio.General.GeneratedBy; 
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;using Telvovio.Support.Database;

  
  /// <summary>sp <c>spg_wfl_elp_kopixb</c> in APPPROJ.sps 55.5.1:521.2</summary>
  [System.Security.SecurityCritical]
  public class gspg_wfl_elp_kopixb : GSpgLogicGinBase, GSPGenerator470 {

    #region member, property
    private GInt32 m_oa_log_por_cislo = new GInt32{ SourceColumn = "a_log_por_cislo" } ;
    /// <summary>
    /// When the held value is null, the getter copies SessionInfo.LogPorCislo into it before
    /// returning it, so the first read (normally the one in Execute) supplies the session value; a
    /// value set earlier is kept.
    /// </summary>
    public GInt32 a_log_por_cislo {get { if (m_oa_log_por_cislo.IsNull) {m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;}  return m_oa_log_por_cislo;} set { m_oa_log_por_cislo = value; } }

    private GInt16 m_oa_com_mode = new GInt16{ SourceColumn = "a_com_mode" } ;
    /// <summary>
    /// This is the same lazy default as a_log_por_cislo but with 0, so a mode that was never set
    /// goes to the procedure as 0.
    /// </summary>
    public GInt16 a_com_mode {get { if (m_oa_com_mode.IsNull) {m_oa_com_mode.DbValue = 0;}  return m_oa_com_mode;} set { m_oa_com_mode = value; } }

    private GString m_oa_ixb_zdroj = new GString(12)    { SourceColumn = "a_ixb_zdroj" } ;
    public GString a_ixb_zdroj   {get { return m_oa_ixb_zdroj;    } set { m_oa_ixb_zdroj = value;    } }    

    private GString m_oa_ixp_kopie = new GString(12)    { SourceColumn = "a_ixp_kopie" } ;
    public GString a_ixp_kopie   {get { return m_oa_ixp_kopie;    } set { m_oa_ixp_kopie = value;    } }    

    private GString m_oa_lic = new GString(4)    { SourceColumn = "a_lic" } ;
    public GString a_lic   {get { return m_oa_lic;    } set { m_oa_lic = value;    } }    

    private GString m_oa_ixs_zmp = new GString(12)    { SourceColumn = "a_ixs_zmp" } ;
    public GString a_ixs_zmp   {get { return m_oa_ixs_zmp;    } set { m_oa_ixs_zmp = value;    } }    

    /// <summary>
    /// These five properties store nothing of their own: every read and write goes to the base
    /// class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr, which Execute passes as
    /// output holders.
    /// </summary>
    public GInt32 v_err_code    {get { return GinErrCode;    } set { GinErrCode = value;    } }
    public GInt32 v_sql_err    {get { return GinSqlErr;    } set { GinSqlErr = value;    } }
    public GInt32 v_isam_err    {get { return GinIsamErr;    } set { GinIsamErr = value;    } }
    public GString v_err_txt    {get { return GinTxtErr;    } set { GinTxtErr = value;    } }
    public GString o_lok_err    {get { return GinLokErr;    } set { GinLokErr = value;    } }
    /// <summary>
    /// This is an output only: Execute lists it among the out parameters, so read it after Execute
    /// returns.
    /// </summary>
    private GString m_ov_ixb_cil = new GString(12)    { SourceColumn = "v_ixb_cil" } ;
    public GString v_ixb_cil   {get { return m_ov_ixb_cil;    } set { m_ov_ixb_cil = value;    } }    

    #endregion member, property

    //CONSTRUCTORS
       public gspg_wfl_elp_kopixb(GDatabase db) : base(db){
        // These are the owner, package and procedure names for the call; the package name is left
        // empty.
        csOwnerName = "VAS";
        csPackageName = "";
        csProcedureName = "SPG_WFL_ELP_KOPIXB";
      }
       /// <summary>
       /// Chains to the main constructor with a null GDatabase.
       /// </summary>
       public gspg_wfl_elp_kopixb() : this( (GDatabase)null) {
      }

    //DEFAULT INPUT VALUE SETTER
    public void SetInParams(
      GString                           a_ixb_zdroj,
      GString                           a_ixp_kopie,
      GString                           a_lic,
      GString                           a_ixs_zmp
    )  {
      // All four checks run before any copy, so a null argument throws GArgumentNullException and
      // leaves every held value as it was; this overload never touches a_log_por_cislo or
      // a_com_mode, so their getter defaults still apply.
      if (a_ixb_zdroj == (GString)null) { throw new GArgumentNullException("a_ixb_zdroj"); }
      if (a_ixp_kopie == (GString)null) { throw new GArgumentNullException("a_ixp_kopie"); }
      if (a_lic == (GString)null) { throw new GArgumentNullException("a_lic"); }
      if (a_ixs_zmp == (GString)null) { throw new GArgumentNullException("a_ixs_zmp"); }
      // Each DbValue is written into the object this class already holds instead of replacing that
      // object, so the SourceColumn set at construction stays in place.
      m_oa_ixb_zdroj.DbValue = a_ixb_zdroj.DbValue;
      m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
      m_oa_lic.DbValue = a_lic.DbValue;
      m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
      }
    /// <summary>
    /// This overload takes the same inputs plus explicit values for the two leading ones, which
    /// then take the place of the session and 0 defaults.
    /// </summary>
    public void SetInParams(
      GInt32                            a_log_por_cislo,
      GInt16                            a_com_mode,
      GString                           a_ixb_zdroj,
      GString                           a_ixp_kopie,
      GString                           a_lic,
      GString                           a_ixs_zmp
    )  {
      if (a_log_por_cislo == (GInt32)null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == (GInt16)null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixb_zdroj == (GString)null) { throw new GArgumentNullException("a_ixb_zdroj"); }
      if (a_ixp_kopie == (GString)null) { throw new GArgumentNullException("a_ixp_kopie"); }
      if (a_lic == (GString)null) { throw new GArgumentNullException("a_lic"); }
      if (a_ixs_zmp == (GString)null) { throw new GArgumentNullException("a_ixs_zmp"); }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixb_zdroj.DbValue = a_ixb_zdroj.DbValue;
      m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
      m_oa_lic.DbValue = a_lic.DbValue;
      m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }

    ///<summary>Call SP.</summary>
    public void Execute() {
      this.SpPrepare(OwnerName, PackageName, ProcedureName);
      // Reading the inputs through their properties here is what triggers the defaults for
      // a_log_por_cislo and a_com_mode.
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixb_zdroj, a_ixp_kopie, a_lic, a_ixs_zmp);
      this.SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ixb_cil);
      this.SpExecute();
      // Checks the result of the call just made, so it has to stay after SpExecute.
      this.CheckSpResult();
    }

    /// <summary>
    /// Ignores all three arguments and only calls Execute, so the AutoLog, AutoEndTrans and
    /// LogPorCislo values passed here have no effect.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {Execute();}
  }//gspg_wfl_elp_kopixb

}//namespace
