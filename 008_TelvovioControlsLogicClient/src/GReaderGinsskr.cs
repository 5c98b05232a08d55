namespace Telvovio.ControlsLogic.Client
{
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Data;
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.General.ApplicationClient;
  using static Telvovio.General.ApplicationClient.GDataReader;
  using Telvovio.ControlsLogic.Interface;

  /// <summary>
  /// Třída s nastavením pro GUI Reader a DataReader objektu [GINSSKR]
  /// </summary>
  [DataSource(typeof(IGGinsskr),
      typeof(GGinsskrDto),
      typeof(FilterGinsskr))]
  [Field("ixs_skr",   IsKey = true)]
  [Field("ixs_spu")]
  [Field("zkratka")]
  [Field("nazev", 31850372, 250)]
  [Field("poznamka")]
  [Field("skar_znak", 31850373, 50)]
  [Field("skar_lhuta", 31850374, 50)]
  [Field("komentar", 31850375, 160)]
  [Field("oduvodneni", 31850376, 250)]
  [Field("dat_od")]
  [Field("dat_do")]
  [Field("aktivita")]
  [Field("kontrolni_lhuta")]
  [Field("rok_vyrazeni")]
  [Field("dat_zmena")]
  [Field("zmenu_prov")]
  [Filter("ixs_skr")]
  [Filter("ixs_spu")]
  [Filter("zkratka")]
  [Filter("nazev")]
  [Filter("poznamka")]
  [Filter("komentar")]
  [Filter("skar_znak")]
  [Filter("skar_lhuta")]
  [Filter("dat_od")]
  [Filter("dat_do")]
  [Filter("aktivita", DefaultValue = 100)]
  [Filter("kontrolni_lhuta")]
  [Filter("rok_vyrazeni")]
  [Filter("dat_zmena")]
  [Filter("zmenu_prov")]
  [GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  public class GReaderGinsskr : GDataReader, ELDENIAClientGenerator482
  {
    #region atributy
    public GGinsskrDto Data = new GGinsskrDto();

    #endregion atributy

    #region konstruktory

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="userProcess">[GinsUserProcess] UserProcess</param>
    public GReaderGinsskr(GUserProcess userProcess) : base(userProcess) { }
    #endregion konstruktory

    #region GDataReader members
    /// <summary>
    /// Vrací objekt typu <see cref="GGinsskrDto">GGinsskrDto</see> prislusející tomuto readeru
    /// </summary>
    /// <returns></returns>
    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// Cudl na webovou službu pro čtení dat
    /// </summary>
    protected virtual IGGinsskr Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGGinsskr) UserProcess.CreateObject (typeof (IGGinsskr));
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    private IGGinsskr m_Reader = null;
    #endregion GDataReader members

    #region GInsskr properties for GUI

    /// **************   ZGENEROVANO  ****************
    /// <summary>[IXS_SKR: Index (code) of Entity Disposal Standard]</summary>
    [Field(IsKey = true)]
    public GString IxsSkr
    {
      get { return GString.Parse(Data.ixs_skr, 12, true); }
    }

    /// <summary>[IXS_SPU: Index (code) of Entity Reduced]</summary>
    [Field]
    public GString IxsSpu
    {
      get { return GString.Parse(Data.ixs_spu, 12, true); }
    }

    /// <summary>[ZKRATKA: Entity short text, tag]</summary>
    [Field]
    public GString Zkratka
    {
      get { return GString.Parse(Data.zkratka, 16, true); }
    }

    /// <summary>[NAZEV: Entity name, designation]</summary>
    [Field]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 100, true); }
    }

    /// <summary>[POZNAMKA: Note, comment]</summary>
    [Field]
    public GString Poznamka
    {
      get { return GString.Parse(Data.poznamka, 254, true); }
    }

    /// <summary>[SKAR_ZNAK: Symbol (of disposal standard)]</summary>
    [Field]
    public GString SkarZnak
    {
      get { return GString.Parse(Data.skar_znak, 2, true); }
    }

    /// <summary>[SKAR_LHUTA: Minimum retention period (of disposal standard), (in years)]</summary>
    [Field]
    public GInt16 SkarLhuta
    {
      get { return GInt16.Parse(Data.skar_lhuta, true); }
    }

    /// <summary>[KOMENTAR: Individual comment]</summary>
    [Field]
    public GString Komentar
    {
      get { return GString.Parse(Data.komentar, 254, true); }
    }

    /// <summary>[ODUVODNENI: Justification, reasoning]</summary>
    [Field]
    public GString Oduvodneni
    {
      get { return GString.Parse(Data.oduvodneni, 254, true); }
    }

    /// <summary>[DAT_OD: Date from]</summary>
    [Field]
    public GDate DatOd
    {
      get { return GDate.Parse(Data.dat_od, true); }
    }

    /// <summary>[DAT_DO: Date to]</summary>
    [Field]
    public GDate DatDo
    {
      get { return GDate.Parse(Data.dat_do, true); }
    }

    /// <summary>[AKTIVITA: Activity code]</summary>
    [Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }

    /// <summary>[KONTROLNI_LHUTA: Check retention period (in years)]</summary>
    [Field]
    public GInt16 KontrolniLhuta
    {
      get { return GInt16.Parse(Data.kontrolni_lhuta, true); }
    }

    /// <summary>[ROK_VYRAZENI: Dispose year]</summary>
    [Field]
    public GInt16 RokVyrazeni
    {
      get { return GInt16.Parse(Data.rok_vyrazeni, true); }
    }

    /// <summary>[DAT_ZMENA: Date of change]</summary>
    [Field]
    public GDateTime DatZmena
    {
      get { return GDateTime.Parse(Data.dat_zmena, true); }
    }

    /// <summary>[ZMENU_PROV: Worker code - last changes]</summary>
    [Field]
    public GString ZmenuProv
    {
      get { return GString.Parse(Data.zmenu_prov, 12, true); }
    }

    #endregion GInsskr properties for GUI

    #region GUI

    /// <summary>
    /// Vymaže data readeru
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GGinsskrDto ();
    }

    //**************   ZGENEROVANO ****************

    /// <summary>
    /// Filtr podle what se bude číst z db [IXS_SKR - Index (kód) skartačního režimu]
    /// </summary>
    [Filter(FilterColumn = "ixs_skr")]
    public GBaseFilter<GString> FilterIxsSkr
    {
      get { return m_FilterIxsSkr; }
      set { m_FilterIxsSkr = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterIxsSkr = new GBaseFilter<GString>();

    /// <summary>
    /// Filtr podle what se bude číst z db [IXS_SPU - Index (kód) rozpuštěné entity]
    /// </summary>
    [Filter(FilterColumn = "ixs_spu")]
    public GBaseFilter<GString> FilterIxsSpu
    {
      get { return m_FilterIxsSpu; }
      set { m_FilterIxsSpu = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterIxsSpu = new GBaseFilter<GString>();

    /// <summary>
    /// Filtr podle what se bude číst z db [ZKRATKA - Krátký text entity, tagname]
    /// </summary>
    [Filter(FilterColumn = "zkratka")]
    public GBaseFilter<GString> FilterZkratka
    {
      get { return m_FilterZkratka; }
      set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();

    /// <summary>
    /// Filtr podle what se bude číst z db [NAZEV - Jméno, název]
    /// </summary>
    [Filter(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev
    {
      get { return m_FilterNazev; }
      set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

    /// <summary>
    /// Filtr podle what se bude číst z db [POZNAMKA - Poznámka, komentář]
    /// </summary>
    [Filter(FilterColumn = "poznamka")]
    public GBaseFilter<GString> FilterPoznamka
    {
      get { return m_FilterPoznamka; }
      set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

    /// <summary>
    /// Filtr podle what se bude číst z db [KOMENTAR - Individuální komentář]
    /// </summary>
    [Filter(FilterColumn = "komentar")]
    public GBaseFilter<GString> FilterKomentar
    {
      get { return m_FilterKomentar; }
      set { m_FilterKomentar = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterKomentar = new GBaseFilter<GString>();

    /// <summary>
    /// Filtr podle what se bude číst z db [SKAR_ZNAK - Symbol (skartačního režimu)]
    /// </summary>
    [Filter(FilterColumn = "skar_znak")]
    public GBaseFilter<GString> FilterSkarZnak
    {
      get { return m_FilterSkarZnak; }
      set { m_FilterSkarZnak = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterSkarZnak = new GBaseFilter<GString>();

    /// <summary>
    /// Filtr podle what se bude číst z db [SKAR_LHUTA - Minimální skartační lhůta (skartačního režimu) (v letech)]
    /// </summary>
    [Filter(FilterColumn = "skar_lhuta")]
    public GBaseFilter<GInt16> FilterSkarLhuta
    {
      get { return m_FilterSkarLhuta; }
      set { m_FilterSkarLhuta = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterSkarLhuta = new GBaseFilter<GInt16>();

    /// <summary>
    /// Filtr podle what se bude číst z db [DAT_OD - Datum od]
    /// </summary>
    [Filter(FilterColumn = "dat_od")]
    public GBaseFilter<GDate> FilterDatOd
    {
      get { return m_FilterDatOd; }
      set { m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();

    /// <summary>
    /// Filtr podle what se bude číst z db [DAT_DO - Datum do]
    /// </summary>
    [Filter(FilterColumn = "dat_do")]
    public GBaseFilter<GDate> FilterDatDo
    {
      get { return m_FilterDatDo; }
      set { m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();

    /// <summary>
    /// Filtr podle what se bude číst z db [AKTIVITA - Kód aktivity]
    /// </summary>
    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16> (100);

    /// <summary>
    /// Filtr podle what se bude číst z db [KONTROLNI_LHUTA - Kontrolní lhůta (v letech)]
    /// </summary>
    [Filter(FilterColumn = "kontrolni_lhuta")]
    public GBaseFilter<GInt16> FilterKontrolniLhuta
    {
      get { return m_FilterKontrolniLhuta; }
      set { m_FilterKontrolniLhuta = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterKontrolniLhuta = new GBaseFilter<GInt16>();

    /// <summary>
    /// Filtr podle what se bude číst z db [ROK_VYRAZENI - Rok vyřazení]
    /// </summary>
    [Filter(FilterColumn = "rok_vyrazeni")]
    public GBaseFilter<GInt16> FilterRokVyrazeni
    {
      get { return m_FilterRokVyrazeni; }
      set { m_FilterRokVyrazeni = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterRokVyrazeni = new GBaseFilter<GInt16>();

    /// <summary>
    /// Filtr podle what se bude číst z db [DAT_ZMENA - Datum změny]
    /// </summary>
    [Filter(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDateTime> FilterDatZmena
    {
      get { return m_FilterDatZmena; }
      set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();

    /// <summary>
    /// Filtr podle what se bude číst z db [ZMENU_PROV - Kód zpracovatele - poslední změny]
    /// </summary>
    [Filter(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv
    {
      get { return m_FilterZmenuProv; }
      set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

    /// <summary>
    /// Vrati filtry pro čtení dat
    /// </summary>
    /// <returns></returns>
    protected virtual GFilter<FilterGinsskr>[] GetFilters()
    {
      return new GFilter<FilterGinsskr>[]
             {
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.ixs_skr,
                               FilterIxsSkr),
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.ixs_spu,
                               FilterIxsSpu),
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.zkratka,
                               FilterZkratka),
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.nazev,
                               FilterNazev),
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.poznamka,
                               FilterPoznamka),
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.komentar,
                               FilterKomentar),
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.skar_znak,
                               FilterSkarZnak),
               new GFilter<FilterGinsskr, GInt16> (FilterGinsskr.skar_lhuta,
                               FilterSkarLhuta),
               new GFilter<FilterGinsskr, GDate> (FilterGinsskr.dat_od,
                               FilterDatOd),
               new GFilter<FilterGinsskr, GDate> (FilterGinsskr.dat_do,
                               FilterDatDo),
               new GFilter<FilterGinsskr, GInt16> (FilterGinsskr.aktivita,
                               FilterAktivita),
               new GFilter<FilterGinsskr, GInt16> (FilterGinsskr.kontrolni_lhuta,
                               FilterKontrolniLhuta),
               new GFilter<FilterGinsskr, GInt16> (FilterGinsskr.rok_vyrazeni,
                               FilterRokVyrazeni),
               new GFilter<FilterGinsskr, GDateTime> (FilterGinsskr.dat_zmena,
                               FilterDatZmena),
               new GFilter<FilterGinsskr, GString> (FilterGinsskr.zmenu_prov,
                               FilterZmenuProv),
             };
    }

    /// <summary>
    /// Vytvoří obsah objektu IGAppLogicDataRequest ze všech parametrů zadaných
    /// pro čtení dat v rámci Dataservice
    /// </summary>
    /// <returns></returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      GAppLogicDataRequest<GFilter<FilterGinsskr>> dataReq =
        new GAppLogicDataRequest<GFilter<FilterGinsskr>>()
        {
          Filters = GetFilters()
        };
      return dataReq;
    }

    /// <summary>
    /// Read data and set DataTable from the returned data
    /// </summary>
    protected override System.Data.DataTable ReadDbData()
    {
      var data = ReadDbDataFiltered(GetFilters());
      return GDtoConverter.ToDataTable(data);
    }

    /// <summary>
    /// Read data by filters
    /// </summary>
    /// <param name="filters">Filters</param>
    public DataTable ReadData(params GFilter<FilterGinsskr>[] filters)
    {
      var data = ReadDbDataFiltered(GFilter<FilterGinsskr>.JoinFilters(GetFilters(), filters));
      return GDtoConverter.ToDataTable(data);
    }

    /// <summary>
    /// Read data from db by filter
    /// </summary>
    /// <param name="filters">Filters</param>
    protected virtual IEnumerable<GGinsskrDto> ReadDbDataFiltered (params GFilter<FilterGinsskr> [] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink());
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    /// <summary>
    /// Přečte data ze serveru na základě filtrů ve vstupním requestu.
    /// </summary>
    /// <param name="request">[IGAppLogicDataRequest] Data request</param>
    /// <returns>[IGAppLogicData] Data response</returns>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest request)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterGinsskr>>) request);
    }

    /// <summary>
    /// Přečte data ze serveru na základě filtrů ve vstupním requestu.
    /// </summary>
    /// <param name="request">[IGAppLogicDataRequest] Data request</param>
    /// <returns>[IGAppLogicData] Data response</returns>
    public virtual GAppLogicData<GGinsskrDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsskr>> request)
    {
      return new GAppLogicData<GGinsskrDto>(request, ReadDbDataFiltered(request.Filters));
    }

    /// <summary>
    /// Set All data align to given data row
    /// </summary>
    /// <param name="row">Data row to set varibales from</param>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData (GDtoConverter.ToDto<GGinsskrDto>(row, null));
    }

    /// <summary>
    /// Set All data align to give IGDto
    /// </summary>
    /// <param name="dto">[IGDto] IGDto object, expected to be GGinsskrDto</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GGinsskrDto) dto);
    }

    /// <summary>
    /// Set All data align to given dto
    /// </summary>
    /// <param name="dto">[GGinsskrDto] Dto object which to read data from</param>
    protected virtual void InternalSetData(GGinsskrDto dto)
    {
      Data.ixs_skr = dto.ixs_skr.Trimmed;
      Data.ixs_spu = dto.ixs_spu.Trimmed;
      Data.zkratka = dto.zkratka.Trimmed;
      Data.nazev = dto.nazev.Trimmed;
      Data.poznamka = dto.poznamka.Trimmed;
      Data.skar_znak = dto.skar_znak.Trimmed;
      Data.skar_lhuta = dto.skar_lhuta;
      Data.komentar = dto.komentar.Trimmed;
      Data.oduvodneni = dto.oduvodneni.Trimmed;
      Data.dat_od = dto.dat_od;
      Data.dat_do = dto.dat_do;
      Data.aktivita = dto.aktivita;
      Data.kontrolni_lhuta = dto.kontrolni_lhuta;
      Data.rok_vyrazeni = dto.rok_vyrazeni;
      Data.dat_zmena = dto.dat_zmena;
      Data.zmenu_prov = dto.zmenu_prov.Trimmed;
    }

    /// <summary>
    /// Copy data from another reader
    /// </summary>
    /// <param name="from">GReaderGinsskr we copy data from</param>
    public void CopyFrom(GReaderGinsskr from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Setne valid data jako data pole dto
    /// </summary>
    /// <param name="ixs_skr">[IXS_SKR] Index (code) of Entity Disposal Standard</param>
    /// <param name="ixs_spu">[IXS_SPU] Index (code) of Entity Reduced</param>
    /// <param name="zkratka">[ZKRATKA] Entity short text, tag</param>
    /// <param name="nazev">[NAZEV] Entity name, designation</param>
    /// <param name="poznamka">[POZNAMKA] Note, comment</param>
    /// <param name="skar_znak">[SKAR_ZNAK] Symbol (of disposal standard)</param>
    /// <param name="skar_lhuta">[SKAR_LHUTA] Minimum retention period (of disposal standard), (in years)</param>
    /// <param name="komentar">[KOMENTAR] Individual comment</param>
    /// <param name="oduvodneni">[ODUVODNENI] Justification, reasoning</param>
    /// <param name="dat_od">[DAT_OD] Date from</param>
    /// <param name="dat_do">[DAT_DO] Date to</param>
    /// <param name="aktivita">[AKTIVITA] Activity code</param>
    /// <param name="kontrolni_lhuta">[KONTROLNI_LHUTA] Check retention period (in years)</param>
    /// <param name="rok_vyrazeni">[ROK_VYRAZENI] Dispose year</param>
    /// <param name="dat_zmena">[DAT_ZMENA] Date of change</param>
    /// <param name="zmenu_prov">[ZMENU_PROV] Worker code - last changes</param>
    public bool SetValidData(GString ixs_skr, GString ixs_spu, GString zkratka, GString nazev,
      GString poznamka, GString skar_znak, GInt16 skar_lhuta, GString komentar, GString oduvodneni,
      GDate dat_od, GDate dat_do, GInt16 aktivita, GInt16 kontrolni_lhuta, GInt16 rok_vyrazeni,
      GDateTime dat_zmena, GString zmenu_prov)
    {
      if (ixs_skr == null || ixs_skr.IsNull)
      {
        Clear();
        return false;
      }

      Data.ixs_skr = ixs_skr;
      Data.ixs_spu = ixs_spu;
      Data.zkratka = zkratka;
      Data.nazev = nazev;
      Data.poznamka = poznamka;
      Data.skar_znak = skar_znak;
      Data.skar_lhuta = skar_lhuta;
      Data.komentar = komentar;
      Data.oduvodneni = oduvodneni;
      Data.dat_od = dat_od;
      Data.dat_do = dat_do;
      Data.aktivita = aktivita;
      Data.kontrolni_lhuta = kontrolni_lhuta;
      Data.rok_vyrazeni = rok_vyrazeni;
      Data.dat_zmena = dat_zmena;
      Data.zmenu_prov = zmenu_prov;
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Setne valid data načtená podle klíče
    /// </summary>
    /// <param name="ixs_skr">[IXS_SKR] Index (code) of Entity Disposal Standard</param>
    public bool SetValidData(GString ixs_skr)
    {
      if (ixs_skr == null || ixs_skr.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && ixs_skr.Equals(Data.ixs_skr))
        return true;

      var values = ReadDbDataFiltered(new GFilter<FilterGinsskr>
      {
        Column = FilterGinsskr.ixs_skr,
        Filter = ixs_skr
      });

      return SetValidData(values.FirstOrDefault());
    }

    /// <summary>
    /// Set valid data from keys by parameter sended from client
    /// </summary>
    /// <param name="keys">[string[]] Keys </param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData (GString.Parse (keys[0]));
    }

    /// <summary>
    /// Verify object after it arrives to the client
    /// </summary>
    /// <param name="o">[object] Dto object to verify</param>
    public override object Verify(object o)
    {
      return Verify((GGinsskrDto) o);
    }

    /// <summary>
    /// Set valid data by the ixs_skr of dto and return the current data
    /// </summary>
    /// <param name="o">[GGinsskr] Dto object to verify</param>
    public virtual GGinsskrDto Verify(GGinsskrDto o)
    {
      SetValidData (o.ixs_skr);
      return Data;
    }
    #endregion GInsskr properties for GUI
  }
}
