using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

#pragma warning disable 0162


namespace Telvovio.ControlsLogic.Client {
  #region Reader fields
  [GDataReader.Field("spis_pl",	31850264, 100, IsKey = true)]
  [GDataReader.Field("lic")]
  [GDataReader.Field("aktivita")]
  [GDataReader.Field("arw")]
  [GDataReader.Field("poznamka")]
  [GDataReader.Field("dat_od")]
  [GDataReader.Field("dat_do")]
  [GDataReader.Field("dat_zmena")]
  [GDataReader.Field("zmenu_prov")]
  [GDataReader.Field("nazev")]
  [GDataReader.Field("popis")]
  [GDataReader.Field("ixs_tre")]
  #endregion

  #region Reader filters
  [GDataReader.Filter("spis_pl")]
  [GDataReader.Filter("lic")]
  [GDataReader.Filter("aktivita", DefaultValue=100)]
  [GDataReader.Filter("arw")]
  [GDataReader.Filter("poznamka")]
  [GDataReader.Filter("dat_od")]
  [GDataReader.Filter("dat_do")]
  [GDataReader.Filter("dat_zmena")]
  [GDataReader.Filter("zmenu_prov")]
  [GDataReader.Filter("nazev")]
  [GDataReader.Filter("popis")]
  [GDataReader.Filter("ixs_tre")]
  #endregion

  #region Reader
  [GDataReader.DataSource(typeof(IGSslsspl), typeof(GSslssplDataSet.SeznamDataTable), typeof(FilterSslsspl))]
  [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
  public class GReaderSslsspl : GDataReader, ELDENIAClientGenerator482
  {
    #region Internals
    // ReadData
    public GSslssplDataSet.SeznamDataTable ReadData(GFilter<FilterSslsspl>[] filters, GFilter<FilterSslsspz>[] filtersSpz)
    {
      return ReadDbDataFiltered(GFilter<FilterSslsspl>.JoinFilters(GetFilters(), filters), filtersSpz);
    }


    protected GSslssplDataSet.SeznamDataTable ReadDbDataFiltered(GFilter<FilterSslsspl>[] filters, GFilter<FilterSslsspz>[] filtersSpz)
    {
      try {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink(), filtersSpz.Shrink());
      }
      finally {
        OnDbReadEnd();
      }
    }


    protected virtual IGSslsspl Reader {
      get {
        if (m_Reader == null)
          m_Reader = (IGSslsspl)UserProcess.CreateObject(typeof(IGSslsspl));
        return m_Reader;
      }
      set {
        m_Reader = value;
      }
    }
    IGSslsspl m_Reader;
    #endregion

    #region Properties
    public Dto Data = new Dto();


    #endregion

    #region Filter Properties
    GBaseFilter<GString> m_FilterSpisPl = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterLic = new GBaseFilter<GString>();
    GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
    GBaseFilter<GInt16> m_FilterArw = new GBaseFilter<GInt16>();
    GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
    GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
    GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
    GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
    GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterIxsTre = new GBaseFilter<GString>();

    #endregion

    #region Constructors
    public GReaderSslsspl(GUserProcess userProcess)
      : base(userProcess)
    {
    }
    #endregion


    #region Public methods
    public override object GetDto()
    {
      return Data;
    }
    #endregion

    #region Field Properties
    [GDataReader.Field(IsKey = true)]
    public GString SpisPl 
    {
      get { return GString.Parse(Data.spis_pl, 254, true); }
    }


    [GDataReader.Field]
    public GString Lic 
    {
      get { return GString.Parse(Data.lic, 4, true); }
    }


    [GDataReader.Field]
    public GInt16 Aktivita 
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }


    [GDataReader.Field]
    public GInt16 Arw 
    {
      get { return GInt16.Parse(Data.arw, true); }
    }


    [GDataReader.Field]
    public GString Poznamka 
    {
      get { return GString.Parse(Data.poznamka, 50, true); }
    }


    [GDataReader.Field]
    public GDate DatOd 
    {
      get { return GDate.Parse(Data.dat_od, true); }
    }


    [GDataReader.Field]
    public GDate DatDo 
    {
      get { return GDate.Parse(Data.dat_do, true); }
    }


    [GDataReader.Field]
    public GDateTime DatZmena 
    {
      get { return GDateTime.Parse(Data.dat_zmena, true); }
    }


    [GDataReader.Field]
    public GString ZmenuProv 
    {
      get { return GString.Parse(Data.zmenu_prov, 12, true); }
    }


    [GDataReader.Field]
    public GString Nazev 
    {
      get { return GString.Parse(Data.nazev, 50, true); }
    }


    [GDataReader.Field]
    public GString Popis 
    {
      get { return GString.Parse(Data.popis, 254, true); }
    }


    [GDataReader.Field]
    public GString IxsTre 
    {
      get { return GString.Parse(Data.ixs_tre, 12, true); }
    }


    #endregion

    #region Implementation methods
    protected override void InternalClear(){
      Data = new Dto();
    }
    #endregion

