/*
 * Wraps the stored procedure SPG_WFLGETIDBYSU under owner VAS. It takes a_ixs_fun and a_ixs_su
 * plus the shared a_log_por_cislo and a_com_mode, and returns o_id_vnitr_adr, o_nazev,
 * o_ixs_su_pod and o_mailbox alongside error values held in the base class. Callers set the inputs
 * with SetInParams or the setters, call Execute, then read the o_ properties. a_log_por_cislo and
 * a_com_mode default to the session's LogPorCislo and 0 when read while null.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server {
  /// <summary>
  /// Objekt SPG_WFLGETIDBYSU
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_wflgetidbysu : GSpgLogicGinBase, GSPGenerator470 {
    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
    private GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };
    //
    private GString m_oo_id_vnitr_adr = new GString(100) { SourceColumn = "o_id_vnitr_adr" };
    /// <summary>
    /// The output wrappers are created with the instance, so the o_ properties return an object
    /// even before Execute, unless a setter replaced it.
    /// </summary>
    private GString m_oo_nazev = new GString(254) { SourceColumn = "o_nazev" };
    private GString m_oo_ixs_su_pod = new GString(12) { SourceColumn = "o_ixs_su_pod" };
    private GString m_oo_mailbox = new GString(100) { SourceColumn = "o_mailbox" };
    //
    /// <summary>
    /// Konstruktor
    /// </summary>
    public gspg_wflgetidbysu(GDatabase db) : base(db) {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_WFLGETIDBYSU";
    }
    /// <summary>
    /// Konstruktor
    /// </summary>
    public gspg_wflgetidbysu() : this(null) { }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GInt32 a_log_por_cislo {
      get {
        // The same lazy default as in gspg_wflcj_vyri_03: while null, the session's LogPorCislo is
        // written into the wrapper on first read, including the read Execute makes.
        if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
        return m_oa_log_por_cislo;
      }
      set { m_oa_log_por_cislo = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GInt16 a_com_mode {
      get {
        // A null mode reads as 0 and is stored.
        if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
        return m_oa_com_mode;
      }
      set { m_oa_com_mode = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_ixs_fun {
      get { return m_oa_ixs_fun; }
      set { m_oa_ixs_fun = value; }
    }
    /// <summary>
    /// vstupni data
    /// </summary>
    public GString a_ixs_su {
      get { return m_oa_ixs_su; }
      set { m_oa_ixs_su = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GInt32 o_err_code {
      // The error outputs share the base class's storage; the names here are o_err_code and
      // o_err_txt, while gspg_wflcj_vyri_03 uses o_gor_err and o_txt_err for the same base fields.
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
    public GString o_err_txt {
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
    public GString o_id_vnitr_adr {
      get { return m_oo_id_vnitr_adr; }
      set { m_oo_id_vnitr_adr = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GString o_nazev {
      get { return m_oo_nazev; }
      set { m_oo_nazev = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GString o_ixs_su_pod {
      get { return m_oo_ixs_su_pod; }
      set { m_oo_ixs_su_pod = value; }
    }
    /// <summary>
    /// vystupni data
    /// </summary>
    public GString o_mailbox {
      get { return m_oo_mailbox; }
      set { m_oo_mailbox = value; }
    }
    

    /// <summary>
    /// Nastaveni vstupnich hodnot poustene procedury
    /// </summary>
    public void SetInParams(GString a_ixs_fun, GString a_ixs_su) {
      // Both references are checked before either copy, so a null throws without changing state;
      // a_log_por_cislo and a_com_mode keep earlier values or their getter defaults.
      if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
      if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
      m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
    }
    /// <summary>
    /// Nastaveni vstupnich hodnot poustene procedury
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_fun, GString a_ixs_su) {
      // Also sets the two shared inputs, replacing the session and zero defaults.
      if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
      if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
    }
    /// <summary>
    /// Provedeni SPG
    /// </summary>
    public void Execute() {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Reading the properties here applies the defaults; the output list that follows puts the
      // five error values first, then the four result wrappers returned by the o_ properties.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_fun, a_ixs_su });
      SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_id_vnitr_adr, o_nazev, o_ixs_su_pod, o_mailbox });
      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// Obsolete, so each use produces a compiler warning; it runs Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
      Execute();
    }
  }
}
