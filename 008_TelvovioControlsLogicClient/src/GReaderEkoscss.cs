using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.ControlsLogic.Interface.GEkoscssDataSet;

namespace Telvovio.ControlsLogic.Client
{
  #region [GReaderEkoscss]

  [GDataReader.DataSourceAttribute(
    typeof(Interface.IGEkoscss),
    typeof(Interface.GEkoscssDataSet.SeznamDataTable),
    typeof(Interface.FilterEkoscss))]
  //---- Primarni klice
  [GDataReader.FieldAttribute("bu_ci", 31850303, 70, IsKey = true)]
  [GDataReader.FieldAttribute("sk_ci", 31850304, 40, IsKey = true)]
  [GDataReader.FieldAttribute("ss", 31850305, 60, IsKey = true)]
  //---- Sloupce
  [GDataReader.FieldAttribute("nazev", 31850004, 80)]
  [GDataReader.FieldAttribute("zkratka", 31850003, 30)]
  [GDataReader.FieldAttribute("aktivita")]
  [GDataReader.FieldAttribute("dat_zmena")]
  [GDataReader.FieldAttribute("zmenu_prov")]
  [GDataReader.FieldAttribute("dat_mpd")]
  [GDataReader.FieldAttribute("ixs_eko")]
  //---- Filtry 
  [GDataReader.FilterAttribute("bu_ci")]
  [GDataReader.FilterAttribute("sk_ci")]
  [GDataReader.FilterAttribute("ss")]
  [GDataReader.FilterAttribute("nazev")]
  [GDataReader.FilterAttribute("zkratka")]
  [GDataReader.FilterAttribute("aktivita", DefaultValue = 100)]
  [GDataReader.FilterAttribute("ixs_eko")]
  //----------     
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkoscss : GDataReader, GeneratedBy.ELDENIAClientGenerator482
  {
    public void NewSs(Interface.GEkoscssDataSet.SeznamRow row)
    {
      Reader.NewSs(row);
    }

    protected virtual Interface.IGEkoscss Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (Interface.IGEkoscss)UserProcess.CreateObject(typeof(Interface.IGEkoscss));
        }
        return m_Reader;
      }
      set
      {
        m_Reader =  value;
      }
    }
    private Interface.IGEkoscss m_Reader = null;


    public Dto Data = new Dto();

    public class Dto : IGDtoWithCompositeKey
    {
      [GKey]
      public GString bu_ci;
      [GKey(Order = 1)]
      public GString sk_ci;
      [GKey(Order = 2)]
      public GString ss;
      public GString nazev;
      public GString zkratka;
      public GInt16 aktivita;
      public GDateTime dat_zmena;
      public GString zmenu_prov;
      public GDateTime dat_mpd;
      public GString ixs_eko;
    }

    [GDataReader.FieldAttribute(IsKey = true)]
    public GString BuCi
    {
      get { return GString.Parse(Data.bu_ci, 34, true); }
    }

    [GDataReader.FieldAttribute(IsKey = true)]
    public GString SkCi
    {
      get { return GString.Parse(Data.sk_ci, 11, true); }
    }

    [GDataReader.FieldAttribute(IsKey = true)]
    public GString Ss
    {
      get { return GString.Parse(Data.ss, 12, true); }
    }

    [GDataReader.FieldAttribute]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 50, true); }
    }
    [GDataReader.FieldAttribute]
    public GString Zkratka
    {
      get { return GString.Parse(Data.zkratka, 16, true); }
    }
    [GDataReader.FieldAttribute]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }
    [GDataReader.FieldAttribute]
    public GDateTime DatZmena
    {
      get { return GDateTime.Parse(Data.dat_zmena, true); }
    }
    [GDataReader.FieldAttribute]
    public GString ZmenuProv
    {
      get { return GString.Parse(Data.zmenu_prov, 12, true); }
    }
    [GDataReader.FieldAttribute]
    public GDateTime DatMpd
    {
      get { return GDateTime.Parse(Data.dat_mpd, true); }
    }
    [GDataReader.FieldAttribute]
    public GString IxsEko
    {
      get { return GString.Parse(Data.ixs_eko, 12, true); }
    }

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    public GReaderEkoscss (GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto()
    {
      return this.Data;
    }

    #region [Filtry]
    
    private GBaseFilter<GString> m_FilterBuCi = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterSkCi = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterSs = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)100 });
    private GBaseFilter<GString> m_FilterIxsEko = new GBaseFilter<GString>();
    
    [GDataReader.FilterAttribute(FilterColumn = "bu_ci")]
    public GBaseFilter<GString> FilterBuCi
    {
      get
      {
        return m_FilterBuCi;
      }
      set
      {
        m_FilterBuCi = GAppLogicClient.CheckNullFilter(value);
      }
    }

    [GDataReader.FilterAttribute(FilterColumn = "sk_ci")]
    public GBaseFilter<GString> FilterSkCi
    {
      get
      {
        return m_FilterSkCi;
      }
      set
      {
        m_FilterSkCi = GAppLogicClient.CheckNullFilter(value);
      }
    }

    [GDataReader.FilterAttribute(FilterColumn = "ss")]
    public GBaseFilter<GString> FilterSs
    {
      get
      {
        return m_FilterSs;
      }
      set
      {
        m_FilterSs = GAppLogicClient.CheckNullFilter(value);
      }
    }

    [GDataReader.FilterAttribute(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev
    {
      get
      {
        return m_FilterNazev;
      }
      set
      {
        m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
      }
    }

    [GDataReader.FilterAttribute(FilterColumn = "zkratka")]
    public GBaseFilter<GString> FilterZkratka
    {
      get
      {
        return m_FilterZkratka;
      }
      set
      {
        m_FilterZkratka = GAppLogicClient.CheckNullFilter(value);
      }
    }

    [GDataReader.FilterAttribute(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get
      {
        return m_FilterAktivita;
      }
      set
      {
        m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
      }
    }

    [GDataReader.FilterAttribute(FilterColumn = "ixs_eko")]
    public GBaseFilter<GString> FilterIxsEko
    {
      get
      {
        return m_FilterIxsEko;
      }
      set
      {
        m_FilterIxsEko = GAppLogicClient.CheckNullFilter(value);
      }
    }
    protected virtual GFilter<Interface.FilterEkoscss>[] GetFilters()
    {
      return new GFilter<Interface.FilterEkoscss>[]{
            new GFilter<Interface.FilterEkoscss, GString>(Interface.FilterEkoscss.bu_ci, FilterBuCi),
            new GFilter<Interface.FilterEkoscss, GString>(Interface.FilterEkoscss.sk_ci, FilterSkCi),
            new GFilter<Interface.FilterEkoscss, GString>(Interface.FilterEkoscss.ss, FilterSs),
            new GFilter<Interface.FilterEkoscss, GString>(Interface.FilterEkoscss.nazev, FilterNazev),
            new GFilter<Interface.FilterEkoscss, GString>(Interface.FilterEkoscss.zkratka, FilterZkratka),
            new GFilter<Interface.FilterEkoscss, GInt16>(Interface.FilterEkoscss.aktivita, FilterAktivita),
            new GFilter<Interface.FilterEkoscss, GString>(Interface.FilterEkoscss.ixs_eko, FilterIxsEko),
            };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<Interface.FilterEkoscss>> { Filters = GetFilters() };
    }
    #endregion


    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    /// <param name="filters">Pole filtrů, které nahradí defaultní nastavení filtrů tohoto readeru</param>
    public Interface.GEkoscssDataSet.SeznamDataTable ReadData(params GFilter<Interface.FilterEkoscss>[] filters)
    {
      return ReadDbDataFiltered(GFilter<Interface.FilterEkoscss>.JoinFilters(GetFilters(), filters));
    }

    protected virtual Interface.GEkoscssDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Interface.FilterEkoscss>[] filters)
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

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterEkoscss>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterEkoscss>> c)
    {
      return new GAppLogicData<Dto>(
          c,
          ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());

    }

    protected override void InternalSetData(DataRow row)
    {
      var typedRow = (SeznamRow)row;

      this.Data.bu_ci = typedRow.bu_ci.Trimmed;
      this.Data.sk_ci = typedRow.sk_ci.Trimmed;
      this.Data.ss = typedRow.ss.Trimmed;
      this.Data.nazev = typedRow.nazev.Trimmed;
      this.Data.zkratka = typedRow.zkratka.Trimmed;
      this.Data.aktivita = typedRow.aktivita;
      this.Data.dat_zmena = typedRow.dat_zmena;
      this.Data.zmenu_prov = typedRow.zmenu_prov.Trimmed;
      this.Data.dat_mpd = typedRow.dat_mpd;
      this.Data.ixs_eko = typedRow.ixs_eko.Trimmed;
    }

    public void CopyFrom(GReaderEkoscss from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }

    public bool SetValidData(
      GString bu_ci,
      GString sk_ci,
      GString ss,
      GString nazev,
      GString zkratka,
      GInt16 aktivita,
      GDateTime dat_zmena,
      GString zmenu_prov,
      GDateTime dat_mpd,
      GString ixs_eko)
    {
      if (bu_ci == null || bu_ci.IsNull)
      {
        Clear();
        return false;
      }
      if (sk_ci == null || sk_ci.IsNull)
      {
        Clear();
        return false;
      }
      if (ss == null || ss.IsNull)
      {
        Clear();
        return false;
      }
      this.Data.bu_ci = bu_ci;
      this.Data.sk_ci = sk_ci;
      this.Data.ss = ss;
      this.Data.nazev = nazev;
      this.Data.zkratka = zkratka;
      this.Data.aktivita = aktivita;
      this.Data.dat_zmena = dat_zmena;
      this.Data.zmenu_prov = zmenu_prov;
      this.Data.dat_mpd = dat_mpd;
      this.Data.ixs_eko = ixs_eko;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(
      GString bu_ci,
      GString sk_ci,
      GString ss)
    {
      if (bu_ci == null || bu_ci.IsNull)
      {
        Clear();
        return false;
      }
      if (sk_ci == null || sk_ci.IsNull)
      {
        Clear();
        return false;
      }
      if (ss == null || ss.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && bu_ci.Equals(Data.bu_ci) && sk_ci.Equals(Data.sk_ci) && ss.Equals(Data.ss))
      {
        // Přidáno pro GIN.ASP.NET - optimalizace. 
        return true;
      }
      var table = ReadDbDataFiltered(new GFilter<Interface.FilterEkoscss>(Interface.FilterEkoscss.bu_ci, bu_ci),
        new GFilter<Interface.FilterEkoscss>(Interface.FilterEkoscss.sk_ci, sk_ci),
        new GFilter<Interface.FilterEkoscss>(Interface.FilterEkoscss.ss, ss));

      return SetValidData(table);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(
              GString.Parse(keys[0]),
              GString.Parse(keys[1]),
              GString.Parse(keys[2]));
    }

    #region Visible version only.

    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.bu_ci, o.sk_ci, o.ss);
      return Data;
    }

    #endregion Visible version only.
  }
  #endregion
}
