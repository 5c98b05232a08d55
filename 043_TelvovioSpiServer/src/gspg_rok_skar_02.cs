namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Pomocna SP vraci rok skartace spisu; SPG_ROK_SKAR_02; procedura je na cestě VAS\gspg_rok_skar_02
  /// <para>Další popis a parametry naleznete na cestě VAS\gspg_rok_skar_02</para>
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_rok_skar_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region "Private sloupecky"
    /// <summary>
    /// All inputs and both year outputs are readonly holders created in the constructor. Values are
    /// copied into them through DbValue.
    /// </summary>
    private readonly Telvovio.General.GInt32 m_oa_log_por_cislo;
    private readonly Telvovio.General.GInt16 m_oa_com_mode;
    private readonly Telvovio.General.GString m_oa_ixs_zup;
    private readonly Telvovio.General.GString m_oa_ixs_spi;
    private readonly Telvovio.General.GInt16 m_oa_rezim;
    /// <summary>
    /// Both years are GInt16 in YYYY form. A year such as 2035 fits well below the 32767 limit of a
    /// 16-bit integer.
    /// </summary>
    private readonly Telvovio.General.GInt16 m_oo_rok_skartace;
    private readonly Telvovio.General.GInt16 m_oo_rok_predani_spra;
    #endregion
    /// <summary>
    /// Inicializační konstruktor
    /// </summary>
    /// <param name="db">Databázové připojení</param>
    public gspg_rok_skar_02(Telvovio.Support.Database.GDatabase db) : base(db)
    {
      m_oa_log_por_cislo = new Telvovio.General.GInt32 { SourceColumn = "a_log_por_cislo" };
      m_oa_com_mode = new Telvovio.General.GInt16 { SourceColumn = "a_com_mode" };
      // The lending file index and the file index are each limited to 12 characters.
      m_oa_ixs_zup = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_zup" };
      m_oa_ixs_spi = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_spi" };
      m_oa_rezim = new Telvovio.General.GInt16 { SourceColumn = "a_rezim" };
      m_oo_rok_skartace = new Telvovio.General.GInt16 { SourceColumn = "o_rok_skartace" };
      m_oo_rok_predani_spra = new Telvovio.General.GInt16 { SourceColumn = "o_rok_predani_spra" };
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_ROK_SKAR_02";
      // The error outputs are inherited Gin* fields renamed here with the o_ prefix.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    /// <summary>
    /// Defaultní konstruktor
    /// </summary>
    public gspg_rok_skar_02() : this(null)
    {
    }
    #region "Sloupecky"
    /// <summary>
    /// a_log_por_cislo; log. por. c.; IN-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // When the field is null, the first read stores the session's log number. That value then
        // sticks for the rest of this instance's life.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      set
      {
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// a_com_mode; režim; IN-Telvovio.General.GInt16; ENUM:{0=NORMAL, 1=HIGH SPEED}
    /// </summary>
    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // A null mode is stored as 0 (NORMAL) on first read, so Execute always binds a value for
        // it.
        if (m_oa_com_mode.IsNull)
        {
          m_oa_com_mode.DbValue = 0;
        }
        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// a_ixs_zup; index spisu, který zapůjčil spis; IN-Telvovio.General.GString
    /// </summary>
    public Telvovio.General.GString a_ixs_zup
    {
      get
      {
        return m_oa_ixs_zup;
      }
      set
      {
        // Assigning null here throws NullReferenceException from value.DbValue, not
        // GArgumentNullException.
        m_oa_ixs_zup.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// a_ixs_spi; Index spisu; IN-Telvovio.General.GString
    /// </summary>
    public Telvovio.General.GString a_ixs_spi
    {
      get
      {
        return m_oa_ixs_spi;
      }
      set
      {
        m_oa_ixs_spi.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// a_rezim; Standard  nebo posilany do spr; IN-Telvovio.General.GInt16; ENUM:{0=ROK STANDARD, 1=ROK PREDANI SPRAVCI}
    /// </summary>
    public Telvovio.General.GInt16 a_rezim
    {
      get
      {
        // a_rezim gets no default: 0 selects the standard year and 1 the year of handover to the
        // administrator, and an unset value is bound as null.
        return m_oa_rezim;
      }
      set
      {
        m_oa_rezim.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// o_err_code; err_code; OUT-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 o_err_code
    {
      get
      {
        return GinErrCode;
      }
      set
      {
        GinErrCode.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// o_sql_err; gfn_sqlcode; OUT-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 o_sql_err
    {
      get
      {
        return GinSqlErr;
      }
      set
      {
        GinSqlErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// o_isam_err; ISAM kód aktuální thread; OUT-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 o_isam_err
    {
      get
      {
        return GinIsamErr;
      }
      set
      {
        GinIsamErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// o_err_txt; err_text; OUT-Telvovio.General.GString
    /// </summary>
    public Telvovio.General.GString o_err_txt
    {
      get
      {
        return GinTxtErr;
      }
      set
      {
        GinTxtErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// o_lok_err; o_lok_err; OUT-Telvovio.General.GString
    /// </summary>
    public Telvovio.General.GString o_lok_err
    {
      get
      {
        return GinLokErr;
      }
      set
      {
        GinLokErr.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// o_rok_skartace; rok_skartace do formatu YYYY; OUT-Telvovio.General.GInt16
    /// </summary>
    public Telvovio.General.GInt16 o_rok_skartace
    {
      get
      {
        return m_oo_rok_skartace;
      }
      set
      {
        m_oo_rok_skartace.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// o_rok_predani_spra; rok predani spravci do formatu YYYY; OUT-Telvovio.General.GInt16
    /// </summary>
    public Telvovio.General.GInt16 o_rok_predani_spra
    {
      get
      {
        return m_oo_rok_predani_spra;
      }
      set
      {
        m_oo_rok_predani_spra.DbValue = value.DbValue;
      }
    }
    #endregion
    #region "Methods"
    /// <summary>
    /// SPG_ROK_SKAR_02 SP_DEF_IN
    /// </summary>
    ///<param name="a_ixs_zup">index spisu, který zapůjčil spis</param>
    ///<param name="a_ixs_spi">Index spisu</param>
    ///<param name="a_rezim">Standard  nebo posilany do spr</param>
    public void SetInParams(Telvovio.General.GString a_ixs_zup, Telvovio.General.GString a_ixs_spi, Telvovio.General.GInt16 a_rezim)
    {
      // All three arguments are checked before any is assigned, so a null argument throws without
      // partly overwriting the inputs.
      if (a_ixs_zup == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_ixs_zup");
      }
      if (a_ixs_spi == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_ixs_spi");
      }
      if (a_rezim == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_rezim");
      }
      // This overload keeps the existing log number and mode. When they were never set, their
      // getters fill in the session number and 0.
      m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
    }
    /// <summary>
    /// SPG_ROK_SKAR_02 SP_DEF_IN
    /// </summary>
    ///<param name="a_log_por_cislo">log. por. c.</param>
    ///<param name="a_com_mode">režim</param>
    ///<param name="a_ixs_zup">index spisu, který zapůjčil spis</param>
    ///<param name="a_ixs_spi">Index spisu</param>
    ///<param name="a_rezim">Standard  nebo posilany do spr</param>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_zup, Telvovio.General.GString a_ixs_spi, Telvovio.General.GInt16 a_rezim)
    {
      if (a_log_por_cislo == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_com_mode");
      }
      if (a_ixs_zup == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_ixs_zup");
      }
      if (a_ixs_spi == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_ixs_spi");
      }
      if (a_rezim == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_rezim");
      }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
    }

    /// <summary>
    /// Volání procedury
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // The getters evaluated here apply the log number and mode defaults. The inputs reach
      // SpDefineInParams in this order.
      SpDefineInParams(new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixs_spi, a_rezim });
      // The two year outputs come after the five error outputs and are filled by SpExecute.
      SpDefineOutParams(new Telvovio.General.IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_rok_skartace, o_rok_predani_spra });
      SpExecute();
      // The result check follows SpExecute, when the error outputs hold the procedure's values.
      CheckSpResult();
    }
    /// <summary>
    /// Volání procedury se spr. ginovskym nastavenim
    /// </summary>
    /// <param name="AutoLog">AutoLog; Automaticky logovat provedeni procedury do databaze; (bool)</param>
    /// <param name="AutoEndTrans">AutoEndTrans; Automaticky potvrzovat (COMMIT) bezici sql transakci; (bool)</param>
    /// <param name="LogPorCislo">LogPorCislo; Cislo logovaci polozky v databazi (ginovsky par SessionInfo.LogPorCislo); (int)</param>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // This delegates to Execute without passing on AutoLog, AutoEndTrans or LogPorCislo.
      Execute();
    }
    #endregion
  }
}
