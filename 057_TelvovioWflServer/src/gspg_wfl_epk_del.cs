/*
 * Calls the stored procedure SPG_WFL_EPK_DEL of owner VAS. A caller sets four in parameters, by
 * property or SetInParams, then calls Execute, which prepares the call, defines inputs and
 * outputs, executes and checks the result. No result outputs are defined; the only outputs are
 * five error views over the base class's Gin members. A null log number is taken from the session
 * and a null com mode becomes 0 when read.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.DbOwnerBase; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;


namespace Telvovio.Wfl.Server
{
  [ System.Security.SecurityCritical ]
  public class gspg_wfl_epk_del : GSpgLogicGinBase, GSPGenerator470
  {
    // in params
    private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
    private GInt16 m_oa_com_mode      = new GInt16() {SourceColumn = "a_com_mode"};
    private GString m_oa_ixp          = new GString(12) {SourceColumn = "a_ixp"};
    private GInt32 m_oa_ser_cislo     = new GInt32() {SourceColumn = "a_ser_cislo"};
    // out params

    public gspg_wfl_epk_del(GDatabase db)
      : base(db)
    {
			// Execute passes OwnerName, PackageName and ProcedureName to SpPrepare after these cs
			// fields are set here.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFL_EPK_DEL";
    }

    public gspg_wfl_epk_del() : this(null) {}

    #region Properties without return value

    public GInt32 a_log_por_cislo
    {
			get 
			{
        // Filled from the session's LogPorCislo only while still null; the field keeps that value
        // for later reads.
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
        if (m_oa_com_mode.IsNull)
        {
          // A null com mode is read as 0, and the 0 is written back into the field.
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
        // Replaces the field object with the caller's, unlike SetInParams, which assigns DbValue
        // into the existing object.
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
    /// The error properties are views over the base class's Gin members, so setting one changes the
    /// base state.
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
      , GInt32 a_ser_cislo)
    {
      // Both checks run before either assignment, so one null argument throws and leaves both
      // fields unchanged; log number and com mode keep whatever they held.
      if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ser_cislo == null) { throw new GArgumentNullException("a_ser_cislo"); }

      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
    }

    public void SetInParams (
      GInt32 a_log_por_cislo
      , GInt16 a_com_mode
      , GString a_ixp
      , GInt32 a_ser_cislo)
    {
      // All four checks precede the assignments, so a null anywhere aborts with no partial update.
      if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
      if (a_ser_cislo == null) { throw new GArgumentNullException("a_ser_cislo"); }

      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
    }

    public void Execute()
    {
      // Prepare, define inputs, define outputs, execute and check run in that order; reading the
      // getters here defaults a null log number or com mode.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(new IGDbType[]{
          a_log_por_cislo
        , a_com_mode
        , a_ixp
        , a_ser_cislo});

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
    /// Obsolete, so callers get a compiler warning; the steps it runs are those of Execute.
    /// </summary>
    [ Obsolete ]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }
  }
}
