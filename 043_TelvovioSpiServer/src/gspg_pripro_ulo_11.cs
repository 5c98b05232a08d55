namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Objekt pro ulozeni spisu do uloziste; SPG_PRIPRO_ULO_11; procedura je na cestě VAS\gspg_pripro_ulo_11
  /// <para>Další popis a parametry naleznete na cestě VAS\gspg_pripro_ulo_11</para>
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_pripro_ulo_11 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region "Private sloupecky"
    /// <summary>
    /// The four input holders are created once in the constructor and are never replaced. Setters
    /// and SetInParams copy DbValue into them, so the objects bound in Execute are always these
    /// same instances.
    /// </summary>
    private readonly Telvovio.General.GInt32 m_oa_log_por_cislo;
    private readonly Telvovio.General.GInt16 m_oa_com_mode;
    private readonly Telvovio.General.GString m_oa_ixs_spi;
    private readonly Telvovio.General.GInt16 m_oa_vlastni;
    #endregion
    /// <summary>
    /// Inicializační konstruktor
    /// </summary>
    /// <param name="db">Databázové připojení</param>
    public gspg_pripro_ulo_11(Telvovio.Support.Database.GDatabase db) : base(db)
    {
      m_oa_log_por_cislo = new Telvovio.General.GInt32 { SourceColumn = "a_log_por_cislo" };
      m_oa_com_mode = new Telvovio.General.GInt16 { SourceColumn = "a_com_mode" };
      // The file index holds up to 20 characters, wider than the 12-character indexes used by the
      // sibling wrappers.
      m_oa_ixs_spi = new Telvovio.General.GString(20) { SourceColumn = "a_ixs_spi" };
      m_oa_vlastni = new Telvovio.General.GInt16 { SourceColumn = "a_vlastni" };
      // The owner, package and procedure names are passed to SpPrepare through OwnerName,
      // PackageName and ProcedureName. The package is an empty string here.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_PRIPRO_ULO_11";
      // These error outputs are inherited Gin* fields. Only their SourceColumn is set here, using
      // the v_ prefix this procedure uses.
      v_err_code.SourceColumn = "v_err_code";
      v_sql_err.SourceColumn = "v_sql_err";
      v_isam_err.SourceColumn = "v_isam_err";
      v_err_txt.SourceColumn = "v_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    /// <summary>
    /// Defaultní konstruktor
    /// </summary>
    public gspg_pripro_ulo_11() : this(null)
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
        // The log number is filled lazily from SessionInfo the first time it is read while null.
        // After that the value stays, so a later change in SessionInfo is not picked up by this
        // instance.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      set
      {
        // Passing null to any setter throws NullReferenceException on value.DbValue. Only
        // SetInParams raises GArgumentNullException.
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
        // A null mode is turned into 0 (NORMAL) on first read. Execute reads this getter, so an
        // unset mode is always sent as 0.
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
    /// a_vlastni; Vlastní spis; IN-Telvovio.General.GInt16; ENUM:{0=NE, 1=ANO}
    /// </summary>
    public Telvovio.General.GInt16 a_vlastni
    {
      get
      {
        return m_oa_vlastni;
      }
      set
      {
        m_oa_vlastni.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// v_err_code; err_code; OUT-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 v_err_code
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
    /// v_sql_err; gfn_sqlcode; OUT-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 v_sql_err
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
    /// v_isam_err; ISAM kód aktuální thread; OUT-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 v_isam_err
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
    /// v_err_txt; err_text; OUT-Telvovio.General.GString
    /// </summary>
    public Telvovio.General.GString v_err_txt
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
    #endregion
    #region "Methods"
    /// <summary>
    /// SPG_PRIPRO_ULO_11 SP_DEF_IN
    /// </summary>
    ///<param name="a_ixs_spi">Index spisu</param>
    ///<param name="a_vlastni">Vlastní spis</param>
    public void SetInParams(Telvovio.General.GString a_ixs_spi, Telvovio.General.GInt16 a_vlastni)
    {
      // All arguments are checked before anything is assigned. A null argument therefore throws
      // and leaves every stored value unchanged.
      if (a_ixs_spi == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_ixs_spi");
      }
      if (a_vlastni == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_vlastni");
      }
      // This overload does not touch the log number or the mode. Those stay null unless set
      // elsewhere, and their getters then supply the session number and 0.
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_vlastni.DbValue = a_vlastni.DbValue;
    }
    /// <summary>
    /// SPG_PRIPRO_ULO_11 SP_DEF_IN
    /// </summary>
    ///<param name="a_log_por_cislo">log. por. c.</param>
    ///<param name="a_com_mode">režim</param>
    ///<param name="a_ixs_spi">Index spisu</param>
    ///<param name="a_vlastni">Vlastní spis</param>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_spi, Telvovio.General.GInt16 a_vlastni)
    {
      if (a_log_por_cislo == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_com_mode");
      }
      if (a_ixs_spi == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_ixs_spi");
      }
      if (a_vlastni == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_vlastni");
      }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_vlastni.DbValue = a_vlastni.DbValue;
    }

    /// <summary>
    /// Volání procedury
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // The getters run while this array is built, so the log number and mode defaults are applied
      // at this point. The array order is the order SpDefineInParams receives.
      SpDefineInParams(new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_vlastni });
      SpDefineOutParams(new Telvovio.General.IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err });
      SpExecute();
      // CheckSpResult runs after SpExecute, once the error outputs have been filled by the call.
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
      // This delegates straight to Execute. The AutoLog, AutoEndTrans and LogPorCislo arguments
      // are not passed on.
      Execute();
    }
    #endregion
  }
}
