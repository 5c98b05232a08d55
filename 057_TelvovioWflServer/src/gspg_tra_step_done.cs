/*
 * Runs SPG_TRA_STEP_DONE of owner VAS with seven inputs (the log number, mode, three string keys,
 * a sequence number and a short response code) and returns error details plus o_dat_zmena. Inputs
 * are held in private fields set by properties or by a five- or seven-argument SetInParams;
 * Execute then reads them through the properties, binds them with the outputs and runs the call.
 * Reading the log number or mode while null fills them from the session or with 0, which is how
 * the shorter overload gets them.
 */
using Telvovio.General;
//using Telvovio.General.Parsing; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Procedura Oracle	:	  VAS:SPG_TRA_STEP_DONE
  ///	Generovana       	:   15.01.2018 08:04:34
  /// </summary>
	[System.Security.SecurityCritical()]
  public class gspg_tra_step_done : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
  {
//Input parameters
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };//In
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };//In
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };//In
    private GString m_oa_ixs_tra = new GString(12) { SourceColumn = "a_ixs_tra" };//In
    private GString m_oa_ixs_drt = new GString(12) { SourceColumn = "a_ixs_drt" };//In
    private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };//In
    private GInt16 m_oa_response = new GInt16() { SourceColumn = "a_response" };//In

//Output parameters
    private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };//Out

    /// <summary>
    /// Sets the owner, empty package and procedure name; the supplied database, which may be null,
    /// goes to the base constructor.
    /// </summary>
    public gspg_tra_step_done(GDatabase db) : base(db)
    {
      this.csOwnerName="VAS";
      this.csPackageName="";
      this.csProcedureName="SPG_TRA_STEP_DONE";
    }

    public gspg_tra_step_done() : this(null) {}

    /// <summary>
    /// Log POR...
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // Lazy default: the first read while null copies SessionInfo.LogPorCislo into the field,
        // so a log number never set is taken from the session when Execute runs.
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set { m_oa_log_por_cislo = value; }
    }
    /// <summary>
    /// Mod komunik....
    /// Default value 0.
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
        // A null mode is replaced by 0 on read and kept.
        if (m_oa_com_mode.IsNull)
          m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set { m_oa_com_mode = value; }
    }
    /// <summary>
    /// Princip...
    /// Default value '$'.
    /// </summary>
    public GString a_ixp
    {
      get
      {
        return m_oa_ixp;
      }
      set { m_oa_ixp = value; }
    }
    /// <summary>
    /// Specificky...
    /// Default value '$'.
    /// </summary>
    public GString a_ixs_tra
    {
      get
      {
        return m_oa_ixs_tra;
      }
      // Assigning stores the given object itself, so values later written through SetInParams land
      // in the caller's instance.
      set { m_oa_ixs_tra = value; }
    }
    /// <summary>
    /// Specificky...
    /// Default value '$'.
    /// </summary>
    public GString a_ixs_drt
    {
      get
      {
        return m_oa_ixs_drt;
      }
      set { m_oa_ixs_drt = value; }
    }
    /// <summary>
    /// Poradove cislo TRA...
    /// Default value '$'.
    /// </summary>
    public GInt32 a_por_cislo
    {
      get
      {
        return m_oa_por_cislo;
      }
      set { m_oa_por_cislo = value; }
    }
    /// <summary>
    /// MX_RESULT...
    /// Default value 0.
    /// </summary>
    public GInt16 a_response
    {
      get
      {
        // No default is filled in here; a response never set is bound as the field stands.
        return m_oa_response;
      }
      set { m_oa_response = value; }
    }

    /// <summary>
    /// Each error output reads and writes the base's holder directly, so whatever the call leaves
    /// there is what these properties show.
    /// </summary>
    public GInt32 o_err_code
    {
      get { return this.GinErrCode; } set { this.GinErrCode = value; }
    }
    public GInt32 o_sql_err
    {
      get { return this.GinSqlErr; } set { this.GinSqlErr = value; }
    }
    public GInt32 o_isam_err
    {
      get { return this.GinIsamErr; } set { this.GinIsamErr = value; }
    }
    public GString o_err_txt
    {
      get { return this.GinTxtErr; } set { this.GinTxtErr = value; }
    }
    public GString o_lok_err
    {
      get { return this.GinLokErr; } set { this.GinLokErr = value; }
    }
    public GDateTime o_dat_zmena
    {
      get
      {
        return m_oo_dat_zmena;
      }
      set { m_oo_dat_zmena = value; }
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GString a_ixp, GString a_ixs_tra, GString a_ixs_drt, GInt32 a_por_cislo, GInt16 a_response)
    {
      // All five arguments are checked first; a null one throws before any field is written. The
      // log number and mode are not touched here.
      if (a_ixp==null)
        throw new GArgumentNullException("a_ixp");
      if (a_ixs_tra==null)
        throw new GArgumentNullException("a_ixs_tra");
      if (a_ixs_drt==null)
        throw new GArgumentNullException("a_ixs_drt");
      if (a_por_cislo==null)
        throw new GArgumentNullException("a_por_cislo");
      if (a_response==null)
        throw new GArgumentNullException("a_response");
      // Values are copied rather than the objects, so each field keeps its own object and column
      // name.
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_tra.DbValue = a_ixs_tra.DbValue;
      this.m_oa_ixs_drt.DbValue = a_ixs_drt.DbValue;
      this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      this.m_oa_response.DbValue = a_response.DbValue;
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_tra, GString a_ixs_drt, GInt32 a_por_cislo, GInt16 a_response)
    {
      if (a_log_por_cislo==null)
        throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode==null)
        throw new GArgumentNullException("a_com_mode");
      if (a_ixp==null)
        throw new GArgumentNullException("a_ixp");
      if (a_ixs_tra==null)
        throw new GArgumentNullException("a_ixs_tra");
      if (a_ixs_drt==null)
        throw new GArgumentNullException("a_ixs_drt");
      if (a_por_cislo==null)
        throw new GArgumentNullException("a_por_cislo");
      if (a_response==null)
        throw new GArgumentNullException("a_response");
      // Null values copied in here still let the lazy defaults fill in when Execute reads the
      // properties.
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_tra.DbValue = a_ixs_tra.DbValue;
      this.m_oa_ixs_drt.DbValue = a_ixs_drt.DbValue;
      this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      this.m_oa_response.DbValue = a_response.DbValue;
    }
    public void Execute()
    {
      // The steps run in this order: prepare by names, define inputs, define outputs, execute,
      // then CheckSpResult. The seven inputs follow the longer SetInParams order, and the six
      // outputs put the error holders before o_dat_zmena.
      this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp, this.a_ixs_tra, this.a_ixs_drt, this.a_por_cislo, this.a_response });
      this.SpDefineOutParams(new IGDbType[] { this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, this.o_dat_zmena });
      this.SpExecute();
      this.CheckSpResult();
    }
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // Ignores AutoLog, AutoEndTrans and LogPorCislo and just runs Execute.
      Execute();
    }
  }
}