    #region Filter properties
    [GDataReader.Filter(FilterColumn = "spis_pl")]
    public GBaseFilter<GString> FilterSpisPl {
      get { return m_FilterSpisPl; }
      set { m_FilterSpisPl = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "lic")]
    public GBaseFilter<GString> FilterLic {
      get { return m_FilterLic; }
      set { m_FilterLic = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "arw")]
    public GBaseFilter<GInt16> FilterArw {
      get { return m_FilterArw; }
      set { m_FilterArw = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "poznamka")]
    public GBaseFilter<GString> FilterPoznamka {
      get { return m_FilterPoznamka; }
      set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "dat_od")]
    public GBaseFilter<GDate> FilterDatOd {
      get { return m_FilterDatOd; }
      set { m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "dat_do")]
    public GBaseFilter<GDate> FilterDatDo {
      get { return m_FilterDatDo; }
      set { m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDateTime> FilterDatZmena {
      get { return m_FilterDatZmena; }
      set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv {
      get { return m_FilterZmenuProv; }
      set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev {
      get { return m_FilterNazev; }
      set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "popis")]
    public GBaseFilter<GString> FilterPopis {
      get { return m_FilterPopis; }
      set { m_FilterPopis = GAppLogicClient.CheckNullFilter(value); }
    }
    [GDataReader.Filter(FilterColumn = "ixs_tre")]
    public GBaseFilter<GString> FilterIxsTre {
      get { return m_FilterIxsTre; }
      set { m_FilterIxsTre = GAppLogicClient.CheckNullFilter(value); }
    }


    #endregion

    #region Methods
    protected virtual GFilter<FilterSslsspl>[] GetFilters()
    {
      return new GFilter<FilterSslsspl>[] { 
                new GFilter<FilterSslsspl, GString>(FilterSslsspl.spis_pl, FilterSpisPl), 
                new GFilter<FilterSslsspl, GString>(FilterSslsspl.lic, FilterLic), 
                new GFilter<FilterSslsspl, GInt16>(FilterSslsspl.aktivita, FilterAktivita), 
                new GFilter<FilterSslsspl, GInt16>(FilterSslsspl.arw, FilterArw), 
                new GFilter<FilterSslsspl, GString>(FilterSslsspl.poznamka, FilterPoznamka), 
                new GFilter<FilterSslsspl, GDate>(FilterSslsspl.dat_od, FilterDatOd), 
                new GFilter<FilterSslsspl, GDate>(FilterSslsspl.dat_do, FilterDatDo), 
                new GFilter<FilterSslsspl, GDateTime>(FilterSslsspl.dat_zmena, FilterDatZmena), 
                new GFilter<FilterSslsspl, GString>(FilterSslsspl.zmenu_prov, FilterZmenuProv), 
                new GFilter<FilterSslsspl, GString>(FilterSslsspl.nazev, FilterNazev), 
                new GFilter<FilterSslsspl, GString>(FilterSslsspl.popis, FilterPopis), 
                new GFilter<FilterSslsspl, GString>(FilterSslsspl.ixs_tre, FilterIxsTre), 
      };
    }


    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterSslsspl>>() { Filters = GetFilters() };
    }


    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }


    public GSslssplDataSet.SeznamDataTable ReadData(params GFilter<FilterSslsspl>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterSslsspl>.JoinFilters(GetFilters(), filters));
    }


    protected virtual GSslssplDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSslsspl>[] filters)
    {
      try {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink());
      }
      finally {
        OnDbReadEnd();
      }
    }


    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterSslsspl>>)c);
    }


    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSslsspl>> c)
    {
      return new GAppLogicData<Dto>(c, ((DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
    }


    protected override void InternalSetData(DataRow row) 
    {
      GSslssplDataSet.SeznamRow r = (GSslssplDataSet.SeznamRow)row;
      Data.spis_pl = r.spis_pl.Trimmed;
      Data.lic = r.lic.Trimmed;
      Data.aktivita = r.aktivita;
      Data.arw = r.arw;
      Data.poznamka = r.poznamka.Trimmed;
      Data.dat_od = r.dat_od;
      Data.dat_do = r.dat_do;
      Data.dat_zmena = r.dat_zmena;
      Data.zmenu_prov = r.zmenu_prov.Trimmed;
      Data.nazev = r.nazev.Trimmed;
      Data.popis = r.popis.Trimmed;
      Data.ixs_tre = r.ixs_tre.Trimmed;
    }


    public void CopyFrom(GReaderSslsspl from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }


    public bool SetValidData(GString spis_pl, GString lic, GInt16 aktivita, GInt16 arw, GString poznamka, GDate dat_od, GDate dat_do, GDateTime dat_zmena, GString zmenu_prov, GString nazev, GString popis, GString ixs_tre)
    {
      if (spis_pl == null || spis_pl.IsNull) {
        Clear();
        return false;
      }

      Data.spis_pl = spis_pl;
      Data.lic = lic;
      Data.aktivita = aktivita;
      Data.arw = arw;
      Data.poznamka = poznamka;
      Data.dat_od = dat_od;
      Data.dat_do = dat_do;
      Data.dat_zmena = dat_zmena;
      Data.zmenu_prov = zmenu_prov;
      Data.nazev = nazev;
      Data.popis = popis;
      Data.ixs_tre = ixs_tre;


      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString spis_pl)
    {
      if (spis_pl == null || spis_pl.IsNull) {
        Clear();
        return false;
      }

      if (DataValid && spis_pl.Equals(Data.spis_pl))
        return true;

      var data = ReadDbDataFiltered(new GFilter<FilterSslsspl>(FilterSslsspl.spis_pl, spis_pl));
      return base.SetValidData(data);
    }

    public override void SetValidDataFromKeys(string[] keys) 
    {
      SetValidData(GString.Parse(keys[0]));
    }

    public override object Verify(object o) 
    {
      return Verify((Dto)o);
    }


    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.spis_pl);
      return Data;
    }


    #endregion


    #region DTO
    public class Dto : IGDto 
    {
      [GKey] public GString spis_pl;
      public GString lic;
      public GInt16 aktivita;
      public GInt16 arw;
      public GString poznamka;
      public GDate dat_od;
      public GDate dat_do;
      public GDateTime dat_zmena;
      public GString zmenu_prov;
      public GString nazev;
      public GString popis;
      public GString ixs_tre;
    }
    #endregion
  }
  #endregion
}
#pragma warning restore 0162
