/*
 * Wraps one call to the database procedure SPG_WFL_EPK_ADD2B in schema VAS, which takes fourteen
 * inputs and returns v_ser_cislo together with error details. Inputs are set either property by
 * property or through a SetInParams overload, which null-checks every argument and then copies
 * each value into the objects held here. Execute then prepares the call, registers inputs and
 * outputs on the base class, runs it and checks the result. Only a_log_por_cislo and a_com_mode
 * have fallbacks: the session value and 0, applied when they are still null as Execute reads them.
 * The other twelve inputs are sent as they stand, and the error fields live in the base class.
 */
namespace Telvovio.Wfl.Server {
  using System;
  using Telvovio.General.GeneratedBy; 
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;using Telvovio.Support.Database;

  
  /// <summary>sp <c>spg_wfl_epk_add2b</c> in APPPROJ.sps 55.5.1:56</summary>
  [System.Security.SecurityCritical]
  public class gspg_wfl_epk_add2b : GSpgLogicGinBase, GSPGenerator470 {

    #region member, property
    private GInt32 m_oa_log_por_cislo = new GInt32{ SourceColumn = "a_log_por_cislo" } ;
    /// <summary>
    /// This is a lazy default: while the held value is null, a read copies SessionInfo.LogPorCislo
    /// into it, and a value assigned earlier is returned unchanged.
    /// </summary>
    public GInt32 a_log_por_cislo {get { if (m_oa_log_por_cislo.IsNull) {m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;}  return m_oa_log_por_cislo;} set { m_oa_log_por_cislo = value; } }

    private GInt16 m_oa_com_mode = new GInt16{ SourceColumn = "a_com_mode" } ;
    /// <summary>
    /// A null mode is turned into 0 on read, so a call that never sets it sends mode 0.
    /// </summary>
    public GInt16 a_com_mode {get { if (m_oa_com_mode.IsNull) {m_oa_com_mode.DbValue = 0;}  return m_oa_com_mode;} set { m_oa_com_mode = value; } }

    /// <summary>
    /// Each setter in this class swaps in the caller's object itself, so the SourceColumn given
    /// here survives only when values arrive through SetInParams, which writes DbValue into the
    /// held object.
    /// </summary>
    private GString m_oa_ixp = new GString(12)    { SourceColumn = "a_ixp" } ;
    public GString a_ixp   {get { return m_oa_ixp;    } set { m_oa_ixp = value;    } }    

    private GString m_oa_ixs_fun_od = new GString(12)    { SourceColumn = "a_ixs_fun_od" } ;
    public GString a_ixs_fun_od   {get { return m_oa_ixs_fun_od;    } set { m_oa_ixs_fun_od = value;    } }    

    private GString m_oa_ixs_fun_komu = new GString(12)    { SourceColumn = "a_ixs_fun_komu" } ;
    public GString a_ixs_fun_komu   {get { return m_oa_ixs_fun_komu;    } set { m_oa_ixs_fun_komu = value;    } }    

    /// <summary>
    /// Unlike the two leading inputs, this one and the other GInt16 inputs below have no getter
    /// default; a value never set is sent in whatever state a new GInt16 starts in.
    /// </summary>
    private GInt16 m_oa_typ_pozad_pod = new GInt16    { SourceColumn = "a_typ_pozad_pod" } ;
    public GInt16 a_typ_pozad_pod   {get { return m_oa_typ_pozad_pod;    } set { m_oa_typ_pozad_pod = value;    } }    

    private GString m_oa_typ_pozad_podt = new GString(254)    { SourceColumn = "a_typ_pozad_podt" } ;
    public GString a_typ_pozad_podt   {get { return m_oa_typ_pozad_podt;    } set { m_oa_typ_pozad_podt = value;    } }    

    private GInt16 m_oa_aktivita = new GInt16    { SourceColumn = "a_aktivita" } ;
    public GInt16 a_aktivita   {get { return m_oa_aktivita;    } set { m_oa_aktivita = value;    } }    

    private GString m_oa_ixb_elp = new GString(12)    { SourceColumn = "a_ixb_elp" } ;
    public GString a_ixb_elp   {get { return m_oa_ixb_elp;    } set { m_oa_ixb_elp = value;    } }    

    private GInt16 m_oa_ser_cislo_elp = new GInt16    { SourceColumn = "a_ser_cislo_elp" } ;
    public GInt16 a_ser_cislo_elp   {get { return m_oa_ser_cislo_elp;    } set { m_oa_ser_cislo_elp = value;    } }    

    private GInt16 m_oa_typ_elp = new GInt16    { SourceColumn = "a_typ_elp" } ;
    public GInt16 a_typ_elp   {get { return m_oa_typ_elp;    } set { m_oa_typ_elp = value;    } }    

