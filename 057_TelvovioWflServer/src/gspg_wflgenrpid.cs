/*
 * Wraps one call of the stored procedure SPG_WFLGENRPID, owned by VAS, which takes a_lic and
 * returns o_ixp plus five error values. Inputs are set through the properties or a SetInParams
 * overload, and then Execute prepares, binds, runs and checks the call. Unlike the other wrapper,
 * its setters store the given object itself, and the error outputs are exposed as outparam_1 to
 * outparam_5.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.Security;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server {
[SecurityCritical]
public class gspg_wflgenrpid : GSpgLogicGinBase , GSPGenerator470 {
private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" }; // Long_a		
private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" }; // Short_a		
private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" }; // Char_a		
private GString m_oo_ixp = new GString(12) { SourceColumn = "o_ixp" }; // Char_o		

public gspg_wflgenrpid(GDatabase db) : base(db) {
 csOwnerName = "VAS";
 csPackageName = "";
 csProcedureName = "SPG_WFLGENRPID";
}
public gspg_wflgenrpid() : this(null) {}


public GInt32 a_log_por_cislo {
 get {
  // A null number is filled from the session on first read, and a null mode becomes 0. Both are
  // then kept in the field.
  if (m_oa_log_por_cislo.IsNull) {m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;}
  return m_oa_log_por_cislo;
 }

 set { 
  // This stores the caller's object in place of the field, unlike SetInParams, which copies only
  // DbValue into the existing field.
  m_oa_log_por_cislo = value;
}
}
public GInt16 a_com_mode {
 get {
  if (m_oa_com_mode.IsNull) {m_oa_com_mode.DbValue = 0;}
  return m_oa_com_mode;
 }

 set { 
  m_oa_com_mode = value;
}
}
public GString a_lic {
 get {


  return m_oa_lic;
 }

 set { 
  m_oa_lic = value;
}
}
/// <summary>
/// outparam_1 to outparam_5 are, in order, the base class's error code, SQL error, ISAM error,
/// error text and location values. Their setters replace those base objects.
/// </summary>
public GInt32 outparam_1 {
 get {
  return base.GinErrCode;
 }
 set {
  base.GinErrCode = value;
 }
}
public GInt32 outparam_2 {
 get {
  return base.GinSqlErr;
 }
 set {
  base.GinSqlErr = value;
 }
}
public GInt32 outparam_3 {
 get {
  return base.GinIsamErr;
 }
 set {
  base.GinIsamErr = value;
 }
}
public GString outparam_4 {
 get {
  return base.GinTxtErr;
 }
 set {
  base.GinTxtErr = value;
 }
}
public GString outparam_5 {
 get {
  return base.GinLokErr;
 }
 set {
  base.GinLokErr = value;
 }
}

public GString o_ixp {
 get {


  return m_oo_ixp;
 }

 set { 
  m_oo_ixp = value;
}
}

/// <summary>
/// Only a_lic is set here, so the log number and mode fall back to the session number and 0 if
/// still null.
/// </summary>
public void SetInParams(GString a_lic) {
 if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
 m_oa_lic.DbValue = ((GDbType)a_lic).DbValue;
}
/// <summary>
/// All three arguments are null-checked before any field is written.
/// </summary>
public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_lic) {
 if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
 if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
 if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
 m_oa_log_por_cislo.DbValue = ((GDbType)a_log_por_cislo).DbValue;
 m_oa_com_mode.DbValue = ((GDbType)a_com_mode).DbValue;
 m_oa_lic.DbValue = ((GDbType)a_lic).DbValue;
}
public void Execute() {
this.SpPrepare(OwnerName, PackageName, ProcedureName);
this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_lic});
// Execute binds the error outputs ahead of o_ixp, in the same order as the properties above.
this.SpDefineOutParams(new IGDbType[] { outparam_1, outparam_2, outparam_3, outparam_4, outparam_5, o_ixp});
this.SpExecute();
this.CheckSpResult();
}

[Obsolete]
public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
  Execute();
}
}
}
