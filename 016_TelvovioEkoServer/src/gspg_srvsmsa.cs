/*
 * Wraps one call of the stored procedure spg_srvsmsa, owned by vas with no package name, which
 * takes seven inputs and returns six outputs. Five of the outputs are the inherited GinErrCode,
 * GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects, relabelled in the constructor with l_
 * column names. The sixth, l_te1_out, is a field of this class. The inputs a_log_por_cislo and
 * a_com_mode default on first read, from the session's log number and to 0, so callers may use the
 * five-argument SetInParams. Execute prepares, binds, runs and checks the call on this object.
 * DbExecute sends the names and the same two parameter lists, with an error location code, to an
 * inherited overload.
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
  public class gspg_srvsmsa : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Relabelling is done on the inherited Gin objects themselves, because the l_ error properties
    /// return those objects and not fields of this class.
    /// </summary>
    public gspg_srvsmsa(GDatabase db) : base(db)
    {
      this.csOwnerName = "vas";
      this.csPackageName = "";
      this.csProcedureName = "spg_srvsmsa";
    
      this.l_err_code.SourceColumn = "l_err_code";
      this.l_sql_err.SourceColumn = "l_sql_err";
      this.l_isam_err.SourceColumn = "l_isam_err";
      this.l_err_txt.SourceColumn = "l_err_txt";
      this.l_lok_err.SourceColumn = "l_lok_err";
    }
    
    public gspg_srvsmsa() : this(null)
    {
    }

    GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    GString m_oin_ico = new GString(10) { SourceColumn = "in_ico" };
    GInt16 m_oin_rok = new GInt16() { SourceColumn = "in_rok" };
    GInt16 m_oin_ktg_akce = new GInt16() { SourceColumn = "in_ktg_akce" };
    GString m_oin_uee = new GString(16) { SourceColumn = "in_uee" };
    GString m_oin_te1 = new GString(16) { SourceColumn = "in_te1" };
    /// <summary>
    /// Unlike the error outputs, this output lives in this class. It is bound last in both output
    /// lists, after l_lok_err, and its column name here matches the l_ naming of the relabelled
    /// error outputs.
    /// </summary>
    GString m_ol_te1_out = new GString(16) { SourceColumn = "l_te1_out" };
    
    /// <summary>
    /// A null field is filled from SessionInfo.LogPorCislo when first read, which is when Execute
    /// or DbExecute builds its input list. Once filled, the value is kept for any later call on the
    /// same instance.
    /// </summary>
    public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
    /// <summary>
    /// A null a_com_mode is bound as 0, because the first read stores that default.
    /// </summary>
    public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
    public GString in_ico { get { return m_oin_ico; } set { m_oin_ico.DbValue = value.DbValue; } }
    public GInt16 in_rok { get { return m_oin_rok; } set { m_oin_rok.DbValue = value.DbValue; } }
    public GInt16 in_ktg_akce { get { return m_oin_ktg_akce; } set { m_oin_ktg_akce.DbValue = value.DbValue; } }
    public GString in_uee { get { return m_oin_uee; } set { m_oin_uee.DbValue = value.DbValue; } }
    public GString in_te1 { get { return m_oin_te1; } set { m_oin_te1.DbValue = value.DbValue; } }
    
    public GInt32 l_err_code { get { return this.GinErrCode; } set { this.GinErrCode.DbValue = value.DbValue; } }
    public GInt32 l_sql_err { get { return this.GinSqlErr; } set { this.GinSqlErr.DbValue = value.DbValue; } }
    public GInt32 l_isam_err { get { return this.GinIsamErr; } set { this.GinIsamErr.DbValue = value.DbValue; } }
    public GString l_err_txt { get { return this.GinTxtErr; } set { this.GinTxtErr.DbValue = value.DbValue; } }
    public GString l_lok_err { get { return this.GinLokErr; } set { this.GinLokErr.DbValue = value.DbValue; } }
    public GString l_te1_out { get { return m_ol_te1_out; } set { m_ol_te1_out.DbValue = value.DbValue; } }
  
    /// <summary>
    /// This overload leaves the log number and com mode untouched, so they come from the getter
    /// defaults or from a previous call on this instance.
    /// </summary>
    public void SetInParams(
      GString in_ico,
      GInt16 in_rok,
      GInt16 in_ktg_akce,
      GString in_uee,
      GString in_te1)
    {
      if (in_ico == (GString)null)
        throw new GArgumentNullException("in_ico");
      if (in_rok == (GInt16)null)
        throw new GArgumentNullException("in_rok");
      if (in_ktg_akce == (GInt16)null)
        throw new GArgumentNullException("in_ktg_akce");
      if (in_uee == (GString)null)
        throw new GArgumentNullException("in_uee");
      if (in_te1 == (GString)null)
        throw new GArgumentNullException("in_te1");
    
      m_oin_ico.DbValue = in_ico.DbValue;
      m_oin_rok.DbValue = in_rok.DbValue;
      m_oin_ktg_akce.DbValue = in_ktg_akce.DbValue;
      m_oin_uee.DbValue = in_uee.DbValue;
      m_oin_te1.DbValue = in_te1.DbValue;
    }

    public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString in_ico,
      GInt16 in_rok,
      GInt16 in_ktg_akce,
      GString in_uee,
      GString in_te1)
    {
      // Every argument is validated before the first assignment, so a failed call changes none of
      // the stored inputs.
      if (a_log_por_cislo == (GInt32)null)
        throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == (GInt16)null)
        throw new GArgumentNullException("a_com_mode");
      if (in_ico == (GString)null)
        throw new GArgumentNullException("in_ico");
      if (in_rok == (GInt16)null)
        throw new GArgumentNullException("in_rok");
      if (in_ktg_akce == (GInt16)null)
        throw new GArgumentNullException("in_ktg_akce");
      if (in_uee == (GString)null)
        throw new GArgumentNullException("in_uee");
      if (in_te1 == (GString)null)
        throw new GArgumentNullException("in_te1");
    
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oin_ico.DbValue = in_ico.DbValue;
      m_oin_rok.DbValue = in_rok.DbValue;
      m_oin_ktg_akce.DbValue = in_ktg_akce.DbValue;
      m_oin_uee.DbValue = in_uee.DbValue;
      m_oin_te1.DbValue = in_te1.DbValue;
    }

    /// <summary>
    /// Stored procedure execution method
    /// </summary>
    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, in_ico, in_rok, in_ktg_akce, in_uee, in_te1);
      // The order of the output list must match the order used in DbExecute: the five error
      // outputs first, then l_te1_out.
      this.SpDefineOutParams(l_err_code, l_sql_err, l_isam_err, l_err_txt, l_lok_err, l_te1_out);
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
        new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, in_ico, in_rok, in_ktg_akce, in_uee, in_te1 },
        new Telvovio.General.IGDbType[] { l_err_code, l_sql_err, l_isam_err, l_err_txt, l_lok_err, l_te1_out });
    }
    /// <summary>
    /// This method ignores its arguments and simply runs Execute; it is marked obsolete for that
    /// reason.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) { this.Execute(); }
  }
}
