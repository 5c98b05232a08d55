/*
 * Wraps one call to the database procedure SPG_SET_INF_ZVE_02 owned by VAS. Callers fill the
 * inputs through the properties or one of the two SetInParams overloads, then call Execute.
 * Execute prepares the call, binds thirteen in-values and five out-values, runs it and then calls
 * CheckSpResult. Each input lives in a private wrapper field whose SourceColumn matches the
 * procedure's parameter name. The five error out-parameters are members inherited from
 * GSpgLogicGinBase, renamed for this procedure in the constructor. Nothing clears the fields after
 * a call, so values set for one Execute stay in place for the next unless overwritten.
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
  public class gspg_set_inf_zve_02 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Each wrapper is created once with the instance and never reassigned; setters and SetInParams
    /// only write its DbValue, so the object Execute binds is always this same wrapper.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    private GString m_oa_ixs_zve = new GString(12) { SourceColumn = "a_ixs_zve" };
    private GInt16 m_oa_stav_zve = new GInt16() { SourceColumn = "a_stav_zve" };
    private GDateTime m_oa_dat_zve = new GDateTime() { SourceColumn = "a_dat_zve" };
    private GString m_oa_id_zve = new GString(100) { SourceColumn = "a_id_zve" };
    private GString m_oa_ixs_zmp_zve = new GString(12) { SourceColumn = "a_ixs_zmp_zve" };
    private GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn = "a_zapis_hist" };
    private GString m_oa_text_hist = new GString(254) { SourceColumn = "a_text_hist" };
    private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
    private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
    private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
    private GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };

    /// <summary>
    /// Sets the owner, an empty package name and the procedure name for the call. Gives the
    /// inherited error members the out-parameter names this procedure uses, which carry the v_
    /// prefix except for o_lok_err.
    /// </summary>
    public gspg_set_inf_zve_02(GDatabase db)
      : base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_SET_INF_ZVE_02";

      v_err_code.SourceColumn = "v_err_code";
      v_sql_err.SourceColumn = "v_sql_err";
      v_isam_err.SourceColumn = "v_isam_err";
      v_err_txt.SourceColumn = "v_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Chains to the main constructor with a null GDatabase.
    /// </summary>
    public gspg_set_inf_zve_02()
      : this((GDatabase)null)
    {
    }

    public GInt32 a_log_por_cislo
    {
      get
      {
        // On first read of an unset log number the getter stores SessionInfo.LogPorCislo in the
        // field; from then on the field is not null, so a later change to the session value is not
        // picked up by this instance.
        if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
        return m_oa_log_por_cislo;
      }
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }

    public GInt16 a_com_mode
    {
      get
      {
        // An unset com mode is stored as 0 on read, so Execute sends 0 rather than null when no
        // mode was given.
        if (m_oa_com_mode.IsNull)
        { m_oa_com_mode.DbValue = 0; }

        return m_oa_com_mode;
      }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }

    public GString a_ixs_zve
    {
      // The remaining inputs have no default: the getter returns the wrapper as it stands, so one
      // never set reaches the procedure unset.
      get { return m_oa_ixs_zve; }
      set { m_oa_ixs_zve.DbValue = value.DbValue; }
    }
    public GInt16 a_stav_zve
    {
      get { return m_oa_stav_zve; }
      set { m_oa_stav_zve.DbValue = value.DbValue; }
    }
    public GDateTime a_dat_zve
    {
      get { return m_oa_dat_zve; }
      set { m_oa_dat_zve.DbValue = value.DbValue; }
    }
    public GString a_id_zve
    {
      get { return m_oa_id_zve; }
      set { m_oa_id_zve.DbValue = value.DbValue; }
    }
    public GString a_ixs_zmp_zve
    {
      get { return m_oa_ixs_zmp_zve; }
      set { m_oa_ixs_zmp_zve.DbValue = value.DbValue; }
    }
    public GInt16 a_zapis_hist
    {
      get { return m_oa_zapis_hist; }
      set { m_oa_zapis_hist.DbValue = value.DbValue; }
    }
    public GString a_text_hist
    {
      get { return m_oa_text_hist; }
      set { m_oa_text_hist.DbValue = value.DbValue; }
    }
    public GString a_ixs_zmp
    {
      get { return m_oa_ixs_zmp; }
      set { m_oa_ixs_zmp.DbValue = value.DbValue; }
    }
    public GString a_ixs_lpc
    {
      get { return m_oa_ixs_lpc; }
      set { m_oa_ixs_lpc.DbValue = value.DbValue; }
    }
    public GInt16 a_typ_ag
    {
      get { return m_oa_typ_ag; }
      set { m_oa_typ_ag.DbValue = value.DbValue; }
    }
    public GInt64 a_ikc
    {
      get { return m_oa_ikc; }
      set { m_oa_ikc.DbValue = value.DbValue; }
    }

    // == Common ==

    public GInt32 v_err_code
    {
      // These five properties expose base-class members rather than own fields, so what the
      // procedure returns is read back from GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
      // GinLokErr.
      get { return GinErrCode; }
      set { GinErrCode.DbValue = value.DbValue; }
    }
    public GInt32 v_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue = value.DbValue; }
    }
    public GInt32 v_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue = value.DbValue; }
    }
    public GString v_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue = value.DbValue; }
    }
    public GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Sets the eleven procedure-specific inputs but leaves a_log_por_cislo and a_com_mode
    /// untouched. Execute then sends their earlier values, or the session log number and 0 supplied
    /// by the getters.
    /// </summary>
    public void SetInParams(
      GString a_ixs_zve,
      GInt16 a_stav_zve,
      GDateTime a_dat_zve,
      GString a_id_zve,
      GString a_ixs_zmp_zve,
      GInt16 a_zapis_hist,
      GString a_text_hist,
      GString a_ixs_zmp,
      GString a_ixs_lpc,
      GInt16 a_typ_ag,
      GInt64 a_ikc
      )
    {
      // Every argument is checked before anything is assigned, so a null wrapper reference throws
      // GArgumentNullException and leaves all fields as they were; a wrapper that holds a database
      // null passes.
      if (a_ixs_zve == null) { throw new GArgumentNullException("a_ixs_zve"); }
      if (a_stav_zve == null) { throw new GArgumentNullException("a_stav_zve"); }
      if (a_dat_zve == null) { throw new GArgumentNullException("a_dat_zve"); }
      if (a_id_zve == null) { throw new GArgumentNullException("a_id_zve"); }
      if (a_ixs_zmp_zve == null) { throw new GArgumentNullException("a_ixs_zmp_zve"); }
      if (a_zapis_hist == null) { throw new GArgumentNullException("a_zapis_hist"); }
      if (a_text_hist == null) { throw new GArgumentNullException("a_text_hist"); }
      if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
      if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
      if (a_typ_ag == null) { throw new GArgumentNullException("a_typ_ag"); }
      if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

      // Only DbValue is assigned into the existing fields; the caller's wrapper objects themselves
      // are not kept.
      this.m_oa_ixs_zve.DbValue = a_ixs_zve.DbValue;
      this.m_oa_stav_zve.DbValue = a_stav_zve.DbValue;
      this.m_oa_dat_zve.DbValue = a_dat_zve.DbValue;
      this.m_oa_id_zve.DbValue = a_id_zve.DbValue;
      this.m_oa_ixs_zmp_zve.DbValue = a_ixs_zmp_zve.DbValue;
      this.m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
      this.m_oa_text_hist.DbValue = a_text_hist.DbValue;
      this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
      this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
      this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
      this.m_oa_ikc.DbValue = a_ikc.DbValue;
    }

    /// <summary>
    /// Same as the shorter overload, but also sets the log number and com mode explicitly. This
    /// overrides the session and zero defaults of their getters.
    /// </summary>
    public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString a_ixs_zve,
      GInt16 a_stav_zve,
      GDateTime a_dat_zve,
      GString a_id_zve,
      GString a_ixs_zmp_zve,
      GInt16 a_zapis_hist,
      GString a_text_hist,
      GString a_ixs_zmp,
      GString a_ixs_lpc,
      GInt16 a_typ_ag,
      GInt64 a_ikc
      )
    {
      if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixs_zve == null) { throw new GArgumentNullException("a_ixs_zve"); }
      if (a_stav_zve == null) { throw new GArgumentNullException("a_stav_zve"); }
      if (a_dat_zve == null) { throw new GArgumentNullException("a_dat_zve"); }
      if (a_id_zve == null) { throw new GArgumentNullException("a_id_zve"); }
      if (a_ixs_zmp_zve == null) { throw new GArgumentNullException("a_ixs_zmp_zve"); }
      if (a_zapis_hist == null) { throw new GArgumentNullException("a_zapis_hist"); }
      if (a_text_hist == null) { throw new GArgumentNullException("a_text_hist"); }
      if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
      if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
      if (a_typ_ag == null) { throw new GArgumentNullException("a_typ_ag"); }
      if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixs_zve.DbValue = a_ixs_zve.DbValue;
      this.m_oa_stav_zve.DbValue = a_stav_zve.DbValue;
      this.m_oa_dat_zve.DbValue = a_dat_zve.DbValue;
      this.m_oa_id_zve.DbValue = a_id_zve.DbValue;
      this.m_oa_ixs_zmp_zve.DbValue = a_ixs_zmp_zve.DbValue;
      this.m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
      this.m_oa_text_hist.DbValue = a_text_hist.DbValue;
      this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
      this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
      this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
      this.m_oa_ikc.DbValue = a_ikc.DbValue;
    }

    public void Execute()
    {
      SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // Binds through the properties, not the fields, so the log-number and com-mode defaults are
      // filled in at this point, just before the call.
      SpDefineInParams(
        a_log_por_cislo,
        a_com_mode,
        a_ixs_zve,
        a_stav_zve,
        a_dat_zve,
        a_id_zve,
        a_ixs_zmp_zve,
        a_zapis_hist,
        a_text_hist,
        a_ixs_zmp,
        a_ixs_lpc,
        a_typ_ag,
        a_ikc);

      // The out list is the five inherited error members, so after Execute returns the results can
      // be read through v_err_code and the other common properties.
      SpDefineOutParams(
        v_err_code,
        v_sql_err,
        v_isam_err,
        v_err_txt,
        o_lok_err);
      SpExecute();
      // Runs only after SpExecute, so it sees the out-parameters as the call left them.
      CheckSpResult();
    }


    /// <summary>
    /// All three arguments are ignored; the call behaves exactly like Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      this.Execute();
    }
  }
}
