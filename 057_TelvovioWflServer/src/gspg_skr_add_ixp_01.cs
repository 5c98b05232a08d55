/*
 * Wraps one call to the procedure spg_skr_add_ixp_01 owned by vas, with eight in-parameters and
 * six out-parameters: the five inherited error members plus o_dat_zmena. Callers set the inputs
 * through the properties or a SetInParams overload. They then run either Execute, which prepares,
 * binds, executes and calls CheckSpResult, or DbExecute. DbExecute hands the same two parameter
 * lists and an error location code to the base class in one call. The log number defaults lazily
 * from the session and the com mode defaults to 0.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  using GDatabase = Telvovio.Support.Database.GDatabase;
  using GArgumentNullException = Telvovio.General.GArgumentNullException;
  using GArgumentException = Telvovio.General.GArgumentException;

  [System.Security.SecurityCritical]
  public class gspg_skr_add_ixp_01 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// These wrappers are never reassigned; values move in and out only through their DbValue, so
    /// the objects bound in Execute and DbExecute are the ones the properties return.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    private GString m_oa_ixs_zup = new GString(12) { SourceColumn = "a_ixs_zup" };
    private GString m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
    private GInt16 m_oa_rok_skartace = new GInt16() { SourceColumn = "a_rok_skartace" };
    private GInt16 m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };
    private GInt16 m_oa_mod = new GInt16() { SourceColumn = "a_mod" };
    /// <summary>
    /// o_dat_zmena is the only out-parameter held in an own field instead of a base-class member.
    /// </summary>
    private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

    public gspg_skr_add_ixp_01(GDatabase db)
      : base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_skr_add_ixp_01";

      // Renames the inherited error members to this procedure's o_-prefixed out-parameter names.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Chains to the main constructor with a null GDatabase.
    /// </summary>
    public gspg_skr_add_ixp_01()
      : this((GDatabase)null)
    {
    }

    public GInt32 a_log_por_cislo
    {
      get
      {
        // An unset log number is replaced by SessionInfo.LogPorCislo on first read and then kept,
        // even if the session value later changes.
        if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
        return m_oa_log_por_cislo;
      }
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }

    public GInt16 a_com_mode
    {
      get
      {
        // An unset com mode is stored, and then sent, as 0.
        if (m_oa_com_mode.IsNull)
        { m_oa_com_mode.DbValue = 0; }

        return m_oa_com_mode;
      }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }

    public GString a_ixp
    {
      get { return m_oa_ixp; }
      set { m_oa_ixp.DbValue = value.DbValue; }
    }
    public GString a_ixs_zup
    {
      get { return m_oa_ixs_zup; }
      set { m_oa_ixs_zup.DbValue = value.DbValue; }
    }
    public GString a_ixs_spi
    {
      get { return m_oa_ixs_spi; }
      set { m_oa_ixs_spi.DbValue = value.DbValue; }
    }
    public GInt16 a_rok_skartace
    {
      get { return m_oa_rok_skartace; }
      set { m_oa_rok_skartace.DbValue = value.DbValue; }
    }
    public GInt16 a_rezim
    {
      get { return m_oa_rezim; }
      set { m_oa_rezim.DbValue = value.DbValue; }
    }
    public GInt16 a_mod
    {
      get { return m_oa_mod; }
      set { m_oa_mod.DbValue = value.DbValue; }
    }

    // == Common ==

    public GInt32 o_err_code
    {
      get { return GinErrCode; }
      set { GinErrCode.DbValue = value.DbValue; }
    }
    public GInt32 o_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue = value.DbValue; }
    }
    public GInt32 o_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue = value.DbValue; }
    }
    public GString o_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue = value.DbValue; }
    }
    public GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr.DbValue = value.DbValue; }
    }

    public GDateTime o_dat_zmena {
      get {return m_oo_dat_zmena;}
      set {m_oo_dat_zmena.DbValue = value.DbValue;}
    }

    /// <summary>
    /// Leaves the log number and com mode as they are, so their earlier values or the getter
    /// defaults go to the procedure.
    /// </summary>
    public void SetInParams(
      GString a_ixp,
      GString a_ixs_zup,
      GString a_ixs_spi,
      GInt16 a_rok_skartace,
      GInt16 a_rezim,
      GInt16 a_mod
      )
    {
      // All six checks run before any assignment, so a null argument throws without leaving the
      // fields partly updated.
      if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
      if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
      if (a_rok_skartace == null) { throw new GArgumentNullException("a_rok_skartace"); }
      if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
      if (a_mod == null) { throw new GArgumentNullException("a_mod"); }

      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      this.m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
      this.m_oa_rezim.DbValue = a_rezim.DbValue;
      this.m_oa_mod.DbValue = a_mod.DbValue;
    }

    /// <summary>
    /// Also sets the log number and com mode, which overrides both getter defaults.
    /// </summary>
    public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString a_ixp,
      GString a_ixs_zup,
      GString a_ixs_spi,
      GInt16 a_rok_skartace,
      GInt16 a_rezim,
      GInt16 a_mod
      )
    {
      if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
      if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
      if (a_rok_skartace == null) { throw new GArgumentNullException("a_rok_skartace"); }
      if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
      if (a_mod == null) { throw new GArgumentNullException("a_mod"); }

      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      this.m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
      this.m_oa_rezim.DbValue = a_rezim.DbValue;
      this.m_oa_mod.DbValue = a_mod.DbValue;
    }

    public void Execute()
    {
      SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // Reading through the properties applies the log-number and com-mode defaults here. This
      // list matches the in-array in DbExecute.
      SpDefineInParams(
        a_log_por_cislo,
        a_com_mode,
        a_ixp,
        a_ixs_zup,
        a_ixs_spi,
        a_rok_skartace,
        a_rezim,
        a_mod);

      // o_dat_zmena is bound last, after the five error members, in the same order as the
      // out-array in DbExecute.
      SpDefineOutParams(
        o_err_code,
        o_sql_err,
        o_isam_err,
        o_err_txt,
        o_lok_err,
        o_dat_zmena);
      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// Alternative to Execute that goes through base.DbExecute with a caller-supplied error
    /// location code. It does not itself call SpPrepare, SpExecute or CheckSpResult; any checking
    /// of the result is left to the base method.
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
      // Builds the in and out arrays from the properties, so the same defaults apply as in
      // Execute.
      base.DbExecute(a_error_location_code,
        this.OwnerName,
        this.PackageName,
        this.ProcedureName,
        new IGDbType[] {
        a_log_por_cislo,
        a_com_mode,
        a_ixp,
        a_ixs_zup,
        a_ixs_spi,
        a_rok_skartace,
        a_rezim,
        a_mod
        },
        new IGDbType[] {
        o_err_code,
        o_sql_err,
        o_isam_err,
        o_err_txt,
        o_lok_err,
        o_dat_zmena
        }
        );
    }

    /// <summary>
    /// The three arguments are ignored; this only calls Execute, never DbExecute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      this.Execute();
    }
  }
}
