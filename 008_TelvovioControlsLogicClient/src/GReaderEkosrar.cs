using Telvovio.ControlsLogic.Interface;
using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
  /// <summary>
  /// Zobrazeni aktivnich RAR v ekosberu.
  /// </summary>
  [DataSource(typeof(IGEkosrar), typeof(GEkosrarDataSet.SeznamDataTable), typeof(FilterEkosrar))]
  [Field("ixs_rar", IsKey = true)]
  [Field("ico", 31850009, 70)]
  [Field("ixs_esu")]
  [Field("aktivita")]
  [Field("nazev", 31850004, 70)]
  [Field("ulice")]
  [Field("sidlo")]
  [Field("psc")]
  [Filter("ixs_rar")]
  [Filter("ico")]
  [Filter("ixs_esu")]
  [Filter("aktivita", DefaultValue = 100)]
  [Filter("nazev")]
  [Filter("ulice")]
  [Filter("sidlo")]
  [Filter("psc")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkosrar : GDataReader, GeneratedBy.ELDENIAClientGenerator482
  {
    /// <summary>
    /// Udaje o subjektu.
    /// </summary>
    public class Dto : IGDto
    {
      /// <summary>jedinecny identifikator radku v IA_CIND_RAR.</summary>
      [GKey]
      public GString ixs_rar;
      /// <summary>Identifikacni cislo.</summary>
      public GString ico;
      /// <summary>jedinecny identifikator radku v IA_EXT_SUBJ.</summary>
      public GString ixs_esu;
      /// <summary>Aktivita radku kodem. Blank_When_Zero
      /// c100_INSTABRV: IN_ACTIVITY
      /// title: Kód aktivity</summary>
      public GInt16 aktivita;
      /// <summary>Nazev.</summary>
      public GString nazev;
      /// <summary>Ulice.</summary>
      public GString ulice;
      /// <summary>Sidlo.</summary>
      public GString sidlo;
      /// <summary>Postovni smerovaci cislo - celkove.</summary>
      public GString psc;
    }

    private IGEkosrar m_Reader;

    /// <summary>Aktualni data.</summary>
    public Dto Data = new Dto();

    /// <summary>
    /// Nacte data podle ico.
    /// </summary>
    /// <param name="Ico"></param>
    [Propagate]
    public bool SetValidDataIco(GString Ico)
    {
      if (Ico == null || Ico.IsNull)
      {
        Clear();
        return true;
      }
      var d = ReadDbDataFiltered(new GFilter<FilterEkosrar, GString>(FilterEkosrar.ico, Ico));
      return SetValidData(d);
    }

    /// <summary>Reader pro cteni dat z databaze.</summary>
    protected virtual IGEkosrar Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGEkosrar)UserProcess.CreateObject(typeof(IGEkosrar));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    /// <summary>Incializace pro instanci tridy.</summary>
    public GReaderEkosrar(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    /// <summary>
    /// Aktualni data jako Dto.
    /// </summary>
    public override Object GetDto()
    {
      return Data;
    }

    [Field(IsKey = true)]
    public GString IxsRar
    {
      get { return GString.Parse(Data.ixs_rar, 12, true); }
    }

    [Field]
    public GString Ico
    {
      get { return GString.Parse(Data.ico, 10, true); }
    }

    [Field]
    public GString IxsEsu
    {
      get { return GString.Parse(Data.ixs_esu, 12, true); }
    }

    [Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }

    [Field]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 50, true); }
    }

    [Field]
    public GString Ulice
    {
      get { return GString.Parse(Data.ulice, 50, true); }
    }

    [Field]
    public GString Sidlo
    {
      get { return GString.Parse(Data.sidlo, 50, true); }
    }

    [Field]
    public GString Psc
    {
      get { return GString.Parse(Data.psc, 12, true); }
    }

    /// <summary>
    /// Nastavi data jako nevalidni, tim padem je pri dalsim cteni musi cist z databaze.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new Dto();
    }

    /// <summary>jedinecny identifikator radku v IA_CIND_RAR.</summary>
    [Filter(FilterColumn = "ixs_rar")]
    public GBaseFilter<GString> FilterIxsRar
    {
      get { return m_FilterIxsRar; }
      set { m_FilterIxsRar = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Identifikacni cislo.</summary>
    [Filter(FilterColumn = "ico")]
    public GBaseFilter<GString> FilterIco
    {
      get { return m_FilterIco; }
      set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>jedinecny identifikator radku v IA_EXT_SUBJ.</summary>
    [Filter(FilterColumn = "ixs_esu")]
    public GBaseFilter<GString> FilterIxsEsu
    {
      get { return m_FilterIxsEsu; }
      set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Aktivita radku kodem. Blank_When_Zero
    ///  c100_INSTABRV: IN_ACTIVITY
    ///  title: Kód aktivity.</summary>
    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Nazev.</summary>
    [Filter(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev
    {
      get { return m_FilterNazev; }
      set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Ulice.</summary>
    [Filter(FilterColumn = "ulice")]
    public GBaseFilter<GString> FilterUlice
    {
      get { return m_FilterUlice; }
      set { m_FilterUlice = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Sidlo.</summary>
    [Filter(FilterColumn = "sidlo")]
    public GBaseFilter<GString> FilterSidlo
    {
      get { return m_FilterSidlo; }
      set { m_FilterSidlo = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Postovni smerovaci cislo - celkove.</summary>
    [Filter(FilterColumn = "psc")]
    public GBaseFilter<GString> FilterPsc
    {
      get { return m_FilterPsc; }
      set { m_FilterPsc = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterIxsRar = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
    private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterUlice = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterSidlo = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterPsc = new GBaseFilter<GString>();


    /// <summary>
    /// Priprava filtru pro DB.
    /// </summary>
    protected virtual GFilter<FilterEkosrar>[] GetFilters()
    {
      return new GFilter<FilterEkosrar>[]{
        new GFilter<FilterEkosrar, GString>(FilterEkosrar.ixs_rar, FilterIxsRar),
        new GFilter<FilterEkosrar, GString>(FilterEkosrar.ico, FilterIco),
        new GFilter<FilterEkosrar, GString>(FilterEkosrar.ixs_esu, FilterIxsEsu),
        new GFilter<FilterEkosrar, GInt16>(FilterEkosrar.aktivita, FilterAktivita),
        new GFilter<FilterEkosrar, GString>(FilterEkosrar.nazev, FilterNazev),
        new GFilter<FilterEkosrar, GString>(FilterEkosrar.ulice, FilterUlice),
        new GFilter<FilterEkosrar, GString>(FilterEkosrar.sidlo, FilterSidlo),
        new GFilter<FilterEkosrar, GString>(FilterEkosrar.psc, FilterPsc)};
    }

    /// <summary>
    /// Vytvoreni aktualne nastaveneho requestu se vsemi filtry.
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEkosrar>>()
      {
        Filters = GetFilters()
      };
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterEkosrar>>)c);
    }

    /// <summary>
    /// Cteni dat z databaze a ihned jejich vraceni v requestu.
    /// </summary>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosrar>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// Nacte data z databaze.
    /// </summary>
    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    /// <summary>
    /// Nacte data z databaze s danym vlastnim filtrem.
    /// </summary>
    public GEkosrarDataSet.SeznamDataTable ReadData(params GFilter<FilterEkosrar>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEkosrar>.JoinFilters(GetFilters(), filters));
    }
    /// <summary>
    /// Nacte data z databaze.
    /// </summary>
    protected virtual GEkosrarDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosrar>[] filters)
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
    /// Copiruje data z daneho readeru.
    /// </summary>
    protected override void InternalSetData(DataRow row)
    {
      var dr = (GEkosrarDataSet.SeznamRow)row;
      Data.ixs_rar = dr.ixs_rar.Trimmed;
      Data.ico = dr.ico.Trimmed;
      Data.ixs_esu = dr.ixs_esu.Trimmed;
      Data.aktivita = dr.aktivita;
      Data.nazev = dr.nazev.Trimmed;
      Data.ulice = dr.ulice.Trimmed;
      Data.sidlo = dr.sidlo.Trimmed;
      Data.psc = dr.psc.Trimmed;
    }

    /// <summary>
    /// Copiruje vsechna data z daneho readeru.
    /// </summary>
    public void CopyFrom(GReaderEkosrar from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Nastavi hodnoty jako validni data.
    /// </summary>
    public bool SetValidData(GString ixs_rar, GString ico, GString ixs_esu, GInt16 aktivita, GString nazev, GString ulice, GString sidlo, GString psc)
    {
      if (ixs_rar == null || ixs_rar.IsNull)
      {
        Clear();
        return false;
      }
      Data.ixs_rar = ixs_rar;
      Data.ico = ico;
      Data.ixs_esu = ixs_esu;
      Data.aktivita = aktivita;
      Data.nazev = nazev;
      Data.ulice = ulice;
      Data.sidlo = sidlo;
      Data.psc = psc;
      m_bDataValid = true;
      return true;
    }
    /// <summary>
    /// Nastavi hodnoty a nahraje validni data z DB.
    /// </summary>
    public bool SetValidData(GString ixs_rar)
    {
      if (ixs_rar == null || ixs_rar.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && ixs_rar.Equals(Data.ixs_rar))
        return true;
      return SetValidData(ReadDbDataFiltered(new GFilter<FilterEkosrar>(FilterEkosrar.ixs_rar, ixs_rar)));
    }

    /// <summary>
    /// Nahraje validni data z DB podle klicu.
    /// </summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }
    /// <summary>
    /// Kontrola predaneho Dto.
    /// </summary>
    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.ixs_rar);
      return Data;
    }
  }
}
