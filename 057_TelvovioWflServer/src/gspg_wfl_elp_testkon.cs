/*
 * Calls the stored procedure SPG_WFL_ELP_TESTKON of owner VAS through the GSpgLogicGinBase
 * machinery. A caller fills the five in parameters, through the properties or one of the
 * SetInParams overloads, and then calls Execute. Execute prepares the call, registers the inputs
 * and nine outputs in a fixed order, runs it and passes the outcome to CheckSpResult. The five
 * error outputs are not fields of this class but views over the base class's Gin error members, so
 * they share that state; the four result outputs live in private fields.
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
  /// Every parameter field is created at declaration with SourceColumn equal to the name of its
  /// public property, so a field object exists before any input is given and emptiness is tested
  /// with IsNull.
  /// </summary>
  [ System.Security.SecurityCritical ]
  public class gspg_wfl_elp_testkon : GSpgLogicGinBase, GSPGenerator470
  {
    // in params
    private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
    private GInt16 m_oa_com_mode      = new GInt16() {SourceColumn = "a_com_mode"};
    private GString m_oa_ixb          = new GString(12) {SourceColumn = "a_ixb"};
    private GString m_oa_ixs_ulo         = new GString(12) {SourceColumn = "a_ixs_ulo"};
    private GInt16 m_oa_zapis_tab          = new GInt16() {SourceColumn = "a_zapis_tab"};
    // out params
    private GString m_ov_ixs_ulo_pre        = new GString(12) {SourceColumn = "v_ixs_ulo_pre"};
    private GInt32 m_ov_ser_cislo_pre = new GInt32() {SourceColumn = "v_ser_cislo_pre"};
    private GString m_ov_soubor       = new GString(254) {SourceColumn = "v_soubor"};
    private GString m_ov_soubor_pri        = new GString(50) {SourceColumn = "v_soubor_pri"};

    /// <summary>
    /// Stores owner, empty package and procedure name in the base class's cs fields; Execute later
    /// hands OwnerName, PackageName and ProcedureName to SpPrepare.
    /// </summary>
    public gspg_wfl_elp_testkon(GDatabase db)
      : base(db)
    {
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFL_ELP_TESTKON";
    }

    public gspg_wfl_elp_testkon() : this(null) {}

    #region Properties without return value

    public GInt32 a_log_por_cislo
    {
			get 
			{
        // A still-null value is filled from the session's LogPorCislo when first read, and because
        // the field itself is changed, the value stays fixed for later reads. Execute reads this
        // getter, so an unset value is defaulted at execution time.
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
        // Only this input and a_log_por_cislo have defaults; writing 0 into the field makes it
        // stick for later reads.
        if (m_oa_com_mode.IsNull)
        {
          m_oa_com_mode.DbValue = 0;
        }
        return m_oa_com_mode; 
			}
			set 
			{ 
        // The setter stores the caller's object itself in place of the field object, whereas
        // SetInParams assigns DbValue into the existing one.
        m_oa_com_mode = value; 
			}
    }

    public GString a_ixb
    {
			get 
			{
        return m_oa_ixb; 
			}
			set 
			{ 
        m_oa_ixb = value; 
			}
    }

    public GString a_ixs_ulo
    {
			get 
			{
        return m_oa_ixs_ulo; 
			}
			set 
			{ 
        m_oa_ixs_ulo = value; 
			}
    }

    public GInt16 a_zapis_tab
    {
			get 
			{
        return m_oa_zapis_tab; 
			}
			set 
			{ 
        m_oa_zapis_tab = value; 
			}
    }

    /// <summary>
    /// The error outputs read and write the base class's GinErrCode, GinSqlErr, GinIsamErr,
    /// GinTxtErr and GinLokErr, so a change on either side shows on the other.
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

    #region Properties with return value

    public GString v_ixs_ulo_pre
    {
			get 
			{
        return m_ov_ixs_ulo_pre; 
			}
			set 
			{ 
        m_ov_ixs_ulo_pre = value; 
			}
    }

    public GInt32 v_ser_cislo_pre
    {
			get 
			{
        return m_ov_ser_cislo_pre; 
			}
			set 
			{ 
        m_ov_ser_cislo_pre = value; 
			}
    }

    public GString v_soubor
    {
			get 
			{
        return m_ov_soubor; 
			}
			set 
			{ 
        m_ov_soubor = value; 
			}
    }

    public GString v_soubor_pri
    {
			get 
			{
        return m_ov_soubor_pri; 
			}
			set 
			{ 
        m_ov_soubor_pri = value; 
			}
    }

    #endregion

    public void SetInParams (
      GString a_ixb
      , GString a_ixs_ulo
      , GInt16 a_zapis_tab)
    {
      // Every null check runs before any assignment, so a null argument throws
      // GArgumentNullException and leaves every field as it was. The log number and com mode are
      // left untouched and, if still null, are defaulted by their getters when Execute runs.
      if (a_ixb == null) { throw new GArgumentNullException("a_ixb"); }
      if (a_ixs_ulo == null) { throw new GArgumentNullException("a_ixs_ulo"); }
      if (a_zapis_tab == null) { throw new GArgumentNullException("a_zapis_tab"); }

      m_oa_ixb.DbValue = a_ixb.DbValue;
      m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
      m_oa_zapis_tab.DbValue = a_zapis_tab.DbValue;
    }

    public void SetInParams (
      GInt32 a_log_por_cislo
      , GInt16 a_com_mode
      , GString a_ixb
      , GString a_ixs_ulo
      , GInt16 a_zapis_tab)
    {
      // This overload also takes the log number and com mode, for a caller that needs values other
      // than the getter defaults.
      if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if (a_ixb == null) { throw new GArgumentNullException("a_ixb"); }
      if (a_ixs_ulo == null) { throw new GArgumentNullException("a_ixs_ulo"); }
      if (a_zapis_tab == null) { throw new GArgumentNullException("a_zapis_tab"); }

      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixb.DbValue = a_ixb.DbValue;
      m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
      m_oa_zapis_tab.DbValue = a_zapis_tab.DbValue;
    }

    public void Execute()
    {
      // The steps run in this order: prepare, define inputs, define outputs, execute, check. The
      // getters run while the arrays are built, which is where a null log number or com mode is
      // defaulted.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(new IGDbType[]{
          a_log_por_cislo
        , a_com_mode
        , a_ixb
        , a_ixs_ulo
        , a_zapis_tab});

      // The five error views come first, then the four result fields of this class.
      SpDefineOutParams(new IGDbType[]{
          v_err_code
        , v_sql_err
        , v_isam_err
        , v_err_txt
        , o_lok_err
        , v_ixs_ulo_pre
        , v_ser_cislo_pre
        , v_soubor
        , v_soubor_pri});

      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// Marked Obsolete, so callers get a compiler warning; it runs the same steps as Execute.
    /// </summary>
    [ Obsolete ]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }
  }
}
