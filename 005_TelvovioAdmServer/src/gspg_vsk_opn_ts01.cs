namespace Telvovio.Adm.Server 
{
  using System;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Support.Database;
  using GeneratedBy = Telvovio.General.GeneratedBy;

  /// <summary>
  /// <para>Class representing pl/sql procedure <see cref="vas.spg_vsk_opn_ts01">spg_vsk_opn_ts01</see>.</para>
  /// <para>Generation date: 20.10.2025 13:10:17.</para>
  /// </summary>
  [Serializable]
  [System.Security.SecurityCritical]
  public class gspg_vsk_opn_ts01 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
  {

    // input parameters using their appropriate members only
    private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo", }; // NUMBER
    /// <summary>
    /// Left null until read; the getter then fills it with 0.
    /// </summary>
    private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode", }; // NUMBER
    /// <summary>
    /// Version key, at most 12 characters, matching the procedure's VARCHAR2 width.
    /// </summary>
    private GString m_oa_ixs_vsk = new GString(12) {SourceColumn = "a_ixs_vsk", }; // VARCHAR2

    // output parameters using their appropriate members only
    private GString m_oo_ixs_spn = new GString(12) {SourceColumn = "o_ixs_spn", }; // VARCHAR2
    /// <summary>
    /// Output column name as the procedure declares it; it returns a DATE alongside the
    /// parameter-set key.
    /// </summary>
    private GDateTime m_ooutparam_7 = new GDateTime {SourceColumn = "outparam_7", }; // DATE

    /// <summary>
    /// <para>Constructor.</para>
    /// </summary>
    /// <param name="db">Database</param>
    public gspg_vsk_opn_ts01(GDatabase db) : base(db) 
    {
      // An empty package name means the standalone procedure vas.spg_vsk_opn_ts01 is called.
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_vsk_opn_ts01";
      // The error outputs belong to the base class, so their column names are bound here.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// <para>Constructor.</para>
    /// </summary>
    public gspg_vsk_opn_ts01() : this(null) {}

    /// <summary>
    /// <para>Property representing input parameter a_log_por_cislo of SP.</para>
    /// <para>If value of property isnot set, SessionInfo.LogPorCislo is returned.</para>
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get {
        // Falls back to the session login number only while the field is null; a value set
        // explicitly is kept.
        if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = base.SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set {
        // Copies into the existing member so that its SourceColumn binding stays in place.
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
        // Default 0 applies once; after the first read the field holds 0 and is no longer null.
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
    /// <para>Property representing output parameter o_ixs_spn of SP.</para>
    /// </summary>
    public GString o_ixs_spn
    {
      get {
        return m_oo_ixs_spn;
      }
      set {
        m_oo_ixs_spn.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// <para>Property representing output parameter outparam_7 of SP.</para>
    /// </summary>
    public GDateTime outparam_7
    {
      get {
        return m_ooutparam_7;
      }
      set {
        m_ooutparam_7.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// <para>Sets the minimum number of input parameters, which can be used for call of this pl/sql procedure.</para>    /// <para>Sets input parameters used for call of procedure <see cref="vas.spg_vsk_opn_ts01">spg_vsk_opn_ts01</see> using servers session information.</para>
    /// </summary>
    /// <param name="a_ixs_vsk">Value of input parameter <paramref name="a_ixs_vsk"/> of SP.</param>
    public void SetInParams(GString a_ixs_vsk)
    { //1
      // Throws before writing, so on failure the input keeps its previous value.
      if(a_ixs_vsk == null) throw new GArgumentNullException("a_ixs_vsk");

      m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
    }

    /// <summary>
    /// <para>Sets input parameters used for call of procedure <see cref="vas.spg_vsk_opn_ts01">spg_vsk_opn_ts01</see>.</para>
    /// </summary>
    /// <param name="a_log_por_cislo">Value of input parameter <paramref name="a_log_por_cislo"/> of SP.</param>
    /// <param name="a_com_mode">Value of input parameter <paramref name="a_com_mode"/> of SP.</param>
    /// <param name="a_ixs_vsk">Value of input parameter <paramref name="a_ixs_vsk"/> of SP.</param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk)
    { //1
      // All arguments are checked before any field changes.
      if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if(a_ixs_vsk == null) throw new GArgumentNullException("a_ixs_vsk");

      // An explicit login number here takes precedence over the session default in the getter.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
    }

    //-----------------------------------
    /// <summary>
    /// <para>Executes the procedure <see cref="vas.spg_vsk_opn_ts01">spg_vsk_opn_ts01</see> using connection and timeout properties acquaired from session.</para>
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Inputs go through the getters so the defaults are applied; their order must follow the
      // procedure's parameter order.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo
        , a_com_mode
        , a_ixs_vsk
        }
      );
      // Positional order: the five error fields, then the set key, then the DATE output.
      SpDefineOutParams(new IGDbType[] { o_err_code
        , o_sql_err
        , o_isam_err
        , o_err_txt
        , o_lok_err
        , o_ixs_spn
        , outparam_7
        }
      );
      SpExecute();
      // Evaluated after execution, when the error outputs have been filled.
      CheckSpResult();
    }

    /// <summary>
    /// <para>Executes the procedure <see cref="vas.spg_vsk_opn_ts01">spg_vsk_opn_ts01</see> using a_errorLocationCode for error location with connection and timeout properties acquaired from session.</para>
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
        , o_ixs_spn
        , outparam_7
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
