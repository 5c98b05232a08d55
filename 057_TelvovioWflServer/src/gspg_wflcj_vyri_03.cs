/*
 * Wraps one call of the stored procedure SPG_WFLCJ_VYRI_03 under owner VAS. Each input is held in
 * a typed wrapper field whose SourceColumn matches its property name. Each output is either a
 * wrapper field here or an error value kept in the base class. A caller fills the inputs through
 * SetInParams or the property setters, then calls Execute, which prepares the procedure, registers
 * the input and output wrapper lists, runs the call and checks its result. Two inputs,
 * a_log_por_cislo and a_com_mode, take defaults if they are still null when read. The instance
 * keeps its values between calls, so a second Execute reuses every input that was not overwritten.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server {
  /// <summary>
  /// Objekt SPG_WFLCJ_VYRI_03
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_wflcj_vyri_03 : GSpgLogicGinBase, GSPGenerator470 {
    /// <summary>
    /// Input wrappers are created with the instance, so every a_ property returns a wrapper even
    /// before anything is set, unless a setter has replaced it; SourceColumn repeats the property
    /// name with its a_ or o_ prefix.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    private GString m_oa_ixp_init = new GString(12) { SourceColumn = "a_ixp_init" };
    private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
    private GString m_oa_zp_vyriz = new GString(15) { SourceColumn = "a_zp_vyriz" };
    private GDate m_oa_dat_vyriz = new GDate { SourceColumn = "a_dat_vyriz" };
    private GString m_oa_vyriz_pozn = new GString(254) { SourceColumn = "a_vyriz_pozn" };
    private GString m_oa_ixs_fun_schval = new GString(12) { SourceColumn = "a_ixs_fun_schval" };
    private GString m_oa_ixs_fun_resitel = new GString(12) { SourceColumn = "a_ixs_fun_resitel" };
    private GString m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
    private GString m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
    private GString m_oa_skar_znak = new GString(2) { SourceColumn = "a_skar_znak" };
    private GInt16 m_oa_skar_lhuta = new GInt16 { SourceColumn = "a_skar_lhuta" };
    private GInt16 m_oa_rok_spo_uda = new GInt16 { SourceColumn = "a_rok_spo_uda" };
    private GString m_oa_popis_spo_uda = new GString(254) { SourceColumn = "a_popis_spo_uda" };
    //
    private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
    //
    /// <summary>
    /// Konstruktor
    /// </summary>
    public gspg_wflcj_vyri_03(GDatabase db) : base(db) {
      // Names the target: owner VAS, an empty package name and SPG_WFLCJ_VYRI_03; Execute hands
      // the base class's OwnerName, PackageName and ProcedureName to SpPrepare.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_WFLCJ_VYRI_03";
    }
    /// <summary>
    /// Konstruktor
    /// </summary>
    public gspg_wflcj_vyri_03() : this(null) { }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GInt32 a_log_por_cislo {
      get {
        // Lazy default: while null, the session's LogPorCislo is written into the stored wrapper.
        // After the first read the value stays fixed even if the session value later changes.
        // Execute reads this getter, so the default is applied at call time at the latest.
        if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
        return m_oa_log_por_cislo;
      }
      // The setter replaces the wrapper object itself, unlike SetInParams, which copies DbValue
      // into the existing one; a wrapper assigned here stays shared with the caller, so the
      // caller's later changes to it reach the next Execute.
      set { m_oa_log_por_cislo = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GInt16 a_com_mode {
      get {
        // A null mode reads as 0 and that 0 is stored; for example, after the shorter SetInParams
        // overload on a fresh instance, Execute sends 0.
        if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
        return m_oa_com_mode;
      }
      set { m_oa_com_mode = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_ixp_init {
      // The remaining inputs have no default; if never set, Execute passes the wrapper as
      // constructed.
      get { return m_oa_ixp_init; }
      set { m_oa_ixp_init = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GDateTime a_dat_zmena {
      get { return m_oa_dat_zmena; }
      set { m_oa_dat_zmena = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_zp_vyriz {
      get { return m_oa_zp_vyriz; }
      set { m_oa_zp_vyriz = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GDate a_dat_vyriz {
      get { return m_oa_dat_vyriz; }
      set { m_oa_dat_vyriz = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_vyriz_pozn {
      get { return m_oa_vyriz_pozn; }
      set { m_oa_vyriz_pozn = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_ixs_fun_schval {
      get { return m_oa_ixs_fun_schval; }
      set { m_oa_ixs_fun_schval = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_ixs_fun_resitel {
      get { return m_oa_ixs_fun_resitel; }
      set { m_oa_ixs_fun_resitel = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_spis_pl {
      get { return m_oa_spis_pl; }
      set { m_oa_spis_pl = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_spis_znak {
      get { return m_oa_spis_znak; }
      set { m_oa_spis_znak = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_skar_znak {
      get { return m_oa_skar_znak; }
      set { m_oa_skar_znak = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GInt16 a_skar_lhuta {
      get { return m_oa_skar_lhuta; }
      set { m_oa_skar_lhuta = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GInt16 a_rok_spo_uda {
      get { return m_oa_rok_spo_uda; }
      set { m_oa_rok_spo_uda = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_popis_spo_uda {
      get { return m_oa_popis_spo_uda; }
      set { m_oa_popis_spo_uda = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GInt32 o_gor_err {
      // The error outputs read and write the base class's GinErrCode, GinSqlErr, GinIsamErr,
      // GinTxtErr and GinLokErr, so assigning one of these properties replaces the base class
      // field rather than a field of this class.
      get { return GinErrCode; }
      set { GinErrCode = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GInt32 o_sql_err {
      get { return GinSqlErr; }
      set { GinSqlErr = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GInt32 o_isam_err {
      get { return GinIsamErr; }
      set { GinIsamErr = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GString o_txt_err {
      get { return GinTxtErr; }
      set { GinTxtErr = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GString o_lok_err {
      get { return GinLokErr; }
      set { GinLokErr = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GDateTime o_dat_zmena {
      // The only result value owned by this class; Execute lists it last, after the five error
      // values.
      get { return m_oo_dat_zmena; }
      set { m_oo_dat_zmena = value; }
    }
    

    /// <summary>
    /// Nastaveni vstupnich hodnot poustene procedury
    /// </summary>
    public void SetInParams(GString a_ixp_init, GDateTime a_dat_zmena, GString a_zp_vyriz, GDate a_dat_vyriz, GString a_vyriz_pozn, GString a_ixs_fun_schval, GString a_ixs_fun_resitel, GString a_spis_pl, GString a_spis_znak, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_rok_spo_uda, GString a_popis_spo_uda) {
      // This overload leaves a_log_por_cislo and a_com_mode as they are, so earlier values or the
      // getter defaults apply. All references are checked before any copy, so a null argument
      // throws GArgumentNullException and leaves every input unchanged. The check tests only the
      // reference, so a wrapper holding a database null passes.
      if (a_ixp_init == null) { throw new GArgumentNullException("a_ixp_init"); }
      if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
      if (a_zp_vyriz == null) { throw new GArgumentNullException("a_zp_vyriz"); }
      if (a_dat_vyriz == null) { throw new GArgumentNullException("a_dat_vyriz"); }
      if (a_vyriz_pozn == null) { throw new GArgumentNullException("a_vyriz_pozn"); }
      if (a_ixs_fun_schval == null) { throw new GArgumentNullException("a_ixs_fun_schval"); }
      if (a_ixs_fun_resitel == null) { throw new GArgumentNullException("a_ixs_fun_resitel"); }
      if (a_spis_pl == null) { throw new GArgumentNullException("a_spis_pl"); }
      if (a_spis_znak == null) { throw new GArgumentNullException("a_spis_znak"); }
      if (a_skar_znak == null) { throw new GArgumentNullException("a_skar_znak"); }
      if (a_skar_lhuta == null) { throw new GArgumentNullException("a_skar_lhuta"); }
      if (a_rok_spo_uda == null) { throw new GArgumentNullException("a_rok_spo_uda"); }
      if (a_popis_spo_uda == null) { throw new GArgumentNullException("a_popis_spo_uda"); }
      // Only DbValue is taken from each argument, and the caller's wrapper objects are not kept,
      // in contrast to the property setters.
      m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_zp_vyriz.DbValue = a_zp_vyriz.DbValue;
      m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
      m_oa_vyriz_pozn.DbValue = a_vyriz_pozn.DbValue;
      m_oa_ixs_fun_schval.DbValue = a_ixs_fun_schval.DbValue;
      m_oa_ixs_fun_resitel.DbValue = a_ixs_fun_resitel.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
      m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
      m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
    }
    /// <summary>
    /// Nastaveni vstupnich hodnot poustene procedury
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_init, GDateTime a_dat_zmena, GString a_zp_vyriz, GDate a_dat_vyriz, GString a_vyriz_pozn, GString a_ixs_fun_schval, GString a_ixs_fun_resitel, GString a_spis_pl, GString a_spis_znak, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_rok_spo_uda, GString a_popis_spo_uda) {
      // Same as the shorter overload, but it also sets a_log_por_cislo and a_com_mode, which
      // overrides the session and zero defaults; all fifteen checks run before any copy.
      if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixp_init == null) { throw new GArgumentNullException("a_ixp_init"); }
      if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
      if (a_zp_vyriz == null) { throw new GArgumentNullException("a_zp_vyriz"); }
      if (a_dat_vyriz == null) { throw new GArgumentNullException("a_dat_vyriz"); }
      if (a_vyriz_pozn == null) { throw new GArgumentNullException("a_vyriz_pozn"); }
      if (a_ixs_fun_schval == null) { throw new GArgumentNullException("a_ixs_fun_schval"); }
      if (a_ixs_fun_resitel == null) { throw new GArgumentNullException("a_ixs_fun_resitel"); }
      if (a_spis_pl == null) { throw new GArgumentNullException("a_spis_pl"); }
      if (a_spis_znak == null) { throw new GArgumentNullException("a_spis_znak"); }
      if (a_skar_znak == null) { throw new GArgumentNullException("a_skar_znak"); }
      if (a_skar_lhuta == null) { throw new GArgumentNullException("a_skar_lhuta"); }
      if (a_rok_spo_uda == null) { throw new GArgumentNullException("a_rok_spo_uda"); }
      if (a_popis_spo_uda == null) { throw new GArgumentNullException("a_popis_spo_uda"); }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_zp_vyriz.DbValue = a_zp_vyriz.DbValue;
      m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
      m_oa_vyriz_pozn.DbValue = a_vyriz_pozn.DbValue;
      m_oa_ixs_fun_schval.DbValue = a_ixs_fun_schval.DbValue;
      m_oa_ixs_fun_resitel.DbValue = a_ixs_fun_resitel.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
      m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
      m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
    }
    /// <summary>
    /// Provedeni SPG
    /// </summary>
    public void Execute() {
      // Runs in sequence: the procedure is named, then the input and output lists are registered,
      // then the call runs, then CheckSpResult examines the outcome.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Built from the properties, not the fields, so the a_log_por_cislo and a_com_mode defaults
      // are filled in here; the fifteen entries follow the field declaration order.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp_init, a_dat_zmena, a_zp_vyriz, a_dat_vyriz, a_vyriz_pozn, a_ixs_fun_schval, a_ixs_fun_resitel, a_spis_pl, a_spis_znak, a_skar_znak, a_skar_lhuta, a_rok_spo_uda, a_popis_spo_uda });
      // The list holds the same wrapper objects that the o_ properties return, so anything the
      // call stores in them is read back through those properties.
      SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// Marked Obsolete, so each use produces a compiler warning; it runs Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
      Execute();
    }
  }
}
