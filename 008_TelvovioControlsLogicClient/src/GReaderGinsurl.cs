using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Client
{
  /// <summary>
  /// čtení pro šablonu modulu INSURL
  /// </summary>
  [DataSource(typeof(IGGinsurl), typeof(GModuleDto), typeof(GModuleFilterEnum))]
  [Field("faze", IsKey = true)]
  [Field("description")]
  [Field("url")]
  [Field("lastStartDate")]
  [Field("namedByUser")]
  [Field("representedName")]
  [Filter("faze")]
  [Filter("description")]
  [Filter("url")]
  [Filter("lastStartDate")]
  [Filter("namedByUser")]
  [Filter("representedName")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  public class GReaderGinsurl : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private IGGinsurl m_Reader;

    /// <summary>
    /// Reference na aplikační komponentu GALu
    /// </summary>
    protected virtual IGGinsurl Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGGinsurl)UserProcess.CreateObject(typeof(IGGinsurl));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    /// <summary>
    /// Načtená data
    /// </summary>
    public GModuleDto Data = new GModuleDto();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="userProcess">Uživatelský proces</param>
    public GReaderGinsurl(GUserProcess userProcess) : base(userProcess)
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
    public GString Faze
    { get { return GString.Parse(Data.faze, 65535, true); } }

    [Field]
    public GString Description
    { get { return GString.Parse(Data.description, 65535, true); } }

    /// <summary>
    /// Url, kterému odpovídá modul
    /// </summary>
    [Field]
    public GString Url
    { get { return GString.Parse(Data.url, 65535, true); } }

    [Field(FieldName = "namedByUser")]
    public GString NamedByUser
    { get { return GString.Parse(Data.namedByUser, 65535, true); } }

    [Field(FieldName = "representedName")]
    public GString RepresentedName
    { get { return GString.Parse(Data.representedName, 65535, true); } }

    /// <summary>
    /// Vyprázdní data, kdyby se nenaplnila
    /// </summary>
    override protected void InternalClear()
    { Data = new GModuleDto(); }

    [Filter(FilterColumn = "faze")]
    public GBaseFilter<GString> FilterFaze
    {
      get { return m_FilterFaze; }
      set { m_FilterFaze = GAppLogicClient.CheckNullFilter<GString>(value); }
    }

    [Filter(FilterColumn = "description")]
    public GBaseFilter<GString> FilterDescription
    {
      get { return m_FilterDescription; }
      set { m_FilterDescription = GAppLogicClient.CheckNullFilter<GString>(value); }
    }

    /// <summary>
    /// Url, kterému odpovídá modul
    /// </summary>
    [Filter(FilterColumn = "url")]
    public GBaseFilter<GString> FilterUrl
    {
      get { return m_FilterUrl; }
      set { m_FilterUrl = GAppLogicClient.CheckNullFilter<GString>(value); }
    }

    [Filter(FilterColumn = "namedByUser")]
    public GBaseFilter<GString> FilterNamedByUser
    {
      get { return m_FilterNamedByUser; }
      set { m_FilterNamedByUser = GAppLogicClient.CheckNullFilter<GString>(value); }
    }

    [Filter(FilterColumn = "representedName")]
    public GBaseFilter<GString> FilterRepresentedName
    {
      get { return m_FilterRepresentedName; }
      set { m_FilterRepresentedName = GAppLogicClient.CheckNullFilter<GString>(value); }
    }
    #endregion GDataReader

    #region Filtry pro cteni z DB
    #region GDataReader

    private GBaseFilter<GString> m_FilterFaze = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterDescription = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterUrl = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterNamedByUser = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterRepresentedName = new GBaseFilter<GString>();

    #endregion GDataReader

    virtual protected GFilter<GModuleFilterEnum>[] GetFilters()
    {
      return new GFilter<GModuleFilterEnum>[]
      {
        new GFilter<GModuleFilterEnum, GString>(GModuleFilterEnum.faze, FilterFaze),
        new GFilter<GModuleFilterEnum, GString>(GModuleFilterEnum.description, FilterDescription),
        new GFilter<GModuleFilterEnum, GString>(GModuleFilterEnum.url, FilterUrl),
        new GFilter<GModuleFilterEnum, GString>(GModuleFilterEnum.namedByUser, FilterNamedByUser),
        new GFilter<GModuleFilterEnum, GString>(GModuleFilterEnum.representedName, FilterRepresentedName)
      };
    }
    #endregion Filtry pro cteni z DB

    #region Cteni z DB

    /// <summary>
    /// Vytvoření request objektu pro načtení dat
    /// </summary>
    override public IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GModuleFilterEnum>>()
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
    public System.Data.DataTable ReadData(params GFilter<GModuleFilterEnum>[] filters)
    {
      return ReadDbDataFiltered(GFilter<GModuleFilterEnum>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    /// <summary>
    /// Načte data z DB podle filtru
    /// </summary>
    virtual protected GServiceListResponse<GModuleDto> ReadDbDataFiltered(params GFilter<GModuleFilterEnum>[] filters)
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
    { return ReadData((GAppLogicDataRequest<GFilter<GModuleFilterEnum>>)c); }

    /// <summary>
    /// Načtení dat na základě filtru
    /// </summary>
    /// <param name="c">Filtr pro načtení</param>
    virtual public GAppLogicData<GModuleDto> ReadData(GAppLogicDataRequest<GFilter<GModuleFilterEnum>> c)
    {
      return new GAppLogicData<GModuleDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// Nastavení dat podle načteného DataRow
    /// </summary>
    /// <param name="row">Row s daty</param>
    override protected void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(row.ToDto<GModuleDto>());
    }

    /// <summary>
    /// Nastavení dat podle načteného dto
    /// </summary>
    override protected void InternalSetData(IGDto dto)
    {
      InternalSetData((GModuleDto)dto);
    }

    virtual protected void InternalSetData(GModuleDto dto)
    {
      Data.faze = dto.faze.Trimmed;
      Data.description = dto.description.Trimmed;
      Data.url = dto.url.Trimmed;
      Data.namedByUser = dto.namedByUser.Trimmed;
      Data.representedName = dto.representedName.Trimmed;
    }

    /// <summary>
    /// Překopíruje data z objektu pro pozdější použití
    /// </summary>
    public void CopyFrom(GReaderGinsurl from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }
    #endregion GDataReader

    #region Set data
    /// <summary>
    /// Nastavení dat na základě filtru
    /// </summary>
    public bool SetValidData(GString faze, GString description, GString url, GString namedByUser, GString representedName)
    {
      if (faze is null || faze.IsNull)
      {
        Clear();
        return false;
      }

      Data.faze = faze;
      Data.description = description;
      Data.url = url;
      Data.namedByUser = namedByUser;
      Data.representedName = representedName;
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Nastavení dat na základě filtru pro primární klíče
    /// </summary>
    public bool SetValidData(GString faze)
    {
      if (faze is null || faze.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && faze.Equals(Data.faze))
        return true;

      var c = ReadDbDataFiltered(new GFilter<GModuleFilterEnum>(GModuleFilterEnum.faze, faze));
      return SetValidData(c);
    }

    /// <summary>
    /// Nastavení dat podle klíčů (metoda nelze použít, jen pokud jsou všechny klíče GIString)
    /// </summary>
    /// <param name="keys"></param>
    override public void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }

    override public object Verify(object o)
    {
        return Verify((GModuleDto)o);
    }

    virtual public GModuleDto Verify(GModuleDto o)
    {
      SetValidData(o.faze);
      return Data;
    }


    #endregion Set data
  }
}