    private GInt16 m_oa_krg_rsp = new GInt16    { SourceColumn = "a_krg_rsp" } ;
    public GInt16 a_krg_rsp   {get { return m_oa_krg_rsp;    } set { m_oa_krg_rsp = value;    } }    

    private GInt16 m_oa_s_pri = new GInt16    { SourceColumn = "a_s_pri" } ;
    public GInt16 a_s_pri   {get { return m_oa_s_pri;    } set { m_oa_s_pri = value;    } }    

    /// <summary>
    /// This is the only date input, and no fallback is applied to it, so Execute sends exactly what
    /// is held here.
    /// </summary>
    private GDateTime m_oa_dat_vyriz_plan = new GDateTime    { SourceColumn = "a_dat_vyriz_plan" } ;
    public GDateTime a_dat_vyriz_plan   {get { return m_oa_dat_vyriz_plan;    } set { m_oa_dat_vyriz_plan = value;    } }    

    /// <summary>
    /// These five properties forward to the base class's GinErrCode, GinSqlErr, GinIsamErr,
    /// GinTxtErr and GinLokErr and keep no state in this class.
    /// </summary>
    public GInt32 v_err_code    {get { return GinErrCode;    } set { GinErrCode = value;    } }
    public GInt32 v_sql_err    {get { return GinSqlErr;    } set { GinSqlErr = value;    } }
    public GInt32 v_isam_err    {get { return GinIsamErr;    } set { GinIsamErr = value;    } }
    public GString v_err_txt    {get { return GinTxtErr;    } set { GinTxtErr = value;    } }
    public GString o_lok_err    {get { return GinLokErr;    } set { GinLokErr = value;    } }
    /// <summary>
    /// This is an output only: it appears in Execute's out list and never among the inputs, so read
    /// it after Execute returns.
    /// </summary>
    private GInt32 m_ov_ser_cislo = new GInt32    { SourceColumn = "v_ser_cislo" } ;
    public GInt32 v_ser_cislo   {get { return m_ov_ser_cislo;    } set { m_ov_ser_cislo = value;    } }    

    #endregion member, property

    //CONSTRUCTORS
       public gspg_wfl_epk_add2b(GDatabase db) : base(db){
        // These are the owner, package and procedure names for the call; the package name is left
        // empty.
        csOwnerName = "VAS";
        csPackageName = "";
        csProcedureName = "SPG_WFL_EPK_ADD2B";
      }
       /// <summary>
       /// Chains to the main constructor with a null GDatabase.
       /// </summary>
       public gspg_wfl_epk_add2b() : this( (GDatabase)null) {
      }

