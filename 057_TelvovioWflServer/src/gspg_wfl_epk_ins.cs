/*
 * Calls the stored procedure SPG_WFL_EPK_INS of owner VAS. The four in parameters are set by
 * property or SetInParams, then Execute prepares the call, defines inputs and five error outputs,
 * executes and checks the result. The error outputs read and write the base class's Gin members
 * rather than fields of this class. When read, a null log number takes the session's value and a
 * null com mode becomes 0.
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
  public class gspg_wfl_epk_ins : GSpgLogicGinBase, GSPGenerator470
  {
    // in params
    private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
    private GInt16 m_oa_com_mode      = new GInt16() {SourceColumn = "a_com_mode"};
    private GString m_oa_ixp          = new GString(12) {SourceColumn = "a_ixp"};
    private GInt32 m_oa_ser_cislo     = new GInt32() {SourceColumn = "a_ser_cislo"};
    // out params

    public gspg_wfl_epk_ins(GDatabase db)
      : base(db)
    {
			// These cs fields feed the OwnerName, PackageName and ProcedureName values that
			// Execute hands to SpPrepare.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFL_EPK_INS";
    }

    public gspg_wfl_epk_ins() : this(null) {}

    #region Properties without return value

    public GInt32 a_log_por_cislo
    {
			get 
			{
        // A null value is replaced by the session's LogPorCislo at first read and then stays in
        // the field.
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
          // Defaults a null com mode to 0 and stores it, so Execute sends 0 when no mode was set.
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
        // The setter keeps the caller's object; SetInParams copies DbValue into the object already
        // held.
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
    /// Error outputs share state with the base class through GinErrCode, GinSqlErr, GinIsamErr,
    /// GinTxtErr and GinLokErr.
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
      // Checks precede assignments, so a null argument throws GArgumentNullException before either
      // field changes; log number and com mode are left for their getters to default.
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
      // With all four checks first, any null argument leaves every field unchanged.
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
      // The in parameter getters run as this array is built, so defaults are applied here, just
      // before SpExecute and CheckSpResult.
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
    /// Obsolete, so callers get a compiler warning; it runs the same steps as Execute.
    /// </summary>
    [ Obsolete ]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }
  }
}
