/*
 * Wraps one call to the stored procedure SPG_PID_PRIODP_01 owned by VAS. Seven input values sit in
 * typed holder fields. Seven outputs come back, five into the inherited error holders of
 * GSpgLogicGinBase and two into this class's own fields. Callers set inputs through the properties
 * or a SetInParams overload, then call Execute, which reads every property, registers inputs and
 * outputs with the base class, runs the procedure and passes the outcome to CheckSpResult. Two
 * inputs take defaults when read while still null, so the values sent are fixed when Execute reads
 * them.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server {

[System.Security.SecurityCritical]
public class gspg_pid_priodp_01 : GSpgLogicGinBase,
                                                     GSPGenerator470 {

  /* input parameter: a_log_por_cislo (Direction=IN, Type=Int32) */
  private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

  /* input parameter: a_com_mode (Direction=IN, Type=Int16) */
  private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

  /* input parameter: a_ixp_orig (Direction=IN, Type=String) */
  private GString m_oa_ixp_orig = new GString(12) { SourceColumn = "a_ixp_orig" };

  /* input parameter: a_ixb_budobrazu (Direction=IN, Type=String) */
  private GString m_oa_ixb_budobrazu = new GString(12) { SourceColumn = "a_ixb_budobrazu" };

  /* input parameter: a_por_cislo_pri (Direction=IN, Type=Int32) */
  private GInt32 m_oa_por_cislo_pri = new GInt32 { SourceColumn = "a_por_cislo_pri" };

  /* input parameter: a_dat_pod (Direction=IN, Type=DateTime) */
  private GDateTime m_oa_dat_pod = new GDateTime { SourceColumn = "a_dat_pod" };

  /* input parameter: a_dat_zmena (Direction=IN, Type=DateTime) */
  private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };

  /* output parameter: o_gor_err (Direction=OUT, Type=Int32) */

  /* output parameter: o_sql_err (Direction=OUT, Type=Int32) */

  /* output parameter: o_isam_err (Direction=OUT, Type=Int32) */

  /* output parameter: o_txt_err (Direction=OUT, Type=String) */

  /* output parameter: o_lok_err (Direction=OUT, Type=String) */

  /* output parameter: o_dat_zmena (Direction=OUT, Type=DateTime) */
  private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };

  /* output parameter: o_ixp_kopie (Direction=OUT, Type=String) */
  private GString m_oo_ixp_kopie = new GString(12) { SourceColumn = "o_ixp_kopie" };

  /// <summary>
  /// Stores the owner, an empty package and the procedure name in the base fields, and names the
  /// five inherited error holders after the procedure's output parameters, as the own fields
  /// already are through their initialisers.
  /// </summary>
  public gspg_pid_priodp_01(GDatabase db) : base(db) {
    this.csOwnerName = "VAS";
    this.csPackageName = "";
    this.csProcedureName = "SPG_PID_PRIODP_01";
    this.o_gor_err.SourceColumn = "o_gor_err";
    this.o_sql_err.SourceColumn = "o_sql_err";
    this.o_isam_err.SourceColumn = "o_isam_err";
    this.o_txt_err.SourceColumn = "o_txt_err";
    this.o_lok_err.SourceColumn = "o_lok_err";
  }

  /// <summary>
  /// Chains to the main constructor with a null database, so only the names and parameter holders
  /// are set up here.
  /// </summary>
  public gspg_pid_priodp_01() : this(null) {
  }

  public GInt32 a_log_por_cislo {
    get {
      // A null value is replaced by the session's LogPorCislo on first read and stored. Later
      // reads, including the one in Execute, keep that value even if the session value changes
      // afterwards.
      if (this.m_oa_log_por_cislo.IsNull)
        this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
      return this.m_oa_log_por_cislo;
    }
    set
    {
      // Setters copy only DbValue into the existing holder, which keeps its SourceColumn name; no
      // holder object in this class is ever replaced.
      this.m_oa_log_por_cislo.DbValue = value.DbValue;
    }
  }

  public GInt16 a_com_mode {
    get {
      // An unset mode becomes 0 on first read and stays 0 unless set again.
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

  public GDateTime a_dat_pod {
    get {
      return this.m_oa_dat_pod;
    }
    set
    {
      this.m_oa_dat_pod.DbValue = value.DbValue;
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
  /// The error outputs have no fields of their own: each reads and writes the matching inherited
  /// Gin holder, so these values are the base class's error state.
  /// </summary>
  public GInt32 o_gor_err {
    get {
      return this.GinErrCode;
    }
    set
    {
      this.GinErrCode.DbValue = value.DbValue;
    }
  }

  public GInt32 o_sql_err {
    get {
      return this.GinSqlErr;
    }
    set
    {
      this.GinSqlErr.DbValue = value.DbValue;
    }
  }

  public GInt32 o_isam_err {
    get {
      return this.GinIsamErr;
    }
    set
    {
      this.GinIsamErr.DbValue = value.DbValue;
    }
  }

  public GString o_txt_err {
    get {
      return this.GinTxtErr;
    }
    set
    {
      this.GinTxtErr.DbValue = value.DbValue;
    }
  }

  public GString o_lok_err {
    get {
      return this.GinLokErr;
    }
    set
    {
      this.GinLokErr.DbValue = value.DbValue;
    }
  }

  public GDateTime o_dat_zmena {
    get {
      return this.m_oo_dat_zmena;
    }
    set
    {
      this.m_oo_dat_zmena.DbValue = value.DbValue;
    }
  }

  public GString o_ixp_kopie {
    get {
      return this.m_oo_ixp_kopie;
    }
    set
    {
      this.m_oo_ixp_kopie.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// This overload leaves a_log_por_cislo and a_com_mode untouched, so if they are still null the
  /// getters fill in their defaults when Execute reads them. Every argument is checked before any
  /// is copied, so a null argument throws GArgumentNullException and leaves all fields as they
  /// were.
  /// </summary>
  public void SetInParams(GString a_ixp_orig, GString a_ixb_budobrazu, GInt32 a_por_cislo_pri, GDateTime a_dat_pod, GDateTime a_dat_zmena) {
    if (a_ixp_orig == null) {
      throw new GArgumentNullException("a_ixp_orig");
    }
    if (a_ixb_budobrazu == null) {
      throw new GArgumentNullException("a_ixb_budobrazu");
    }
    if (a_por_cislo_pri == null) {
      throw new GArgumentNullException("a_por_cislo_pri");
    }
    if (a_dat_pod == null) {
      throw new GArgumentNullException("a_dat_pod");
    }
    if (a_dat_zmena == null) {
      throw new GArgumentNullException("a_dat_zmena");
    }
    this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
    this.m_oa_ixb_budobrazu.DbValue = a_ixb_budobrazu.DbValue;
    this.m_oa_por_cislo_pri.DbValue = a_por_cislo_pri.DbValue;
    this.m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
    this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
  }
  /// <summary>
  /// This overload sets all seven inputs, including the two that would otherwise default, and uses
  /// the same check-everything-then-copy order.
  /// </summary>
  public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_orig, GString a_ixb_budobrazu, GInt32 a_por_cislo_pri, GDateTime a_dat_pod, GDateTime a_dat_zmena) {
    if (a_log_por_cislo == null) {
      throw new GArgumentNullException("a_log_por_cislo");
    }
    if (a_com_mode == null) {
      throw new GArgumentNullException("a_com_mode");
    }
    if (a_ixp_orig == null) {
      throw new GArgumentNullException("a_ixp_orig");
    }
    if (a_ixb_budobrazu == null) {
      throw new GArgumentNullException("a_ixb_budobrazu");
    }
    if (a_por_cislo_pri == null) {
      throw new GArgumentNullException("a_por_cislo_pri");
    }
    if (a_dat_pod == null) {
      throw new GArgumentNullException("a_dat_pod");
    }
    if (a_dat_zmena == null) {
      throw new GArgumentNullException("a_dat_zmena");
    }
    this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
    this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
    this.m_oa_ixb_budobrazu.DbValue = a_ixb_budobrazu.DbValue;
    this.m_oa_por_cislo_pri.DbValue = a_por_cislo_pri.DbValue;
    this.m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
    this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
  }

  public void Execute() {
    // The steps run in a fixed order: prepare from the names set in the constructor, define
    // inputs, define outputs, execute, check. Inputs are read through the properties, and that
    // read is where the two defaults get applied.
    this.SpPrepare(OwnerName, PackageName, ProcedureName);
    this.SpDefineInParams(a_log_por_cislo,
                          a_com_mode,
                          a_ixp_orig,
                          a_ixb_budobrazu,
                          a_por_cislo_pri,
                          a_dat_pod,
                          a_dat_zmena);
    // Outputs follow the order of the output parameter comments at the top. The first five are the
    // inherited error holders and the last two are this class's own fields.
    this.SpDefineOutParams(o_gor_err,
                           o_sql_err,
                           o_isam_err,
                           o_txt_err,
                           o_lok_err,
                           o_dat_zmena,
                           o_ixp_kopie);
    this.SpExecute();
    this.CheckSpResult();
  }

  /// <summary>
  /// Kept for older callers: all three arguments are ignored and the call goes straight to Execute.
  /// </summary>
  [Obsolete] // Use Execute()
  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
    this.Execute();
  }

}

}