    //DEFAULT INPUT VALUE SETTER
    public void SetInParams(
      GString                           a_ixp,
      GString                           a_ixs_fun_od,
      GString                           a_ixs_fun_komu,
      GInt16                            a_typ_pozad_pod,
      GString                           a_typ_pozad_podt,
      GInt16                            a_aktivita,
      GString                           a_ixb_elp,
      GInt16                            a_ser_cislo_elp,
      GInt16                            a_typ_elp,
      GInt16                            a_krg_rsp,
      GInt16                            a_s_pri,
      GDateTime                         a_dat_vyriz_plan
    )  {
      // All twelve checks run before the first copy, so the exception names the first null
      // argument in parameter order and no held value has changed yet.
      if (a_ixp == (GString)null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ixs_fun_od == (GString)null) { throw new GArgumentNullException("a_ixs_fun_od"); }
      if (a_ixs_fun_komu == (GString)null) { throw new GArgumentNullException("a_ixs_fun_komu"); }
      if (a_typ_pozad_pod == (GInt16)null) { throw new GArgumentNullException("a_typ_pozad_pod"); }
      if (a_typ_pozad_podt == (GString)null) { throw new GArgumentNullException("a_typ_pozad_podt"); }
      if (a_aktivita == (GInt16)null) { throw new GArgumentNullException("a_aktivita"); }
      if (a_ixb_elp == (GString)null) { throw new GArgumentNullException("a_ixb_elp"); }
      if (a_ser_cislo_elp == (GInt16)null) { throw new GArgumentNullException("a_ser_cislo_elp"); }
      if (a_typ_elp == (GInt16)null) { throw new GArgumentNullException("a_typ_elp"); }
      if (a_krg_rsp == (GInt16)null) { throw new GArgumentNullException("a_krg_rsp"); }
      if (a_s_pri == (GInt16)null) { throw new GArgumentNullException("a_s_pri"); }
      if (a_dat_vyriz_plan == (GDateTime)null) { throw new GArgumentNullException("a_dat_vyriz_plan"); }
      // The values are copied into the objects already held rather than replacing them.
      // a_log_por_cislo and a_com_mode are not touched, so the session value and 0 are still
      // filled in when Execute reads them.
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
      m_oa_typ_pozad_pod.DbValue = a_typ_pozad_pod.DbValue;
      m_oa_typ_pozad_podt.DbValue = a_typ_pozad_podt.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_ixb_elp.DbValue = a_ixb_elp.DbValue;
      m_oa_ser_cislo_elp.DbValue = a_ser_cislo_elp.DbValue;
      m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
      m_oa_krg_rsp.DbValue = a_krg_rsp.DbValue;
      m_oa_s_pri.DbValue = a_s_pri.DbValue;
      m_oa_dat_vyriz_plan.DbValue = a_dat_vyriz_plan.DbValue;
      }
    /// <summary>
    /// This full overload adds explicit values for the two leading inputs and otherwise matches the
    /// twelve-argument one.
    /// </summary>
    public void SetInParams(
      GInt32                            a_log_por_cislo,
      GInt16                            a_com_mode,
      GString                           a_ixp,
      GString                           a_ixs_fun_od,
      GString                           a_ixs_fun_komu,
      GInt16                            a_typ_pozad_pod,
      GString                           a_typ_pozad_podt,
      GInt16                            a_aktivita,
      GString                           a_ixb_elp,
      GInt16                            a_ser_cislo_elp,
      GInt16                            a_typ_elp,
      GInt16                            a_krg_rsp,
      GInt16                            a_s_pri,
      GDateTime                         a_dat_vyriz_plan
    )  {
      // The same rule applies to all fourteen arguments: every null check comes before any copy,
      // so a throw leaves the object exactly as it was.
      if (a_log_por_cislo == (GInt32)null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == (GInt16)null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixp == (GString)null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ixs_fun_od == (GString)null) { throw new GArgumentNullException("a_ixs_fun_od"); }
      if (a_ixs_fun_komu == (GString)null) { throw new GArgumentNullException("a_ixs_fun_komu"); }
      if (a_typ_pozad_pod == (GInt16)null) { throw new GArgumentNullException("a_typ_pozad_pod"); }
      if (a_typ_pozad_podt == (GString)null) { throw new GArgumentNullException("a_typ_pozad_podt"); }
      if (a_aktivita == (GInt16)null) { throw new GArgumentNullException("a_aktivita"); }
      if (a_ixb_elp == (GString)null) { throw new GArgumentNullException("a_ixb_elp"); }
      if (a_ser_cislo_elp == (GInt16)null) { throw new GArgumentNullException("a_ser_cislo_elp"); }
      if (a_typ_elp == (GInt16)null) { throw new GArgumentNullException("a_typ_elp"); }
      if (a_krg_rsp == (GInt16)null) { throw new GArgumentNullException("a_krg_rsp"); }
      if (a_s_pri == (GInt16)null) { throw new GArgumentNullException("a_s_pri"); }
      if (a_dat_vyriz_plan == (GDateTime)null) { throw new GArgumentNullException("a_dat_vyriz_plan"); }
      // These explicit values are non-null once copied, unless the argument's own DbValue was
      // null, so the getters' defaults no longer fire.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
      m_oa_typ_pozad_pod.DbValue = a_typ_pozad_pod.DbValue;
      m_oa_typ_pozad_podt.DbValue = a_typ_pozad_podt.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_ixb_elp.DbValue = a_ixb_elp.DbValue;
      m_oa_ser_cislo_elp.DbValue = a_ser_cislo_elp.DbValue;
      m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
      m_oa_krg_rsp.DbValue = a_krg_rsp.DbValue;
      m_oa_s_pri.DbValue = a_s_pri.DbValue;
      m_oa_dat_vyriz_plan.DbValue = a_dat_vyriz_plan.DbValue;
    }

    ///<summary>Call SP.</summary>
    public void Execute() {
      // Preparation comes first, so the in and out lists below are registered against this
      // procedure.
      this.SpPrepare(OwnerName, PackageName, ProcedureName);
      // The fourteen inputs go in the same order as the full SetInParams overload, and they are
      // read through their properties so that the two leading defaults are applied at this point.
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_fun_od, a_ixs_fun_komu, a_typ_pozad_pod, a_typ_pozad_podt, a_aktivita, a_ixb_elp, a_ser_cislo_elp, a_typ_elp, a_krg_rsp, a_s_pri, a_dat_vyriz_plan);
      // The outputs are the five base-class error holders followed by v_ser_cislo.
      this.SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ser_cislo);
      this.SpExecute();
      // Checks the outcome of SpExecute and has to follow it.
      this.CheckSpResult();
    }

    /// <summary>
    /// Ignores all three arguments and only calls Execute, so the AutoLog, AutoEndTrans and
    /// LogPorCislo values passed here have no effect.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {Execute();}
  }//gspg_wfl_epk_add2b

}//namespace
