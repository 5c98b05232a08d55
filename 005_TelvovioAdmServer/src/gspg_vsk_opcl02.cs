namespace Telvovio.Adm.Server 
{
  using System;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Support.Database;
  using GeneratedBy = Telvovio.General.GeneratedBy;

  /// <summary>
  /// <para>Class representing pl/sql procedure <see cref="vas.spg_vsk_opcl02">spg_vsk_opcl02</see>.</para>
  /// <para>Generation date: 20.10.2025 13:10:17.</para>
  /// </summary>
  [Serializable]
  [System.Security.SecurityCritical]
  public class gspg_vsk_opcl02 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
  {

    // input parameters using their appropriate members only
    private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo", }; // NUMBER
    /// <summary>
    /// Left null until read; the getter then fills it with 0, so a caller never has to set it.
    /// </summary>
    private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode", }; // NUMBER
    /// <summary>
    /// Holds at most 12 characters, matching the VARCHAR2 width the procedure declares for the old
    /// version key.
    /// </summary>
    private GString m_oa_ixs_vsk_old = new GString(12) {SourceColumn = "a_ixs_vsk_old", }; // VARCHAR2
    private GString m_oa_ixs_vsk_new = new GString(12) {SourceColumn = "a_ixs_vsk_new", }; // VARCHAR2
    /// <summary>
    /// Has no getter default, so it stays null unless a SetInParams overload or the setter assigns
    /// it.
    /// </summary>
    private GInt16 m_oa_rezim = new GInt16 {SourceColumn = "a_rezim", }; // NUMBER

    // output parameters using their appropriate members only
    private GString m_oo_ixs_vsk_new = new GString(12) {SourceColumn = "o_ixs_vsk_new", }; // VARCHAR2

    /// <summary>
    /// <para>Constructor.</para>
    /// </summary>
    /// <param name="db">Database</param>
    public gspg_vsk_opcl02(GDatabase db) : base(db) 
    {
      // Owner, package and procedure name together form the call target; the empty package means a
      // standalone procedure is called.
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_vsk_opcl02";
      // The error outputs are shared members of the base class, so their column names must be
      // bound here rather than at declaration.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// <para>Constructor.</para>
    /// </summary>
    public gspg_vsk_opcl02() : this(null) {}

    /// <summary>
    /// <para>Property representing input parameter a_log_por_cislo of SP.</para>
    /// <para>If value of property isnot set, SessionInfo.LogPorCislo is returned.</para>
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get {
        // The session login number is copied in only while the field is null, so a value set
        // earlier, even one equal to the session's, is kept.
        if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = base.SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set {
        // Copies the value into the existing member instead of swapping the reference, so the
        // field keeps its SourceColumn binding.
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing input parameter a_com_mode of SP.</para>
    /// <para>If value of property isnot set, 0 is returned.</para>
    /// </summary>
    public GInt16 a_com_mode
    {
      get {
        // Once read, the field is no longer null, so later reads return the stored 0 rather than
        // applying the default again.
        if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing input parameter a_ixs_vsk_old of SP.</para>
    /// </summary>
    public GString a_ixs_vsk_old
    {
      get {
        return m_oa_ixs_vsk_old;
      }
      set {
        m_oa_ixs_vsk_old.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing input parameter a_ixs_vsk_new of SP.</para>
    /// </summary>
    public GString a_ixs_vsk_new
    {
      get {
        return m_oa_ixs_vsk_new;
      }
      set {
        m_oa_ixs_vsk_new.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing input parameter a_rezim of SP.</para>
    /// </summary>
    public GInt16 a_rezim
    {
      get {
        return m_oa_rezim;
      }
      set {
        m_oa_rezim.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// <para>Property representing output parameter o_err_code of SP.</para>
    /// </summary>
    public GInt32 o_err_code
    {
      get {
        return GinErrCode;
      }
      set {
        GinErrCode.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing output parameter o_sql_err of SP.</para>
    /// </summary>
    public GInt32 o_sql_err
    {
      get {
        return GinSqlErr;
      }
      set {
        GinSqlErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing output parameter o_isam_err of SP.</para>
    /// </summary>
    public GInt32 o_isam_err
    {
      get {
        return GinIsamErr;
      }
      set {
        GinIsamErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing output parameter o_err_txt of SP.</para>
    /// </summary>
    public GString o_err_txt
    {
      get {
        return GinTxtErr;
      }
      set {
        GinTxtErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing output parameter o_lok_err of SP.</para>
    /// </summary>
    public GString o_lok_err
    {
      get {
        return GinLokErr;
      }
      set {
        GinLokErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing output parameter o_ixs_vsk_new of SP.</para>
    /// </summary>
    public GString o_ixs_vsk_new
    {
      get {
        return m_oo_ixs_vsk_new;
      }
      set {
        m_oo_ixs_vsk_new.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// <para>Sets the minimum number of input parameters, which can be used for call of this pl/sql procedure.</para>    /// <para>Sets input parameters used for call of procedure <see cref="vas.spg_vsk_opcl02">spg_vsk_opcl02</see> using servers session information.</para>
    /// </summary>
    /// <param name="a_ixs_vsk_old">Value of input parameter <paramref name="a_ixs_vsk_old"/> of SP.</param>
    /// <param name="a_ixs_vsk_new">Value of input parameter <paramref name="a_ixs_vsk_new"/> of SP.</param>
    /// <param name="a_rezim">Value of input parameter <paramref name="a_rezim"/> of SP.</param>
    public void SetInParams(GString a_ixs_vsk_old, GString a_ixs_vsk_new, GInt16 a_rezim)
    { //1
      // Null wrappers are rejected before any field is written, so a failed call leaves all inputs
      // as they were.
      if(a_ixs_vsk_old == null) throw new GArgumentNullException("a_ixs_vsk_old");
      if(a_ixs_vsk_new == null) throw new GArgumentNullException("a_ixs_vsk_new");
      if(a_rezim == null) throw new GArgumentNullException("a_rezim");

      // Only the value is copied; a wrapper that holds a null DbValue passes the checks above and
      // sets the field to null.
      m_oa_ixs_vsk_old.DbValue = a_ixs_vsk_old.DbValue;
      m_oa_ixs_vsk_new.DbValue = a_ixs_vsk_new.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
    }

    /// <summary>
    /// <para>Sets input parameters used for call of procedure <see cref="vas.spg_vsk_opcl02">spg_vsk_opcl02</see>.</para>
    /// </summary>
    /// <param name="a_log_por_cislo">Value of input parameter <paramref name="a_log_por_cislo"/> of SP.</param>
    /// <param name="a_com_mode">Value of input parameter <paramref name="a_com_mode"/> of SP.</param>
    /// <param name="a_ixs_vsk_old">Value of input parameter <paramref name="a_ixs_vsk_old"/> of SP.</param>
    /// <param name="a_ixs_vsk_new">Value of input parameter <paramref name="a_ixs_vsk_new"/> of SP.</param>
    /// <param name="a_rezim">Value of input parameter <paramref name="a_rezim"/> of SP.</param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk_old, GString a_ixs_vsk_new, GInt16 a_rezim)
    { //1
      // All five inputs are checked first, so one null argument leaves no field half-updated.
      if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if(a_ixs_vsk_old == null) throw new GArgumentNullException("a_ixs_vsk_old");
      if(a_ixs_vsk_new == null) throw new GArgumentNullException("a_ixs_vsk_new");
      if(a_rezim == null) throw new GArgumentNullException("a_rezim");

      // An explicit login number set here overrides the session default, because the getter fills
      // the field only while it is null.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_vsk_old.DbValue = a_ixs_vsk_old.DbValue;
      m_oa_ixs_vsk_new.DbValue = a_ixs_vsk_new.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
    }

    //-----------------------------------
    /// <summary>
    /// <para>Executes the procedure <see cref="vas.spg_vsk_opcl02">spg_vsk_opcl02</see> using connection and timeout properties acquaired from session.</para>
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Going through the getters applies the login-number and com-mode defaults at call time; the
      // array order must match the procedure's parameter order.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo
        , a_com_mode
        , a_ixs_vsk_old
        , a_ixs_vsk_new
        , a_rezim
        }
      );
      // Output order must match the procedure signature: the five error fields first, then the new
      // version key.
      SpDefineOutParams(new IGDbType[] { o_err_code
        , o_sql_err
        , o_isam_err
        , o_err_txt
        , o_lok_err
        , o_ixs_vsk_new
        }
      );
      SpExecute();
      // Runs after SpExecute so that the error outputs have already been filled when the base
      // class evaluates them.
      CheckSpResult();
    }


    /// <summary>
    /// <para>Executes the procedure <see cref="vas.spg_vsk_opcl02">spg_vsk_opcl02</see> using a_errorLocationCode for error location with connection and timeout properties acquaired from session.</para>
    /// </summary>
    /// <param name="a_error_location_code">Error location code (<see href="SP/GErrCodes/GErrLo.cs">GErrLo.cs</see>)</param>
    public void DbExecute(int a_error_location_code)
    {
      ((GSpgLogicBase)this).DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName
        , new IGDbType[] { a_log_por_cislo
        , a_com_mode
        , a_ixs_vsk_old
        , a_ixs_vsk_new
        , a_rezim
        }
        , new IGDbType[] { o_err_code
        , o_sql_err
        , o_isam_err
        , o_err_txt
        , o_lok_err
        , o_ixs_vsk_new
        }
      );
    }
    //-----------------------------------

    /// <summary>
    /// <para>Only for development purposes.</para>
    /// </summary>
    /// <param name="AutoLog">...</param>
    /// <param name="AutoEndTrans">...</param>
    /// <param name="LogPorCislo">...</param>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // Ignores all three arguments and behaves exactly like Execute.
      Execute();
    }
  }
}
