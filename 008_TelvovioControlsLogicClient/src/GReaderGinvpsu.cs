using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Client
{
  /// <summary>
  /// čtení pro šablonu modulu INVPSU
  /// </summary>
  [DataSource(typeof(IGGinvpsu), typeof(GGinvpsuDto), typeof(FilterGinvpsu))]
  [Field("ixs_su", 23350045, 100, IsKey = true)]
  [Field("cj_ext", 23350046, 100, IsKey = true)]
  [Field("k_v")]
  [Field("aktivita")]
  [Field("dat_zmena")]
  [Field("zmenu_prov")]
  [Filter("ixs_su")]
  [Filter("cj_ext")]
  [Filter("k_v")]
  [Filter("aktivita", DefaultValue = 100)]
  [Filter("dat_zmena")]
  [Filter("zmenu_prov")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderGinvpsu : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private IGGinvpsu m_Reader;

    /// <summary>
    /// Reference na aplikační komponentu GALu
    /// </summary>
    protected virtual IGGinvpsu Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGGinvpsu)UserProcess.CreateObject(typeof(IGGinvpsu));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    /// <summary>
    /// Načtená data
    /// </summary>
    public GGinvpsuDto Data = new GGinvpsuDto();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="userProcess">Uživatelský proces</param>
    public GReaderGinvpsu(GUserProcess userProcess) : base(userProcess)
    { }

    #region GDataReader

    /// <summary>
    /// Vrátí data načteného řádku
    /// </summary>
    override public object GetDto()
    { return Data; }

    /// <summary>
    /// Nastavení filtrů - PK
    /// </summary>
    [Field(IsKey = true)]
    public GString IxsSu
    { get { return GString.Parse(Data.ixs_su, 12, true); } }

    /// <summary>
    /// Nastavení filtrů - PK
    /// </summary>
    [Field(IsKey = true)]
    public GString CjExt
    { get { return GString.Parse(Data.cj_ext, 50, true); } }

    [Field]
    public GInt16 KV
    { get { return GInt16.Parse(Data.k_v, true); } }

    [Field]
    public GInt16 Aktivita
    { get { return GInt16.Parse(Data.aktivita, true); } }

    [Field]
    public GDateTime DatZmena
    { get { return GDateTime.Parse(Data.dat_zmena, true); } }

    [Field]
    public GString ZmenuProv
    { get { return GString.Parse(Data.zmenu_prov, 12, true); } }

    /// <summary>
    /// Vyprázdní data, kdyby se nenaplnila
    /// </summary>
    override protected void InternalClear()
    { Data = new GGinvpsuDto(); }

    [Filter(FilterColumn = "ixs_su")]
    public GBaseFilter<GString> FilterIxsSu
    {
      get { return m_FilterIxsSu; }
      set { m_FilterIxsSu = GAppLogicClient.CheckNullFilter<GString>(value); }
    }

    [Filter(FilterColumn = "cj_ext")]
    public GBaseFilter<GString> FilterCjExt
    {
      get { return m_FilterCjExt; }
      set { m_FilterCjExt = GAppLogicClient.CheckNullFilter<GString>(value); }
    }

    [Filter(FilterColumn = "k_v")]
    public GBaseFilter<GInt16> FilterKV
    {
      get { return m_FilterKV; }
      set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
    }

    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
    }

    [Filter(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDateTime> FilterDatZmena
    {
      get { return m_FilterDatZmena; }
      set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter<GDateTime>(value); }
    }

    [Filter(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv
    {
      get { return m_FilterZmenuProv; }
      set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter<GString>(value); }
    }
    #endregion GDataReader

    #region Filtry pro cteni z DB
    #region GDataReader

    private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterCjExt = new GBaseFilter<GString>();

    private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)100 });

    private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();

    private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

    #endregion GDataReader

    virtual protected GFilter<FilterGinvpsu>[] GetFilters()
    {
      return new GFilter<FilterGinvpsu>[]
      {
        new GFilter<FilterGinvpsu, GString>(FilterGinvpsu.ixs_su, FilterIxsSu),
        new GFilter<FilterGinvpsu, GString>(FilterGinvpsu.cj_ext, FilterCjExt),
        new GFilter<FilterGinvpsu, GInt16>(FilterGinvpsu.k_v, FilterKV),
        new GFilter<FilterGinvpsu, GInt16>(FilterGinvpsu.aktivita, FilterAktivita),
        new GFilter<FilterGinvpsu, GDateTime>(FilterGinvpsu.dat_zmena, FilterDatZmena),
        new GFilter<FilterGinvpsu, GString>(FilterGinvpsu.zmenu_prov, FilterZmenuProv)
      };
    }
    #endregion Filtry pro cteni z DB

    #region Cteni z DB

    /// <summary>
    /// Vytvoření request objektu pro načtení dat
    /// </summary>
    override public IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterGinvpsu>>()
      { Filters = GetFilters() };
    }

    /// <summary>
    /// Načte data z DB podle filtru a vrátí je jako DataTable
    /// </summary>
    /// <returns>Načtená data</returns>
    override protected System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    /// <summary>
    /// Načte data a vrátí je v DataTable
    /// </summary>
    /// <param name="filters">Filtry pro výběr z databáze</param>
    /// <returns>Načtená data</returns>
    public System.Data.DataTable ReadData(params GFilter<FilterGinvpsu>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterGinvpsu>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    /// <summary>
    /// Načte data z DB podle filtru
    /// </summary>
    virtual protected GServiceListResponse<GGinvpsuDto> ReadDbDataFiltered(params GFilter<FilterGinvpsu>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.List(filters.Shrink());
      }
      finally
      {
        OnDbReadEnd();
      }
    }
    #endregion Cteni z DB

    #region GDataReader

    /// <summary>
    /// Načtení dat na základě filtru (Override)
    /// </summary>
    /// <param name="c">Filtr pro načtení</param>
    override public IGAppLogicData ReadData(IGAppLogicDataRequest c)
    { return ReadData((GAppLogicDataRequest<GFilter<FilterGinvpsu>>)c); }

    /// <summary>
    /// Načtení dat na základě filtru
    /// </summary>
    /// <param name="c">Filtr pro načtení</param>
    virtual public GAppLogicData<GGinvpsuDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinvpsu>> c)
    {
      return new GAppLogicData<GGinvpsuDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// Nastavení dat podle načteného DataRow
    /// </summary>
    /// <param name="row">Row s daty</param>
    override protected void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(row.ToDto<GGinvpsuDto>());
    }

    /// <summary>
    /// Nastavení dat podle načteného dto
    /// </summary>
    override protected void InternalSetData(IGDto dto)
    {
      InternalSetData((GGinvpsuDto)dto);
    }

    virtual protected void InternalSetData(GGinvpsuDto dto)
    {
      Data.ixs_su = dto.ixs_su.Trimmed;
      Data.cj_ext = dto.cj_ext.Trimmed;
      Data.k_v = dto.k_v;
      Data.aktivita = dto.aktivita;
      Data.dat_zmena = dto.dat_zmena;
      Data.zmenu_prov = dto.zmenu_prov.Trimmed;
    }

    /// <summary>
    /// Překopíruje data z objektu pro pozdější použití
    /// </summary>
    public void CopyFrom(GReaderGinvpsu from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }
    #endregion GDataReader

    #region Set data
    /// <summary>
    /// Nastavení dat na základě filtru
    /// </summary>
    public bool SetValidData(GString ixs_su, GString cj_ext, GInt16 k_v, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
    {
      if (ixs_su is null || ixs_su.IsNull)
      {
        Clear();
        return false;
      }
      if (cj_ext is null || cj_ext.IsNull)
      {
        Clear();
        return false;
      }

      Data.ixs_su = ixs_su;
      Data.cj_ext = cj_ext;
      Data.k_v = k_v;
      Data.aktivita = aktivita;
      Data.dat_zmena = dat_zmena;
      Data.zmenu_prov = zmenu_prov;
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Nastavení dat na základě filtru pro primární klíče
    /// </summary>
    public bool SetValidData(GString ixs_su, GString cj_ext)
    {
      if (ixs_su is null || ixs_su.IsNull)
      {
        Clear();
        return false;
      }
      if (cj_ext is null || cj_ext.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && ixs_su.Equals(Data.ixs_su) && cj_ext.Equals(Data.cj_ext))
        return true;

      var c = ReadDbDataFiltered(new GFilter<FilterGinvpsu>(FilterGinvpsu.ixs_su, ixs_su), new GFilter<FilterGinvpsu>(FilterGinvpsu.cj_ext, cj_ext));
      return SetValidData(c);
    }

    /// <summary>
    /// Nastavení dat podle klíčů (metoda nelze použít, jen pokud jsou všechny klíče GIString)
    /// </summary>
    /// <param name="keys"></param>
    override public void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
    }

    override public object Verify(object o)
    {
        return Verify((GGinvpsuDto)o);
    }

    virtual public GGinvpsuDto Verify(GGinvpsuDto o)
    {
      SetValidData(o.ixs_su, o.cj_ext);
      return Data;
    }


    #endregion Set data
  }
}
