/*
 * Calls the stored procedure SPG_WFL_EPK_SPRI of owner VAS with seven in parameters. A caller sets
 * them through the properties or one of the two SetInParams overloads, then calls Execute, which
 * prepares the call, defines inputs and outputs, runs it and passes the outcome to CheckSpResult.
 * Only the five error outputs are defined, and they read and write the base class's Gin members,
 * so this class holds no result state of its own. A null log number is taken from the session and
 * a null com mode becomes 0 when Execute reads them.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.DbOwnerBase; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;


namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Each parameter field exists from construction with SourceColumn matching its property name;
  /// IsNull, not a null reference, is what the defaulting getters test.
  /// </summary>
  [ System.Security.SecurityCritical ]
  public class gspg_wfl_epk_spri : GSpgLogicGinBase, GSPGenerator470
  {
    // in params
    private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
    private GInt16 m_oa_com_mode      = new GInt16() {SourceColumn = "a_com_mode"};
    private GString m_oa_ixp          = new GString(12) {SourceColumn = "a_ixp"};
    private GInt32 m_oa_ser_cislo     = new GInt32() {SourceColumn = "a_ser_cislo"};
    private GInt16 m_oa_priorita      = new GInt16() {SourceColumn = "a_priorita"};
    private GString m_oa_ixs_fun_od   = new GString(12) {SourceColumn = "a_ixs_fun_od"};
    private GString m_oa_ixs_fun_komu = new GString(12) {SourceColumn = "a_ixs_fun_komu"};
    // out params

    public gspg_wfl_epk_spri(GDatabase db)
      : base(db)
    {
			// Execute later reads OwnerName, PackageName and ProcedureName from the base class for
			// SpPrepare; the values come from these cs fields.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFL_EPK_SPRI";
    }

    public gspg_wfl_epk_spri() : this(null) {}

    #region Properties without return value

    public GInt32 a_log_por_cislo
    {
			get 
			{
        // Filled from the session's LogPorCislo only when null, and written into the field, so
        // later reads return the same value even if the session changes.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo; 
			}
			set 
			{ 
        m_oa_log_por_cislo = value; 
			}
    }

    public GInt16 a_com_mode
    {
			get 
			{
        // A null mode is read as 0 and stored back; no other input besides the log number gets a
        // default.
        if (m_oa_com_mode.IsNull)
        {
          m_oa_com_mode.DbValue = 0;
        }
        return m_oa_com_mode; 
			}
			set 
			{ 
        m_oa_com_mode = value; 
			}
    }

    public GString a_ixp
    {
			get 
			{
        return m_oa_ixp; 
			}
			set 
			{ 
        // Setters swap in the caller's object, unlike SetInParams, which assigns DbValue into the
        // object already held.
        m_oa_ixp = value; 
			}
    }

    public GInt32 a_ser_cislo
    {
			get 
			{
        return m_oa_ser_cislo; 
			}
			set 
			{ 
        m_oa_ser_cislo = value; 
			}
    }

    /// <summary>
    /// No default here: if never set, this input is sent as it was created.
    /// </summary>
    public GInt16 a_priorita
    {
			get 
			{
        return m_oa_priorita; 
			}
			set 
			{ 
        m_oa_priorita = value; 
			}
    }

    public GString a_ixs_fun_od
    {
			get 
			{
        return m_oa_ixs_fun_od; 
			}
			set 
			{ 
        m_oa_ixs_fun_od = value; 
			}
    }

    public GString a_ixs_fun_komu
    {
			get 
			{
        return m_oa_ixs_fun_komu; 
			}
			set 
			{ 
        m_oa_ixs_fun_komu = value; 
			}
    }

    /// <summary>
    /// The error properties are views over base-class members, so a value set by the base shows
    /// here and a value set here changes the base.
    /// </summary>
    public GInt32 v_err_code
    {
      get { return GinErrCode; }
      set { GinErrCode = value; }
    }

    public GInt32 v_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr = value; }
    }

    public GInt32 v_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr = value; }
    }

    public GString v_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr = value; }
    }

    public GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr = value; }
    }

    #endregion

    public void SetInParams (
      GString a_ixp
      , GInt32 a_ser_cislo
      , GInt16 a_priorita
      , GString a_ixs_fun_od
      , GString a_ixs_fun_komu)
    {
      // All five checks run before any assignment, so a null argument throws
      // GArgumentNullException and nothing changes. Log number and com mode stay as they were and,
      // if null, are defaulted by their getters during Execute.
      if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ser_cislo == null) { throw new GArgumentNullException("a_ser_cislo"); }
      if (a_priorita == null) { throw new GArgumentNullException("a_priorita"); }
      if (a_ixs_fun_od == null) { throw new GArgumentNullException("a_ixs_fun_od"); }
      if (a_ixs_fun_komu == null) { throw new GArgumentNullException("a_ixs_fun_komu"); }

      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
      m_oa_priorita.DbValue = a_priorita.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
    }

    public void SetInParams (
      GInt32 a_log_por_cislo
      , GInt16 a_com_mode
      , GString a_ixp
      , GInt32 a_ser_cislo
      , GInt16 a_priorita
      , GString a_ixs_fun_od
      , GString a_ixs_fun_komu)
    {
      // Same all-checks-first rule with seven arguments, for callers that supply their own log
      // number and com mode.
      if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ser_cislo == null) { throw new GArgumentNullException("a_ser_cislo"); }
      if (a_priorita == null) { throw new GArgumentNullException("a_priorita"); }
      if (a_ixs_fun_od == null) { throw new GArgumentNullException("a_ixs_fun_od"); }
      if (a_ixs_fun_komu == null) { throw new GArgumentNullException("a_ixs_fun_komu"); }

      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
      m_oa_priorita.DbValue = a_priorita.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
    }

    public void Execute()
    {
      // Steps run as prepare, define inputs, define outputs, execute, check. The getters run while
      // the input array is built, which is where a null log number or com mode gets its default;
      // the other five are sent as held.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(new IGDbType[]{
          a_log_por_cislo
        , a_com_mode
        , a_ixp
        , a_ser_cislo
        , a_priorita
        , a_ixs_fun_od
        , a_ixs_fun_komu});

      // Only error outputs are defined, so after Execute the outcome is read from these five
      // properties.
      SpDefineOutParams(new IGDbType[]{
          v_err_code
        , v_sql_err
        , v_isam_err
        , v_err_txt
        , o_lok_err});

      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// Obsolete, so calls give a compiler warning; it runs the same steps as Execute.
    /// </summary>
    [ Obsolete ]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }
  }
}
