/*
 * Wraps one call to the stored procedure SPG_PID_PRIPRE_01 owned by VAS. Callers set seven inputs,
 * among them a_ixp_kopie, through properties or a SetInParams overload. Execute then reads them,
 * registers inputs and outputs with GSpgLogicGinBase, runs the procedure and calls CheckSpResult.
 * Six outputs come back: five land in the inherited error holders under v_ names and o_lok_err,
 * and v_ixb_new lands in this class's own field. a_log_por_cislo and a_com_mode take defaults on
 * first read when still null.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server {

[System.Security.SecurityCritical]
public class gspg_pid_pripre_01 : GSpgLogicGinBase,
                                                     GSPGenerator470 {

  /* input parameter: a_log_por_cislo (Direction=IN, Type=Int32) */
  private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

  /* input parameter: a_com_mode (Direction=IN, Type=Int16) */
  private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

  /* input parameter: a_ixp_orig (Direction=IN, Type=String) */
  private GString m_oa_ixp_orig = new GString(12) { SourceColumn = "a_ixp_orig" };

  /* input parameter: a_ixp_kopie (Direction=IN, Type=String) */
  private GString m_oa_ixp_kopie = new GString(12) { SourceColumn = "a_ixp_kopie" };

  /* input parameter: a_ixb_budobrazu (Direction=IN, Type=String) */
  private GString m_oa_ixb_budobrazu = new GString(12) { SourceColumn = "a_ixb_budobrazu" };

  /* input parameter: a_por_cislo_pri (Direction=IN, Type=Int32) */
  private GInt32 m_oa_por_cislo_pri = new GInt32 { SourceColumn = "a_por_cislo_pri" };

  /* input parameter: a_dat_zmena (Direction=IN, Type=DateTime) */
  private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };

  /* output parameter: v_err_code (Direction=OUT, Type=Int32) */

  /* output parameter: v_sql_err (Direction=OUT, Type=Int32) */

  /* output parameter: v_isam_err (Direction=OUT, Type=Int32) */

  /* output parameter: v_err_txt (Direction=OUT, Type=String) */

  /* output parameter: o_lok_err (Direction=OUT, Type=String) */

  /* output parameter: v_ixb_new (Direction=OUT, Type=String) */
  private GString m_ov_ixb_new = new GString(12) { SourceColumn = "v_ixb_new" };

  /// <summary>
  /// Stores the owner, an empty package and the procedure name, and gives the inherited error
  /// holders the output names used by this procedure, matching the output parameter comments above.
  /// </summary>
  public gspg_pid_pripre_01(GDatabase db) : base(db) {
    this.csOwnerName = "VAS";
    this.csPackageName = "";
    this.csProcedureName = "SPG_PID_PRIPRE_01";
    this.v_err_code.SourceColumn = "v_err_code";
    this.v_sql_err.SourceColumn = "v_sql_err";
    this.v_isam_err.SourceColumn = "v_isam_err";
    this.v_err_txt.SourceColumn = "v_err_txt";
    this.o_lok_err.SourceColumn = "o_lok_err";
  }

  /// <summary>
  /// Chains to the main constructor with a null database, so only the names and parameter holders
  /// are set up here.
  /// </summary>
  public gspg_pid_pripre_01() : this(null) {
  }

  public GInt32 a_log_por_cislo {
    get {
      // A null value is filled from the session's LogPorCislo on first read and then kept, so a
      // later change in the session does not reach a value already read.
      if (this.m_oa_log_por_cislo.IsNull)
        this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
      return this.m_oa_log_por_cislo;
    }
    set
    {
      // Setters copy only DbValue into the existing holder, so its SourceColumn name survives
      // every assignment.
      this.m_oa_log_por_cislo.DbValue = value.DbValue;
    }
  }

  public GInt16 a_com_mode {
    get {
      // An unset mode becomes 0 on first read, and Execute sends that 0.
      if (this.m_oa_com_mode.IsNull)
        this.m_oa_com_mode.DbValue = 0;
      return this.m_oa_com_mode;
    }
    set
    {
      this.m_oa_com_mode.DbValue = value.DbValue;
    }
  }

  public GString a_ixp_orig {
    get {
      return this.m_oa_ixp_orig;
    }
    set
    {
      this.m_oa_ixp_orig.DbValue = value.DbValue;
    }
  }

  public GString a_ixp_kopie {
    get {
      return this.m_oa_ixp_kopie;
    }
    set
    {
      this.m_oa_ixp_kopie.DbValue = value.DbValue;
    }
  }

  public GString a_ixb_budobrazu {
    get {
      return this.m_oa_ixb_budobrazu;
    }
    set
    {
      this.m_oa_ixb_budobrazu.DbValue = value.DbValue;
    }
  }

  public GInt32 a_por_cislo_pri {
    get {
      return this.m_oa_por_cislo_pri;
    }
    set
    {
      this.m_oa_por_cislo_pri.DbValue = value.DbValue;
    }
  }

  public GDateTime a_dat_zmena {
    get {
      return this.m_oa_dat_zmena;
    }
    set
    {
      this.m_oa_dat_zmena.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// v_err_code, v_sql_err, v_isam_err and v_err_txt read and write the inherited GinErrCode,
  /// GinSqlErr, GinIsamErr and GinTxtErr holders, so these are the base class's error state under
  /// procedure-specific names.
  /// </summary>
  public GInt32 v_err_code {
    get {
      return this.GinErrCode;
    }
    set
    {
      this.GinErrCode.DbValue = value.DbValue;
    }
  }

  public GInt32 v_sql_err {
    get {
      return this.GinSqlErr;
    }
    set
    {
      this.GinSqlErr.DbValue = value.DbValue;
    }
  }

  public GInt32 v_isam_err {
    get {
      return this.GinIsamErr;
    }
    set
    {
      this.GinIsamErr.DbValue = value.DbValue;
    }
  }

  public GString v_err_txt {
    get {
      return this.GinTxtErr;
    }
    set
    {
      this.GinTxtErr.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// o_lok_err keeps its o_ prefix among the v_ names but likewise maps onto the inherited
  /// GinLokErr.
  /// </summary>
  public GString o_lok_err {
    get {
      return this.GinLokErr;
    }
    set
    {
      this.GinLokErr.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// This is the only output backed by a field of this class rather than by the base.
  /// </summary>
  public GString v_ixb_new {
    get {
      return this.m_ov_ixb_new;
    }
    set
    {
      this.m_ov_ixb_new.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// This overload leaves a_log_por_cislo and a_com_mode untouched, so their getter defaults apply
  /// if they are still null when Execute runs. All five arguments are checked before any is copied,
  /// so a null one throws GArgumentNullException and changes nothing.
  /// </summary>
  public void SetInParams(GString a_ixp_orig, GString a_ixp_kopie, GString a_ixb_budobrazu, GInt32 a_por_cislo_pri, GDateTime a_dat_zmena) {
    if (a_ixp_orig == null) {
      throw new GArgumentNullException("a_ixp_orig");
    }
    if (a_ixp_kopie == null) {
      throw new GArgumentNullException("a_ixp_kopie");
    }
    if (a_ixb_budobrazu == null) {
      throw new GArgumentNullException("a_ixb_budobrazu");
    }
    if (a_por_cislo_pri == null) {
      throw new GArgumentNullException("a_por_cislo_pri");
    }
    if (a_dat_zmena == null) {
      throw new GArgumentNullException("a_dat_zmena");
    }
    this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
    this.m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
    this.m_oa_ixb_budobrazu.DbValue = a_ixb_budobrazu.DbValue;
    this.m_oa_por_cislo_pri.DbValue = a_por_cislo_pri.DbValue;
    this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
  }
  /// <summary>
  /// This overload sets all seven inputs, including the two that would otherwise default, and
  /// checks every argument before copying any.
  /// </summary>
  public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_orig, GString a_ixp_kopie, GString a_ixb_budobrazu, GInt32 a_por_cislo_pri, GDateTime a_dat_zmena) {
    if (a_log_por_cislo == null) {
      throw new GArgumentNullException("a_log_por_cislo");
    }
    if (a_com_mode == null) {
      throw new GArgumentNullException("a_com_mode");
    }
    if (a_ixp_orig == null) {
      throw new GArgumentNullException("a_ixp_orig");
    }
    if (a_ixp_kopie == null) {
      throw new GArgumentNullException("a_ixp_kopie");
    }
    if (a_ixb_budobrazu == null) {
      throw new GArgumentNullException("a_ixb_budobrazu");
    }
    if (a_por_cislo_pri == null) {
      throw new GArgumentNullException("a_por_cislo_pri");
    }
    if (a_dat_zmena == null) {
      throw new GArgumentNullException("a_dat_zmena");
    }
    this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
    this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
    this.m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
    this.m_oa_ixb_budobrazu.DbValue = a_ixb_budobrazu.DbValue;
    this.m_oa_por_cislo_pri.DbValue = a_por_cislo_pri.DbValue;
    this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
  }

  public void Execute() {
    // The steps run in a fixed order: prepare, define inputs, define outputs, execute, check.
    // Inputs are read through the properties, and that read is what applies the two defaults.
    this.SpPrepare(OwnerName, PackageName, ProcedureName);
    this.SpDefineInParams(a_log_por_cislo,
                          a_com_mode,
                          a_ixp_orig,
                          a_ixp_kopie,
                          a_ixb_budobrazu,
                          a_por_cislo_pri,
                          a_dat_zmena);
    // The six outputs follow the order of the output parameter comments, with the five inherited
    // error holders first and v_ixb_new last.
    this.SpDefineOutParams(v_err_code,
                           v_sql_err,
                           v_isam_err,
                           v_err_txt,
                           o_lok_err,
                           v_ixb_new);
    this.SpExecute();
    this.CheckSpResult();
  }

  /// <summary>
  /// Kept for older callers: the three arguments are ignored and the call goes straight to Execute.
  /// </summary>
  [Obsolete] // Use Execute()
  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
    this.Execute();
  }

}

}
