namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Predani spisu referentovi; SPG_PRI_PRE_SPI_02; procedura je na cestě VAS\gspg_pri_pre_spi_02
  /// <para>Další popis a parametry naleznete na cestě VAS\gspg_pri_pre_spi_02</para>
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_pri_pre_spi_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region "Private sloupecky"
    /// <summary>
    /// The six inputs and the count output are created once in the constructor. Setters copy
    /// DbValue into these readonly holders and never replace them.
    /// </summary>
    private readonly Telvovio.General.GInt32 m_oa_log_por_cislo;
    private readonly Telvovio.General.GInt16 m_oa_com_mode;
    private readonly Telvovio.General.GString m_oa_id;
    private readonly Telvovio.General.GString m_oa_su;
    private readonly Telvovio.General.GInt16 m_oa_drop;
    private readonly Telvovio.General.GInt16 m_oa_m_vyber;
    /// <summary>
    /// o_ret_pocet is this class's own field, unlike the five error outputs, which come from the
    /// base class.
    /// </summary>
    private readonly Telvovio.General.GInt32 m_oo_ret_pocet;
    #endregion
    /// <summary>
    /// Inicializační konstruktor
    /// </summary>
    /// <param name="db">Databázové připojení</param>
    public gspg_pri_pre_spi_02(Telvovio.Support.Database.GDatabase db) : base(db)
    {
      m_oa_log_por_cislo = new Telvovio.General.GInt32 { SourceColumn = "a_log_por_cislo" };
      m_oa_com_mode = new Telvovio.General.GInt16 { SourceColumn = "a_com_mode" };
      // The file ID and the recipient are each limited to 12 characters.
      m_oa_id = new Telvovio.General.GString(12) { SourceColumn = "a_id" };
      m_oa_su = new Telvovio.General.GString(12) { SourceColumn = "a_su" };
      m_oa_drop = new Telvovio.General.GInt16 { SourceColumn = "a_drop" };
      m_oa_m_vyber = new Telvovio.General.GInt16 { SourceColumn = "a_m_vyber" };
      m_oo_ret_pocet = new Telvovio.General.GInt32 { SourceColumn = "o_ret_pocet" };
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_PRI_PRE_SPI_02";
      // This procedure names its error outputs with the o_ prefix. Only the column names of the
      // inherited Gin* fields change here.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    /// <summary>
    /// Defaultní konstruktor
    /// </summary>
    public gspg_pri_pre_spi_02() : this(null)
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
        // The first read with a null value copies SessionInfo.LogPorCislo into the field. Later
        // reads return that stored number even if the session value changes.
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
        // A null mode becomes 0 (NORMAL) on first read, so Execute never binds a null mode.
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
    /// a_id; ID spisu; IN-Telvovio.General.GString
    /// </summary>
    public Telvovio.General.GString a_id
    {
      get
      {
        return m_oa_id;
      }
      set
      {
        // A null value throws NullReferenceException on value.DbValue. Null checking with
        // GArgumentNullException exists only in SetInParams.
        m_oa_id.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// a_su; příjemce; IN-Telvovio.General.GString
    /// </summary>
    public Telvovio.General.GString a_su
    {
      get
      {
        return m_oa_su;
      }
      set
      {
        m_oa_su.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// a_drop; Režim; IN-Telvovio.General.GInt16; ENUM:{0=NEZ, 1=VYR}
    /// </summary>
    public Telvovio.General.GInt16 a_drop
    {
      get
      {
        return m_oa_drop;
      }
      set
      {
        m_oa_drop.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// a_m_vyber; Spisy při hromadném výběru; IN-Telvovio.General.GInt16; ENUM:{0=VŠECHNY, 1=VYBRANÉ, 2=PŘED DATUMEM, 3=ZA DATUM}
    /// </summary>
    public Telvovio.General.GInt16 a_m_vyber
    {
      get
      {
        // No default is applied here: a_drop and a_m_vyber are bound exactly as stored, including
        // null if never set.
        return m_oa_m_vyber;
      }
      set
      {
        m_oa_m_vyber.DbValue = value.DbValue;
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
    /// o_ret_pocet; počet spisů; OUT-Telvovio.General.GInt32
    /// </summary>
    public Telvovio.General.GInt32 o_ret_pocet
    {
      get
      {
        return m_oo_ret_pocet;
      }
      set
      {
        m_oo_ret_pocet.DbValue = value.DbValue;
      }
    }
    #endregion
    #region "Methods"
    /// <summary>
    /// SPG_PRI_PRE_SPI_02 SP_DEF_IN
    /// </summary>
    ///<param name="a_id">ID spisu</param>
    ///<param name="a_su">příjemce</param>
    ///<param name="a_drop">Režim</param>
    ///<param name="a_m_vyber">Spisy při hromadném výběru</param>
    public void SetInParams(Telvovio.General.GString a_id, Telvovio.General.GString a_su, Telvovio.General.GInt16 a_drop, Telvovio.General.GInt16 a_m_vyber)
    {
      // Every argument is null-checked before the first assignment. A throw therefore leaves all
      // previously stored inputs intact.
      if (a_id == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_id");
      }
      if (a_su == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_su");
      }
      if (a_drop == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_drop");
      }
      if (a_m_vyber == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_m_vyber");
      }
      // The short overload leaves the log number and the mode alone. If they were never set, their
      // getters later default them to the session number and 0.
      m_oa_id.DbValue = a_id.DbValue;
      m_oa_su.DbValue = a_su.DbValue;
      m_oa_drop.DbValue = a_drop.DbValue;
      m_oa_m_vyber.DbValue = a_m_vyber.DbValue;
    }
    /// <summary>
    /// SPG_PRI_PRE_SPI_02 SP_DEF_IN
    /// </summary>
    ///<param name="a_log_por_cislo">log. por. c.</param>
    ///<param name="a_com_mode">režim</param>
    ///<param name="a_id">ID spisu</param>
    ///<param name="a_su">příjemce</param>
    ///<param name="a_drop">Režim</param>
    ///<param name="a_m_vyber">Spisy při hromadném výběru</param>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_id, Telvovio.General.GString a_su, Telvovio.General.GInt16 a_drop, Telvovio.General.GInt16 a_m_vyber)
    {
      if (a_log_por_cislo == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_com_mode");
      }
      if (a_id == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_id");
      }
      if (a_su == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_su");
      }
      if (a_drop == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_drop");
      }
      if (a_m_vyber == null)
      {
        throw new Telvovio.General.GArgumentNullException("a_m_vyber");
      }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_id.DbValue = a_id.DbValue;
      m_oa_su.DbValue = a_su.DbValue;
      m_oa_drop.DbValue = a_drop.DbValue;
      m_oa_m_vyber.DbValue = a_m_vyber.DbValue;
    }

    /// <summary>
    /// Volání procedury
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Building the array calls the getters, which apply the log number and mode defaults.
      // SpDefineInParams receives the inputs in the order listed.
      SpDefineInParams(new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, a_id, a_su, a_drop, a_m_vyber });
      // o_ret_pocet follows the five error outputs and receives the number of files handed over.
      SpDefineOutParams(new Telvovio.General.IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ret_pocet });
      SpExecute();
      // The procedure result is checked only after SpExecute has filled the error outputs.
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
      // This only calls Execute. None of the three arguments reach the call.
      Execute();
    }
    #endregion
  }
}
