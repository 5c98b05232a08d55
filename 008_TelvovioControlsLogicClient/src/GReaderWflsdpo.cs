using System;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;



namespace Telvovio.ControlsLogic.Client
{
  #region DataSource summary
  /// <summary>
  /// Třída budoucího <see cref="Telvovio.General.ApplicationClient.GDataReader">čtečky</see>
  /// obsahující informace zadané o DataSource serveru
  /// </summary>
  /// <queryName>GWflsdpo</queryName>
  /// <dbView>WFLSDPO</dbView>
  /// <usings>using Telvovio.ControlsLogic.Interface;</usings>
  /// <code>[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(IGWflsdpo), typeof(GWflsdpoDataSet.SeznamDataTable), typeof(FilterWflsdpo))]</code>
  #endregion
  [DataSourceAttribute(typeof(IGWflsdpo), typeof(GWflsdpoDataSet.SeznamDataTable), typeof(FilterWflsdpo))]
  [FieldAttribute("ixs_dpo", IsKey = true)]
  [FieldAttribute("nazev", 31850269, 100)]
  [FieldAttribute("duvod_txt")]
  [FieldAttribute("ktg_duv_podp")]
  [FieldAttribute("priz_edit_text")]
  [FieldAttribute("priz_znacka")]
  [FieldAttribute("priz_podpis")]
  [FieldAttribute("typ_ltv")]
  [FieldAttribute("poznamka")]
  [FieldAttribute("aktivita")]
  [FieldAttribute("dat_zmena")]
  [FieldAttribute("zmenu_prov")]
  [FieldAttribute("priz_ts")]
  [FieldAttribute("priz_kvcrt")]
  [FilterAttribute("ixs_dpo")]
  [FilterAttribute("nazev")]
  [FilterAttribute("duvod_txt")]
  [FilterAttribute("ktg_duv_podp")]
  [FilterAttribute("priz_edit_text")]
  [FilterAttribute("priz_znacka")]
  [FilterAttribute("priz_podpis")]
  [FilterAttribute("typ_ltv")]
  [FilterAttribute("poznamka")]
  [FilterAttribute("aktivita", DefaultValue = 100)]
  [FilterAttribute("dat_zmena")]
  [FilterAttribute("zmenu_prov")]
  [FilterAttribute("priz_ts")]
  [FilterAttribute("priz_kvcrt")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
  public class GReaderWflsdpo : GDataReader, ELDENIAClientGenerator482
  {
    protected virtual IGWflsdpo Reader {
      get { return m_Reader ?? (m_Reader = (IGWflsdpo)this.UserProcess.CreateObject(typeof(IGWflsdpo))); }
      set { m_Reader = value; }
    }
    private IGWflsdpo m_Reader;
    public Dto Data = new Dto();

    /// <summary>
    /// Konstruktor čtečky ADO.NET
    /// </summary>
    /// <param name="userProcess">Uživatelský proces</param>
    public GReaderWflsdpo(GUserProcess userProcess) : base(userProcess) { }

    /// <summary>
    /// Vytvoření DTO objektu 
    /// </summary>
    /// <returns></returns>
    public override object GetDto() { return Data;	}
    /// <summary>
    /// Vrací pole sloupce DataView.IXS_DPO
    /// </summary>
    [Field(IsKey = true)]
    public GString IxsDpo { get { return GString.Parse(Data.ixs_dpo, 12, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.NAZEV
    /// </summary>
    [Field]
    public GString Nazev { get { return GString.Parse(Data.nazev, 100, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.DUVOD_TXT
    /// </summary>
    [Field]
    public GString DuvodTxt { get { return GString.Parse(Data.duvod_txt, 254, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.KTG_DUV_PODP
    /// </summary>
    [Field]
    public GInt16 KtgDuvPodp { get { return GInt16.Parse(Data.ktg_duv_podp, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.PRIZ_EDIT_TEXT
    /// </summary>
    [Field]
    public GInt16 PrizEditText { get { return GInt16.Parse(Data.priz_edit_text, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.PRIZ_ZNACKA
    /// </summary>
    [Field]
    public GInt16 PrizZnacka { get { return GInt16.Parse(Data.priz_znacka, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.PRIZ_PODPIS
    /// </summary>
    [Field]
    public GInt16 PrizPodpis { get { return GInt16.Parse(Data.priz_podpis, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.TYP_LTV
    /// </summary>
    [Field]
    public GInt16 TypLtv { get { return GInt16.Parse(Data.typ_ltv, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.POZNAMKA
    /// </summary>
    [Field]
    public GString Poznamka { get { return GString.Parse(Data.poznamka, 254, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.AKTIVITA
    /// </summary>
    [Field]
    public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.DAT_ZMENA
    /// </summary>
    [Field]
    public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.ZMENU_PROV
    /// </summary>
    [Field]
    public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.PRIZ_TS
    /// </summary>
    [Field]
    public GInt16 PrizTs { get { return GInt16.Parse(Data.priz_ts, true); } }
    /// <summary>
    /// Vrací pole sloupce DataView.PRIZ_KVCRT
    /// </summary>
    [Field]
    public GInt16 PrizKvcrt { get { return GInt16.Parse(Data.priz_kvcrt, true); } }

    protected override void InternalClear() { Data = new Dto(); }
    private GBaseFilter<GString> m_FilterIxsDpo = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterDuvodTxt = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterKtgDuvPodp = new GBaseFilter<GInt16>();
    private GBaseFilter<GInt16> m_FilterPrizEditText = new GBaseFilter<GInt16>();
    private GBaseFilter<GInt16> m_FilterPrizZnacka = new GBaseFilter<GInt16>();
    private GBaseFilter<GInt16> m_FilterPrizPodpis = new GBaseFilter<GInt16>();
    private GBaseFilter<GInt16> m_FilterTypLtv = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
    private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
    private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterPrizTs = new GBaseFilter<GInt16>();
    private GBaseFilter<GInt16> m_FilterPrizKvcrt = new GBaseFilter<GInt16>();
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.IXS_DPO
    /// </summary>
    [Filter(FilterColumn = "ixs_dpo")]
    public GBaseFilter<GString> FilterIxsDpo 
    { 
      get { return m_FilterIxsDpo; } 
      set { m_FilterIxsDpo = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.NAZEV
    /// </summary>
    [Filter(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev 
    { 
      get { return m_FilterNazev; } 
      set { m_FilterNazev = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.DUVOD_TXT
    /// </summary>
    [Filter(FilterColumn = "duvod_txt")]
    public GBaseFilter<GString> FilterDuvodTxt 
    { 
      get { return m_FilterDuvodTxt; } 
      set { m_FilterDuvodTxt = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.KTG_DUV_PODP
    /// </summary>
    [Filter(FilterColumn = "ktg_duv_podp")]
    public GBaseFilter<GInt16> FilterKtgDuvPodp 
    { 
      get { return m_FilterKtgDuvPodp; } 
      set { m_FilterKtgDuvPodp = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.PRIZ_EDIT_TEXT
    /// </summary>
    [Filter(FilterColumn = "priz_edit_text")]
    public GBaseFilter<GInt16> FilterPrizEditText 
    { 
      get { return m_FilterPrizEditText; } 
      set { m_FilterPrizEditText = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.PRIZ_ZNACKA
    /// </summary>
    [Filter(FilterColumn = "priz_znacka")]
    public GBaseFilter<GInt16> FilterPrizZnacka 
    { 
      get { return m_FilterPrizZnacka; } 
      set { m_FilterPrizZnacka = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.PRIZ_PODPIS
    /// </summary>
    [Filter(FilterColumn = "priz_podpis")]
    public GBaseFilter<GInt16> FilterPrizPodpis 
    { 
      get { return m_FilterPrizPodpis; } 
      set { m_FilterPrizPodpis = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.TYP_LTV
    /// </summary>
    [Filter(FilterColumn = "typ_ltv")]
    public GBaseFilter<GInt16> FilterTypLtv 
    { 
      get { return m_FilterTypLtv; } 
      set { m_FilterTypLtv = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.POZNAMKA
    /// </summary>
    [Filter(FilterColumn = "poznamka")]
    public GBaseFilter<GString> FilterPoznamka 
    { 
      get { return m_FilterPoznamka; } 
      set { m_FilterPoznamka = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.AKTIVITA
    /// </summary>
    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita 
    { 
      get { return m_FilterAktivita; } 
      set { m_FilterAktivita = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.DAT_ZMENA
    /// </summary>
    [Filter(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDateTime> FilterDatZmena 
    { 
      get { return m_FilterDatZmena; } 
      set { m_FilterDatZmena = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.ZMENU_PROV
    /// </summary>
    [Filter(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv 
    { 
      get { return m_FilterZmenuProv; } 
      set { m_FilterZmenuProv = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.PRIZ_TS
    /// </summary>
    [Filter(FilterColumn = "priz_ts")]
    public GBaseFilter<GInt16> FilterPrizTs 
    { 
      get { return m_FilterPrizTs; } 
      set { m_FilterPrizTs = CheckNullFilter(value); } 
    }
    /// <summary>
    /// Uchovává zadané hodnoty pro filtr sloupce DataView.PRIZ_KVCRT
    /// </summary>
    [Filter(FilterColumn = "priz_kvcrt")]
    public GBaseFilter<GInt16> FilterPrizKvcrt 
    { 
      get { return m_FilterPrizKvcrt; } 
      set { m_FilterPrizKvcrt = CheckNullFilter(value); } 
    }

    /// <summary>
    /// Vrací pole objektů filtrů pro výběr dat pro objekt ADO.NET
    /// </summary>
    /// <returns>Pole nastavených filtrů pro object ADO.NET</returns>
    protected virtual GFilter<FilterWflsdpo>[] GetFilters()
    {
      return new GFilter<FilterWflsdpo>[]
      {
         new GFilter<FilterWflsdpo, GString>(FilterWflsdpo.ixs_dpo, this.FilterIxsDpo)
        ,new GFilter<FilterWflsdpo, GString>(FilterWflsdpo.nazev, this.FilterNazev)
        ,new GFilter<FilterWflsdpo, GString>(FilterWflsdpo.duvod_txt, this.FilterDuvodTxt)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.ktg_duv_podp, this.FilterKtgDuvPodp)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.priz_edit_text, this.FilterPrizEditText)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.priz_znacka, this.FilterPrizZnacka)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.priz_podpis, this.FilterPrizPodpis)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.typ_ltv, this.FilterTypLtv)
        ,new GFilter<FilterWflsdpo, GString>(FilterWflsdpo.poznamka, this.FilterPoznamka)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.aktivita, this.FilterAktivita)
        ,new GFilter<FilterWflsdpo, GDateTime>(FilterWflsdpo.dat_zmena, this.FilterDatZmena)
        ,new GFilter<FilterWflsdpo, GString>(FilterWflsdpo.zmenu_prov, this.FilterZmenuProv)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.priz_ts, this.FilterPrizTs)
        ,new GFilter<FilterWflsdpo, GInt16>(FilterWflsdpo.priz_kvcrt, this.FilterPrizKvcrt)
      };
    }

    /// <summary>
    /// Sestavení dat pro request
    /// </summary>
    /// <returns>Naplněný struktura požadavku</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflsdpo>>() { Filters = GetFilters() };
    }
    /// <summary>
    /// Nastavení filtrů pro data objektu ADO.NET
    /// </summary>
    /// <returns>data podle zadaného filtru</returns>
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }
    /// <summary>
    /// Načtení dat pomocí vybraného filtru
    /// </summary>
    /// <param name="filters">pole použitých filtrů/param>
    /// <returns>data vybraného filtru</returns>
    public GWflsdpoDataSet.SeznamDataTable ReadData(params GFilter<FilterWflsdpo>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterWflsdpo>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// Provádí načtení dat z aplikačního serveru
    /// </summary>
    /// <param name="filters">filtry, které se mají provést</param>
    /// <returns>data načtená z aplikačního serveru</returns>
    protected virtual GWflsdpoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsdpo>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink());
      }
      finally { OnDbReadEnd(); }
    }

    /// <summary>
    /// Čtení dat je vstupním bodem pro aplikační server
    /// </summary>
    /// <param name="c">předané parametry pro načítání dat</param>
    /// <returns>načtená data</returns>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWflsdpo>>)c); }
    /// <summary>
    /// Čtení dat je vstupním bodem pro aplikační server
    /// </summary>
    /// <param name="c">předané parametry pro načítání dat</param>
    /// <returns>načtená data</returns>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsdpo>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// Nastaví data do reader z dat databáze
    /// </summary>
    /// <param name="row">DataRow</param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      var r = (GWflsdpoDataSet.SeznamRow)row;
      Data.ixs_dpo = r.ixs_dpo.Trimmed;
      Data.nazev = r.nazev.Trimmed;
      Data.duvod_txt = r.duvod_txt.Trimmed;
      Data.ktg_duv_podp = r.ktg_duv_podp;
      Data.priz_edit_text = r.priz_edit_text;
      Data.priz_znacka = r.priz_znacka;
      Data.priz_podpis = r.priz_podpis;
      Data.typ_ltv = r.typ_ltv;
      Data.poznamka = r.poznamka.Trimmed;
      Data.aktivita = r.aktivita;
      Data.dat_zmena = r.dat_zmena;
      Data.zmenu_prov = r.zmenu_prov.Trimmed;
      Data.priz_ts = r.priz_ts;
      Data.priz_kvcrt = r.priz_kvcrt;
    }

    /// <summary>
    ///   Zkopíruje všechna data a nastaví, že jsou data validní
    /// </summary>
    /// <param name="from">zdrojová <see cref="GReaderWflsdpo"/> reader </param>
    public void CopyFrom(GReaderWflsdpo from)
    {
      this.Data = new Dto();
      SetValidData(from.Data.ixs_dpo, from.Data.nazev, from.Data.duvod_txt, from.Data.ktg_duv_podp, from.Data.priz_edit_text, from.Data.priz_znacka, from.Data.priz_podpis, from.Data.typ_ltv, from.Data.poznamka, from.Data.aktivita, from.Data.dat_zmena, from.Data.zmenu_prov, from.Data.priz_ts, from.Data.priz_kvcrt);
    }
    /// <summary>
    /// Metoda Set pro předání všech dat. Nastavuje hodnoty v Reader.Data a m_bDataValid ovlivní
    /// na true
    /// </summary>
    /// <param name="ixs_dpo">Vstupní parametr typu <see cref="GString" /> do pole <see cref="Data.ixs_dpo" /></param>
    /// <param name="nazev">Vstupní parametr typu <see cref="GString" /> do pole <see cref="Data.nazev" /></param>
    /// <param name="duvod_txt">Vstupní parametr typu <see cref="GString" /> do pole <see cref="Data.duvod_txt" /></param>
    /// <param name="ktg_duv_podp">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.ktg_duv_podp" /></param>
    /// <param name="priz_edit_text">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.priz_edit_text" /></param>
    /// <param name="priz_znacka">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.priz_znacka" /></param>
    /// <param name="priz_podpis">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.priz_podpis" /></param>
    /// <param name="typ_ltv">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.typ_ltv" /></param>
    /// <param name="poznamka">Vstupní parametr typu <see cref="GString" /> do pole <see cref="Data.poznamka" /></param>
    /// <param name="aktivita">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.aktivita" /></param>
    /// <param name="dat_zmena">Vstupní parametr typu <see cref="GDateTime" /> do pole <see cref="Data.dat_zmena" /></param>
    /// <param name="zmenu_prov">Vstupní parametr typu <see cref="GString" /> do pole <see cref="Data.zmenu_prov" /></param>
    /// <param name="priz_ts">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.priz_ts" /></param>
    /// <param name="priz_kvcrt">Vstupní parametr typu <see cref="GInt16" /> do pole <see cref="Data.priz_kvcrt" /></param>
    public bool SetValidData(GString ixs_dpo, GString nazev, GString duvod_txt, GInt16 ktg_duv_podp, GInt16 priz_edit_text, GInt16 priz_znacka, GInt16 priz_podpis, GInt16 typ_ltv, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 priz_ts, GInt16 priz_kvcrt)
    {
      if (ixs_dpo == null || ixs_dpo.IsNull) { this.Clear(); return false; }
      Data.ixs_dpo = ixs_dpo;
      Data.nazev = nazev;
      Data.duvod_txt = duvod_txt;
      Data.ktg_duv_podp = ktg_duv_podp;
      Data.priz_edit_text = priz_edit_text;
      Data.priz_znacka = priz_znacka;
      Data.priz_podpis = priz_podpis;
      Data.typ_ltv = typ_ltv;
      Data.poznamka = poznamka;
      Data.aktivita = aktivita;
      Data.dat_zmena = dat_zmena;
      Data.zmenu_prov = zmenu_prov;
      Data.priz_ts = priz_ts;
      Data.priz_kvcrt = priz_kvcrt;
      m_bDataValid = true;
      return true;
    }
    /// <summary>
    /// Metoda Set pro předání klíčových dat. Vyvolání uložené procedury
    /// pro načtení dat dle klíče z databáze a nastavuje hodnoty v Reader.
    /// Data a pokud jsou data nalezena, nastaví m_bDataValid na true
    /// </summary>
    /// <param name="ixs_dpo">Vstupní parametr typu <see cref="GString" /> do pole <see cref="Data.ixs_dpo" /></param>
    public bool SetValidData(GString ixs_dpo)
    {
      if (ixs_dpo == null || ixs_dpo.IsNull) { this.Clear(); return false; }
      if (this.DataValid && ixs_dpo.Equals(Data.ixs_dpo)) return true;

      var t = ReadDbDataFiltered(new GFilter<FilterWflsdpo>(FilterWflsdpo.ixs_dpo, ixs_dpo));
      return SetValidData(t);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }
    ///<inheritdoc cref="GDataReader.Verify(object)"/>
    public override object Verify(object o) { return Verify((Dto)o); }
    /// <summary>
    /// Ověří stav načtených dat vůči databázi
    /// </summary>
    /// <param name="o">data k ověření</param>
    /// <returns>ověřená data</returns>
    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.ixs_dpo);
      return Data;
    }

    #region Class Dto
    /// <summary>
    /// Objekt pro přenos dat čtečky
    /// </summary>
    public class Dto : IGDto
    {
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.IXS_DPO
      /// </summary>
      [GKey]
      public GString ixs_dpo;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.NAZEV
      /// </summary>
      public GString nazev;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.DUVOD_TXT
      /// </summary>
      public GString duvod_txt;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.KTG_DUV_PODP
      /// </summary>
      public GInt16 ktg_duv_podp;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.PRIZ_EDIT_TEXT
      /// </summary>
      public GInt16 priz_edit_text;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.PRIZ_ZNACKA
      /// </summary>
      public GInt16 priz_znacka;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.PRIZ_PODPIS
      /// </summary>
      public GInt16 priz_podpis;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.TYP_LTV
      /// </summary>
      public GInt16 typ_ltv;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.POZNAMKA
      /// </summary>
      public GString poznamka;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.AKTIVITA
      /// </summary>
      public GInt16 aktivita;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.DAT_ZMENA
      /// </summary>
      public GDateTime dat_zmena;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.ZMENU_PROV
      /// </summary>
      public GString zmenu_prov;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.PRIZ_TS
      /// </summary>
      public GInt16 priz_ts;
      /// <summary>
      /// Vrací nebo nastavuje pole se sloupce DataView.PRIZ_KVCRT
      /// </summary>
      public GInt16 priz_kvcrt;
    }
    #endregion Class Dto
  }
}
