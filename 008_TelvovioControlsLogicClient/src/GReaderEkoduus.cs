using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System;
using System.Data;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;
using static Telvovio.ControlsLogic.Interface.GEkoduusDataSet;

namespace Telvovio.ControlsLogic.Client
{
  #region GReaderEkoduus(GControlsLogicClient.GEnEkoduusGenerator)

  [DataSourceAttribute(typeof(IGEkoduus), typeof(SeznamDataTable), typeof(FilterEkoduus))]
  [FieldAttribute("ico", IsKey = true)]
  [FieldAttribute("ucs", IsKey = true)]
  [FieldAttribute("uus", IsKey = true)]
  [FieldAttribute("nks_vl", 31850083, 80)]
  [FieldAttribute("rok", 31850007, 40, IsKey = true)]
  [FieldAttribute("poznamka")]
  [FieldAttribute("dat_zmena")]
  [FieldAttribute("zmenu_prov")]
  [FieldAttribute("nazev_nks", 31850004, 150)]
  [FilterAttribute("ico")]
  [FilterAttribute("ucs")]
  [FilterAttribute("uus")]
  [FilterAttribute("rok")]
  [FilterAttribute("nks_vl")]
  [FilterAttribute("poznamka")]
  [FilterAttribute("dat_zmena")]
  [FilterAttribute("zmenu_prov")]
  [FilterAttribute("nazev_nks")]
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkoduus : GDataReader, ELDENIAClientGenerator482
  {
    /// <summary>
    /// Lazy Reader initialization
    /// </summary>
    protected virtual IGEkoduus Reader
    {
      get => m_Reader ?? ( m_Reader = (IGEkoduus)UserProcess.CreateObject(typeof(IGEkoduus)) );
      set => m_Reader = value;
    }

    private IGEkoduus m_Reader;

    /// <summary>
    /// Stores interface from/to server
    /// </summary>
    public Dto Data = new Dto();
    /// <summary>Filter column value</summary>
    private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterUus = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterNksVl = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
    private GBaseFilter<GDate> m_FilterDatZmena = new GBaseFilter<GDate>();
    private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterNazevNks = new GBaseFilter<GString>();

    public GReaderEkoduus(GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto() => Data;

    [FieldAttribute(IsKey = true)]
    public GString Ico => GString.Parse(Data.ico, 10, true);
    [FieldAttribute(IsKey = true)]
    public GString Ucs => GString.Parse(Data.ucs, 10, true);
    [FieldAttribute(IsKey = true)]
    public GString Uus => GString.Parse(Data.uus, 10, true);
    [FieldAttribute]
    public GString NksVl => GString.Parse(Data.nks_vl, 12, true);
    [FieldAttribute(IsKey = true)]
    public GInt16 Rok => GInt16.Parse(Data.rok, true);
    [FieldAttribute]
    public GString Poznamka => GString.Parse(Data.poznamka, 50, true);
    [FieldAttribute]
    public GDate DatZmena => GDate.Parse(Data.dat_zmena, true);
    [FieldAttribute]
    public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);
    [FieldAttribute]
    public GString NazevNks => GString.Parse(Data.nazev_nks, 60, true);

    protected override void InternalClear() => Data = new Dto();

    #region Filter properties


    [FilterAttribute(FilterColumn = "ico")]
    public GBaseFilter<GString> FilterIco
    {
      get { return m_FilterIco; }
      set { m_FilterIco = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "ucs")]
    public GBaseFilter<GString> FilterUcs
    {
      get { return m_FilterUcs; }
      set { m_FilterUcs = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "uus")]
    public GBaseFilter<GString> FilterUus
    {
      get { return m_FilterUus; }
      set { m_FilterUus = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "rok")]
    public GBaseFilter<GInt16> FilterRok
    {
      get { return m_FilterRok; }
      set { m_FilterRok = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "nks_vl")]
    public GBaseFilter<GString> FilterNksVl
    {
      get { return m_FilterNksVl; }
      set { m_FilterNksVl = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "poznamka")]
    public GBaseFilter<GString> FilterPoznamka
    {
      get { return m_FilterPoznamka; }
      set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDate> FilterDatZmena
    {
      get { return m_FilterDatZmena; }
      set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv
    {
      get { return m_FilterZmenuProv; }
      set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter( value ); }
    }

    [FilterAttribute(FilterColumn = "nazev_nks")]
    public GBaseFilter<GString> FilterNazevNks
    {
      get { return m_FilterNazevNks; }
      set { m_FilterNazevNks = GAppLogicClient.CheckNullFilter( value ); }
    }

    #endregion Filter properties

    protected virtual GFilter<FilterEkoduus>[] GetFilters() => new GFilter<FilterEkoduus>[]
    {
      /* 00 => */ new GFilter<FilterEkoduus, GString>( FilterEkoduus.ico, FilterIco ),
      /* 01 => */ new GFilter<FilterEkoduus, GString>( FilterEkoduus.ucs, FilterUcs ),
      /* 02 => */ new GFilter<FilterEkoduus, GString>( FilterEkoduus.uus, FilterUus ),
      /* 03 => */ new GFilter<FilterEkoduus, GInt16>( FilterEkoduus.rok, FilterRok ),
      /* 04 => */ new GFilter<FilterEkoduus, GString>( FilterEkoduus.nks_vl, FilterNksVl ),
      /* 05 => */ new GFilter<FilterEkoduus, GString>( FilterEkoduus.poznamka, FilterPoznamka ),
      /* 06 => */ new GFilter<FilterEkoduus, GDate>( FilterEkoduus.dat_zmena, FilterDatZmena ),
      /* 07 => */ new GFilter<FilterEkoduus, GString>( FilterEkoduus.zmenu_prov, FilterZmenuProv ),
      /* 08 => */ new GFilter<FilterEkoduus, GString>( FilterEkoduus.nazev_nks, FilterNazevNks )
    };

    public override IGAppLogicDataRequest CreateRequest() => new GAppLogicDataRequest<GFilter<FilterEkoduus>> { Filters = GetFilters() };

    /// <summary>Read DataTable from DB layer</summary>
    protected override DataTable ReadDbData() => ReadDbDataFiltered( GetFilters() );

    /// <summary>Read DataTable from DB layer</summary>
    public SeznamDataTable ReadData(params GFilter<FilterEkoduus>[] filters) => ReadDbDataFiltered( GFilter<FilterEkoduus>.JoinFilters( GetFilters(), filters ) );

    /// <summary>Read DataTable from DB layer</summary>
    protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoduus>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData( filters.Shrink() );
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData( (GAppLogicDataRequest<GFilter<FilterEkoduus>>)c );

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoduus>> c)
    {

      return new GAppLogicData<Dto>( c, ReadDbDataFiltered( c.Filters ).ToDtoList<Dto>() );
    }

    protected override void InternalSetData(DataRow row)
    {
      var r = (SeznamRow)row;
      Data.ico = r.ico.Trimmed;
      Data.ucs = r.ucs.Trimmed;
      Data.uus = r.uus.Trimmed;
      Data.nks_vl = r.nks_vl.Trimmed;
      Data.rok = r.rok;
      Data.poznamka = r.poznamka.Trimmed;
      Data.dat_zmena = r.dat_zmena;
      Data.zmenu_prov = r.zmenu_prov.Trimmed;
      Data.nazev_nks = r.nazev_nks.Trimmed;
    }

    public void CopyFrom(GReaderEkoduus from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

    public bool SetValidData(GString ico, GString ucs, GString uus, GString nks_vl, GInt16 rok, GString poznamka, GDate dat_zmena, GString zmenu_prov, GString nazev_nks)
    {
      if( ( ico == null ) || ico.IsNull )
      {
        Clear();
        return false;
      }
      if( ( ucs == null ) || ucs.IsNull )
      {
        Clear();
        return false;
      }
      if( ( uus == null ) || uus.IsNull )
      {
        Clear();
        return false;
      }
      if( ( rok == null ) || rok.IsNull )
      {
        Clear();
        return false;
      }
      Data.ico = ico;
      Data.ucs = ucs;
      Data.uus = uus;
      Data.nks_vl = nks_vl;
      Data.rok = rok;
      Data.poznamka = poznamka;
      Data.dat_zmena = dat_zmena;
      Data.zmenu_prov = zmenu_prov;
      Data.nazev_nks = nazev_nks;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString ico, GString ucs, GString uus, GInt16 rok)
    {
      if( ( ico == null ) || ico.IsNull )
      {
        Clear();
        return false;
      }
      if( ( ucs == null ) || ucs.IsNull )
      {
        Clear();
        return false;
      }
      if( ( uus == null ) || uus.IsNull )
      {
        Clear();
        return false;
      }
      if( ( rok == null ) || rok.IsNull )
      {
        Clear();
        return false;
      }
      // DataValid and data unchanged
      if( DataValid && ( ico.Equals( Data.ico ) ) && ( ucs.Equals( Data.ucs ) ) && ( uus.Equals( Data.uus ) ) && ( rok.Equals( Data.rok ) ) )
      {
        return true;
      }
      return SetValidData( ReadDbDataFiltered( new GFilter<FilterEkoduus> ( FilterEkoduus.ico, ico ), new GFilter<FilterEkoduus> ( FilterEkoduus.ucs, ucs ), new GFilter<FilterEkoduus> ( FilterEkoduus.uus, uus ), new GFilter<FilterEkoduus> ( FilterEkoduus.rok, rok ) ) );
    }

    public override void SetValidDataFromKeys(string[] keys) => SetValidData( GString.Parse( keys[0] ), GString.Parse( keys[1] ), GString.Parse( keys[2] ), GInt16.Parse( keys[3] ) );

    public override object Verify(object o) => Verify( (Dto)o );

    public virtual Dto Verify(Dto o)
    {
      SetValidData( o.ico, o.ucs, o.uus, o.rok );
      return Data;
    }

    #region Reading and Writing dto

    public class Dto : IGDtoWithCompositeKey
    {
      [GKey]
      public GString ico;
      [GKey( Order = 1 )]
      public GString ucs;
      [GKey( Order = 2 )]
      public GString uus;
      public GString nks_vl;
      [GKey( Order = 3 )]
      public GInt16 rok;
      public GString poznamka;
      public GDate dat_zmena;
      public GString zmenu_prov;
      public GString nazev_nks;
    }

    #endregion Reading and Writing dto

  }
  #endregion GReaderEkoduus(GControlsLogicClient.GEnEkoduusGenerator)

}
