namespace Telvovio.Adm.Server 
{
  using System;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Support.Database;
  using GeneratedBy = Telvovio.General.GeneratedBy;

  /// <summary>
  /// <para>Class representing pl/sql procedure <see cref="vas.spg_vsk_tst_child">spg_vsk_tst_child</see>.</para>
  /// <para>Generation date: 20.10.2025 13:10:17.</para>
  /// </summary>
  [Serializable]
  [System.Security.SecurityCritical]
  public class gspg_vsk_tst_child : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
  {

    // input parameters using their appropriate members only
    private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo", }; // NUMBER
    /// <summary>
    /// Null until read; the getter supplies 0.
    /// </summary>
    private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode", }; // NUMBER
    /// <summary>
    /// Version key, at most 12 characters, matching the VARCHAR2 width.
    /// </summary>
    private GString m_oa_ixs_vsk = new GString(12) {SourceColumn = "a_ixs_vsk", }; // VARCHAR2

    // output parameters using their appropriate members only
    private GInt16 m_oo_tst_result = new GInt16 {SourceColumn = "o_tst_result", }; // NUMBER

    /// <summary>
    /// <para>Constructor.</para>
    /// </summary>
    /// <param name="db">Database</param>
    public gspg_vsk_tst_child(GDatabase db) : base(db) 
    {
      // An empty package name means a standalone procedure is called.
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_vsk_tst_child";
      // Binds the column names of the error outputs shared from the base class.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// <para>Constructor.</para>
    /// </summary>
    public gspg_vsk_tst_child() : this(null) {}

    /// <summary>
    /// <para>Property representing input parameter a_log_por_cislo of SP.</para>
    /// <para>If value of property isnot set, SessionInfo.LogPorCislo is returned.</para>
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get {
        // The session login number is used only while no value has been set.
        if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = base.SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set {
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
        // The field holds 0 after the first read, so the default is applied only once.
        if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing input parameter a_ixs_vsk of SP.</para>
    /// </summary>
    public GString a_ixs_vsk
    {
      get {
        return m_oa_ixs_vsk;
      }
      set {
        m_oa_ixs_vsk.DbValue = value.DbValue;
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
    /// <para>Property representing output parameter o_tst_result of SP.</para>
    /// </summary>
    public GInt16 o_tst_result
    {
      get {
        return m_oo_tst_result;
      }
      set {
        m_oo_tst_result.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// <para>Sets the minimum number of input parameters, which can be used for call of this pl/sql procedure.</para>    /// <para>Sets input parameters used for call of procedure <see cref="vas.spg_vsk_tst_child">spg_vsk_tst_child</see> using servers session information.</para>
    /// </summary>
    /// <param name="a_ixs_vsk">Value of input parameter <paramref name="a_ixs_vsk"/> of SP.</param>
    public void SetInParams(GString a_ixs_vsk)
    { //1
      // A null argument throws before any field is written.
      if(a_ixs_vsk == null) throw new GArgumentNullException("a_ixs_vsk");

      m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
    }

    /// <summary>
    /// <para>Sets input parameters used for call of procedure <see cref="vas.spg_vsk_tst_child">spg_vsk_tst_child</see>.</para>
    /// </summary>
    /// <param name="a_log_por_cislo">Value of input parameter <paramref name="a_log_por_cislo"/> of SP.</param>
    /// <param name="a_com_mode">Value of input parameter <paramref name="a_com_mode"/> of SP.</param>
    /// <param name="a_ixs_vsk">Value of input parameter <paramref name="a_ixs_vsk"/> of SP.</param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk)
    { //1
      // Every argument is checked before assignment, so failures leave the state unchanged.
      if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if(a_ixs_vsk == null) throw new GArgumentNullException("a_ixs_vsk");

      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
    }

    //-----------------------------------
    /// <summary>
    /// <para>Executes the procedure <see cref="vas.spg_vsk_tst_child">spg_vsk_tst_child</see> using connection and timeout properties acquaired from session.</para>
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Order must follow the procedure's parameter list; the getters apply the defaults.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo
        , a_com_mode
        , a_ixs_vsk
        }
      );
      // The test result comes last, after the five error fields.
      SpDefineOutParams(new IGDbType[] { o_err_code
        , o_sql_err
        , o_isam_err
        , o_err_txt
        , o_lok_err
        , o_tst_result
        }
      );
      SpExecute();
      // Checked after execution, when the outputs have been filled.
      CheckSpResult();
    }

    /// <summary>
    /// <para>Executes the procedure <see cref="vas.spg_vsk_tst_child">spg_vsk_tst_child</see> using a_errorLocationCode for error location with connection and timeout properties acquaired from session.</para>
    /// </summary>
    /// <param name="a_error_location_code">Error location code (<see href="SP/GErrCodes/GErrLo.cs">GErrLo.cs</see>)</param>
    public void DbExecute(int a_error_location_code)
    {
      ((GSpgLogicBase)this).DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName
        , new IGDbType[] { a_log_por_cislo
        , a_com_mode
        , a_ixs_vsk
        }
        , new IGDbType[] { o_err_code
        , o_sql_err
        , o_isam_err
        , o_err_txt
        , o_lok_err
        , o_tst_result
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
      // The arguments are not used.
      Execute();
    }
  }
}
