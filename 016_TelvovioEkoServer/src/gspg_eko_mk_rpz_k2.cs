/*
 * Wraps one call of the stored procedure spg_eko_mk_rpz_k2, owned by vas with an empty package
 * name, passing six inputs and reading back five error outputs. The error outputs are not fields
 * of this class. They are the inherited GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr
 * objects, which the constructor relabels with this procedure's column names. Two inputs fill
 * themselves on first read while still null: a_log_por_cislo from the session and a_com_mode with
 * 0. This lets the shorter SetInParams overload leave them out. Execute binds and runs the call
 * step by step, while DbExecute passes the same names and lists to an inherited overload with an
 * error location code.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.GspgEko; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.DbSp; // namespace declared by no part

namespace Telvovio.Eko.Server
{
  [System.Security.SecurityCritical]
  public class gspg_eko_mk_rpz_k2 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// The o_ properties return the inherited Gin objects directly, so setting SourceColumn on them
    /// here labels the very objects that Execute and DbExecute bind as outputs.
    /// </summary>
    public gspg_eko_mk_rpz_k2(GDatabase db) : base(db)
    {
      this.csOwnerName = "vas";
      this.csPackageName = "";
      this.csProcedureName = "spg_eko_mk_rpz_k2";
    
      this.o_err_code.SourceColumn = "o_err_code";
      this.o_sql_err.SourceColumn = "o_sql_err";
      this.o_isam_err.SourceColumn = "o_isam_err";
      this.o_txt_err.SourceColumn = "o_txt_err";
      this.o_lok_err.SourceColumn = "o_lok_err";
    }
    
    public gspg_eko_mk_rpz_k2() : this(null)
    {
    }

    GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };
    GString m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
    GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
    GInt16 m_oa_prepocet = new GInt16() { SourceColumn = "a_prepocet" };
    
    /// <summary>
    /// Reading this property while the field is null stores the session's LogPorCislo in the field
    /// and returns it. After that, later reads keep the stored value. For example, a fresh instance
    /// filled through the four-argument SetInParams gets its log number here when Execute binds the
    /// inputs.
    /// </summary>
    public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
    /// <summary>
    /// This is the same lazy default for a_com_mode: a null field becomes 0 on first read, and 0 is
    /// the value bound when no caller set one.
    /// </summary>
    public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
    public GInt16 a_rok { get { return m_oa_rok; } set { m_oa_rok.DbValue = value.DbValue; } }
    public GString a_ico { get { return m_oa_ico; } set { m_oa_ico.DbValue = value.DbValue; } }
    public GString a_zmenu_prov { get { return m_oa_zmenu_prov; } set { m_oa_zmenu_prov.DbValue = value.DbValue; } }
    public GInt16 a_prepocet { get { return m_oa_prepocet; } set { m_oa_prepocet.DbValue = value.DbValue; } }
    
    public GInt32 o_err_code { get { return this.GinErrCode; } set { this.GinErrCode.DbValue = value.DbValue; } }
    public GInt32 o_sql_err { get { return this.GinSqlErr; } set { this.GinSqlErr.DbValue = value.DbValue; } }
    public GInt32 o_isam_err { get { return this.GinIsamErr; } set { this.GinIsamErr.DbValue = value.DbValue; } }
    public GString o_txt_err { get { return this.GinTxtErr; } set { this.GinTxtErr.DbValue = value.DbValue; } }
    public GString o_lok_err { get { return this.GinLokErr; } set { this.GinLokErr.DbValue = value.DbValue; } }
  
    /// <summary>
    /// This shorter overload sets only a_rok, a_ico, a_zmenu_prov and a_prepocet. The other two
    /// inputs keep their getter defaults or whatever an earlier call stored.
    /// </summary>
    public void SetInParams(
      GInt16 a_rok,
      GString a_ico,
      GString a_zmenu_prov,
      GInt16 a_prepocet)
    {
      if (a_rok == (GInt16)null)
        throw new GArgumentNullException("a_rok");
      if (a_ico == (GString)null)
        throw new GArgumentNullException("a_ico");
      if (a_zmenu_prov == (GString)null)
        throw new GArgumentNullException("a_zmenu_prov");
      if (a_prepocet == (GInt16)null)
        throw new GArgumentNullException("a_prepocet");
    
      m_oa_rok.DbValue = a_rok.DbValue;
      m_oa_ico.DbValue = a_ico.DbValue;
      m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
      m_oa_prepocet.DbValue = a_prepocet.DbValue;
    }

    public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GInt16 a_rok,
      GString a_ico,
      GString a_zmenu_prov,
      GInt16 a_prepocet)
    {
      // All six arguments are checked before any field is written, so a null argument leaves the
      // previous inputs intact.
      if (a_log_por_cislo == (GInt32)null)
        throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == (GInt16)null)
        throw new GArgumentNullException("a_com_mode");
      if (a_rok == (GInt16)null)
        throw new GArgumentNullException("a_rok");
      if (a_ico == (GString)null)
        throw new GArgumentNullException("a_ico");
      if (a_zmenu_prov == (GString)null)
        throw new GArgumentNullException("a_zmenu_prov");
      if (a_prepocet == (GInt16)null)
        throw new GArgumentNullException("a_prepocet");
    
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_rok.DbValue = a_rok.DbValue;
      m_oa_ico.DbValue = a_ico.DbValue;
      m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
      m_oa_prepocet.DbValue = a_prepocet.DbValue;
    }

    /// <summary>
    /// Stored procedure execution method
    /// </summary>
    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_rok, a_ico, a_zmenu_prov, a_prepocet);
      this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
      this.SpExecute();
      this.CheckSpResult();
    }

    /// <summary>
    /// Standalone call execution helper method
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
      this.DbExecute(
        a_error_location_code,
        this.OwnerName, this.PackageName, this.ProcedureName,
        new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, a_rok, a_ico, a_zmenu_prov, a_prepocet },
        new Telvovio.General.IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
    }
    /// <summary>
    /// Kept for older callers: its three arguments are ignored, and the call does the same as
    /// Execute.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) { this.Execute(); }
  }
}
