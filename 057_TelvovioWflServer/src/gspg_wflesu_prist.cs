/*
 * Wraps one call of the stored procedure SPG_WFLESU_PRIST, owned by VAS, as an object whose
 * properties hold its arguments and results. A caller fills the eight inputs through the setters
 * or a SetInParams overload, then calls Execute. Execute reads every input and output through its
 * property and hands them to the base class's Sp methods, then checks the result. Callers read
 * o_karta_cteni, o_el_cteni and o_text_hlasky afterwards. The five error outputs are not kept here
 * but in the base class's Gin error values.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.Security;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server {
[SecurityCritical]
public class gspg_wflesu_prist : GSpgLogicGinBase , GSPGenerator470 {
/// <summary>
/// Null here means no caller value, and the getter then fills in the session's number.
/// </summary>
private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" }; // Long_a		
/// <summary>
/// Null here means no caller value, and the getter then fills in 0.
/// </summary>
private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" }; // Short_a		
private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" }; // Char_a		
private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" }; // Char_a		
private GString m_oa_id_eu = new GString(200) { SourceColumn = "a_id_eu" }; // Char_a		
private GString m_oa_ixs_ext = new GString(12) { SourceColumn = "a_ixs_ext" }; // Char_a		
private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" }; // Char_a		
private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" }; // Char_a		
/// <summary>
/// Output holders that Execute passes to SpDefineOutParams, so callers read them after Execute
/// returns.
/// </summary>
private GInt32 m_oo_karta_cteni = new GInt32() { SourceColumn = "o_karta_cteni" }; // Long_o		
private GInt32 m_oo_el_cteni = new GInt32() { SourceColumn = "o_el_cteni" }; // Long_o		
private GString m_oo_text_hlasky = new GString(254) { SourceColumn = "o_text_hlasky" }; // Char_o		

/// <summary>
/// Sets the owner and procedure name that Execute passes to SpPrepare. It also gives the base
/// class's error values the column names of this procedure's error outputs.
/// </summary>
public gspg_wflesu_prist(GDatabase db) : base(db) {
 csOwnerName = "VAS";
 csPackageName = "";
 csProcedureName = "SPG_WFLESU_PRIST";
 o_err_code.SourceColumn = "o_err_code"; // Long_o		
 o_sql_err.SourceColumn = "o_sql_err"; // Long_o		
 o_isam_err.SourceColumn = "o_isam_err"; // Long_o		
 o_txt_err.SourceColumn = "o_txt_err"; // Char_o		
 o_lok_err.SourceColumn = "o_lok_err"; // Char_o		
}
public gspg_wflesu_prist() : this(null) {}


public GInt32 a_log_por_cislo {
 get {
  // The default is written into the field on first read while it is null, so it stays fixed for
  // later reads. For example, if the session number is 17 when Execute runs, the call sends 17 and
  // the property keeps returning 17.
  if (m_oa_log_por_cislo.IsNull) {m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;}
  return m_oa_log_por_cislo;
 }

 set { 
  // Only the value is copied, so the field object and its SourceColumn stay the ones this class
  // created.
  m_oa_log_por_cislo.DbValue = value.DbValue;
}
}
public GInt16 a_com_mode {
 get {
  // The default 0 is stored the same way, so an unset mode is sent as 0.
  if (m_oa_com_mode.IsNull) {m_oa_com_mode.DbValue = 0;}
  return m_oa_com_mode;
 }

 set { 
  m_oa_com_mode.DbValue = value.DbValue;
}
}
public GString a_ixp {
 get {


  return m_oa_ixp;
 }

 set { 
  m_oa_ixp.DbValue = value.DbValue;
}
}
public GString a_ixs_esu {
 get {


  return m_oa_ixs_esu;
 }

 set { 
  m_oa_ixs_esu.DbValue = value.DbValue;
}
}
public GString a_id_eu {
 get {


  return m_oa_id_eu;
 }

 set { 
  m_oa_id_eu.DbValue = value.DbValue;
}
}
public GString a_ixs_ext {
 get {


  return m_oa_ixs_ext;
 }

 set { 
  m_oa_ixs_ext.DbValue = value.DbValue;
}
}
public GString a_ixs_zmp {
 get {


  return m_oa_ixs_zmp;
 }

 set { 
  m_oa_ixs_zmp.DbValue = value.DbValue;
}
}
public GString a_ixs_lpc {
 get {


  return m_oa_ixs_lpc;
 }

 set { 
  m_oa_ixs_lpc.DbValue = value.DbValue;
}
}
/// <summary>
/// These five properties read and write the base class's Gin error values instead of fields of this
/// class, and their setters copy only the value.
/// </summary>
public GInt32 o_err_code {
 get {
  return base.GinErrCode;
 }
 set {
  base.GinErrCode.DbValue = value.DbValue;
 }
}
public GInt32 o_sql_err {
 get {
  return base.GinSqlErr;
 }
 set {
  base.GinSqlErr.DbValue = value.DbValue;
 }
}
public GInt32 o_isam_err {
 get {
  return base.GinIsamErr;
 }
 set {
  base.GinIsamErr.DbValue = value.DbValue;
 }
}
public GString o_txt_err {
 get {
  return base.GinTxtErr;
 }
 set {
  base.GinTxtErr.DbValue = value.DbValue;
 }
}
public GString o_lok_err {
 get {
  return base.GinLokErr;
 }
 set {
  base.GinLokErr.DbValue = value.DbValue;
 }
}

public GInt32 o_karta_cteni {
 get {


  return m_oo_karta_cteni;
 }

 set { 
  m_oo_karta_cteni.DbValue = value.DbValue;
}
}
public GInt32 o_el_cteni {
 get {


  return m_oo_el_cteni;
 }

 set { 
  m_oo_el_cteni.DbValue = value.DbValue;
}
}
public GString o_text_hlasky {
 get {


  return m_oo_text_hlasky;
 }

 set { 
  m_oo_text_hlasky.DbValue = value.DbValue;
}
}

/// <summary>
/// This overload leaves a_log_por_cislo and a_com_mode untouched, so if they are still null,
/// Execute sends the session number and 0. Every argument is checked before any field is written,
/// so a null argument throws and changes nothing.
/// </summary>
public void SetInParams(GString a_ixp, GString a_ixs_esu, GString a_id_eu, GString a_ixs_ext, GString a_ixs_zmp, GString a_ixs_lpc) {
 if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
 if (a_ixs_esu == null) { throw new GArgumentNullException("a_ixs_esu"); }
 if (a_id_eu == null) { throw new GArgumentNullException("a_id_eu"); }
 if (a_ixs_ext == null) { throw new GArgumentNullException("a_ixs_ext"); }
 if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
 if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
 m_oa_ixp.DbValue = ((GDbType)a_ixp).DbValue;
 m_oa_ixs_esu.DbValue = ((GDbType)a_ixs_esu).DbValue;
 m_oa_id_eu.DbValue = ((GDbType)a_id_eu).DbValue;
 m_oa_ixs_ext.DbValue = ((GDbType)a_ixs_ext).DbValue;
 m_oa_ixs_zmp.DbValue = ((GDbType)a_ixs_zmp).DbValue;
 m_oa_ixs_lpc.DbValue = ((GDbType)a_ixs_lpc).DbValue;
}
/// <summary>
/// This overload sets all eight inputs, and its explicit values replace the session and zero
/// defaults. The checks also run before any assignment.
/// </summary>
public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_esu, GString a_id_eu, GString a_ixs_ext, GString a_ixs_zmp, GString a_ixs_lpc) {
 if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
 if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
 if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
 if (a_ixs_esu == null) { throw new GArgumentNullException("a_ixs_esu"); }
 if (a_id_eu == null) { throw new GArgumentNullException("a_id_eu"); }
 if (a_ixs_ext == null) { throw new GArgumentNullException("a_ixs_ext"); }
 if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
 if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
 m_oa_log_por_cislo.DbValue = ((GDbType)a_log_por_cislo).DbValue;
 m_oa_com_mode.DbValue = ((GDbType)a_com_mode).DbValue;
 m_oa_ixp.DbValue = ((GDbType)a_ixp).DbValue;
 m_oa_ixs_esu.DbValue = ((GDbType)a_ixs_esu).DbValue;
 m_oa_id_eu.DbValue = ((GDbType)a_id_eu).DbValue;
 m_oa_ixs_ext.DbValue = ((GDbType)a_ixs_ext).DbValue;
 m_oa_ixs_zmp.DbValue = ((GDbType)a_ixs_zmp).DbValue;
 m_oa_ixs_lpc.DbValue = ((GDbType)a_ixs_lpc).DbValue;
}
/// <summary>
/// The calls must run in this order: prepare, define inputs, define outputs, execute, then check
/// the result.
/// </summary>
public void Execute() {
this.SpPrepare(OwnerName, PackageName, ProcedureName);
// The array is built through the getters, so any defaults are filled in at this point.
this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_esu, a_id_eu, a_ixs_ext, a_ixs_zmp, a_ixs_lpc});
this.SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_karta_cteni, o_el_cteni, o_text_hlasky});
this.SpExecute();
// This check runs only after SpExecute has filled the outputs.
this.CheckSpResult();
}

/// <summary>
/// Its three arguments are ignored, so LogPorCislo here does not change a_log_por_cislo.
/// </summary>
[Obsolete]
public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
  Execute();
}
}
}
