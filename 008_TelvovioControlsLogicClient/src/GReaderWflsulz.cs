using System;
using System.Data;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
  [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
  [GDataReader.DataSource(typeof(IGWflsulz), typeof(GWflsulzDataSet.SeznamDataTable), typeof(FilterWflsulz))]
  [GDataReader.Field("ixs_ulz", IsKey=true)]
  [GDataReader.Field("nazev", 31850254, 100)]
  [GDataReader.Field("poznamka")]
  [GDataReader.Field("aktivita")]
  [GDataReader.Field("priz_pub")]
  [GDataReader.Field("priz_ud")]
  [GDataReader.Filter("ixs_ulz")]
  [GDataReader.Filter("nazev")]
  [GDataReader.Filter("poznamka")]
  [GDataReader.Filter("aktivita", DefaultValue=100)]
  [GDataReader.Filter("priz_pub")]
  [GDataReader.Filter("priz_ud")]
  public class GReaderWflsulz : GDataReader, ELDENIAClientGenerator482
  {
    #region [ Constructors ]
    public GReaderWflsulz(GUserProcess userProcess) : base(userProcess)
    {
    }
    #endregion
    
    #region [ GDataReader overrides ]
    public override object GetDto()
    {
      return Data;
    }
    #endregion
    
    #region [ Service ref. ]
    
    private IGWflsulz m_Reader;
    protected virtual IGWflsulz Reader
    {
      get
      {
        if(m_Reader == null)
          m_Reader = (IGWflsulz)UserProcess.CreateObject(typeof(IGWflsulz));
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    #endregion

    #region [ Data ]

    public class Dto : IGDto
    {
      [GKey]
      public GString ixs_ulz;
      public GString nazev;
      public GString poznamka;
      public GInt16 aktivita;
      public GInt16 priz_pub;
      public GInt16 priz_ud;
    }

    public Dto Data = new Dto();

    [GDataReader.Field(IsKey=true)]
    public GString IxsUlz { get { return GString.Parse(Data.ixs_ulz, 12, true); } }

    [GDataReader.Field]
    public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }

    [GDataReader.Field]
    public GString Poznamka { get { return GString.Parse(Data.poznamka, 50, true); } }

    [GDataReader.Field]
    public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

    [GDataReader.Field]
    public GInt16 PrizPub { get { return GInt16.Parse(Data.priz_pub, true); } }

    [GDataReader.Field]
    public GInt16 PrizUd { get { return GInt16.Parse(Data.priz_ud, true); } }


    protected override void InternalClear()
    {
       Data = new Dto();
    }
    #endregion
    
    #region [ Filters ]
    private GBaseFilter<GString> m_FilterIxsUlz = new GBaseFilter<GString>();

    [GDataReader.Filter(FilterColumn="ixs_ulz")]
    public GBaseFilter<GString> FilterIxsUlz
    {
      get { return m_FilterIxsUlz; }
      set { m_FilterIxsUlz = GAppLogicClient.CheckNullFilter<GString>(value); }
    }
    private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

    [GDataReader.Filter(FilterColumn="nazev")]
    public GBaseFilter<GString> FilterNazev
    {
      get { return m_FilterNazev; }
      set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
    }
    private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

    [GDataReader.Filter(FilterColumn="poznamka")]
    public GBaseFilter<GString> FilterPoznamka
    {
      get { return m_FilterPoznamka; }
      set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter<GString>(value); }
    }
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

    [GDataReader.Filter(FilterColumn="aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
    }
    private GBaseFilter<GInt16> m_FilterPrizPub = new GBaseFilter<GInt16>();

    [GDataReader.Filter(FilterColumn="priz_pub")]
    public GBaseFilter<GInt16> FilterPrizPub
    {
      get { return m_FilterPrizPub; }
      set { m_FilterPrizPub = GAppLogicClient.CheckNullFilter<GInt16>(value); }
    }
    private GBaseFilter<GInt16> m_FilterPrizUd = new GBaseFilter<GInt16>();

    [GDataReader.Filter(FilterColumn="priz_ud")]
    public GBaseFilter<GInt16> FilterPrizUd
    {
      get { return m_FilterPrizUd; }
      set { m_FilterPrizUd = GAppLogicClient.CheckNullFilter<GInt16>(value); }
    }

    protected virtual GFilter<FilterWflsulz>[] GetFilters()
    {
      return new GFilter<FilterWflsulz>[]
      {
        new GFilter<FilterWflsulz, GString>(FilterWflsulz.ixs_ulz, FilterIxsUlz),
        new GFilter<FilterWflsulz, GString>(FilterWflsulz.nazev, FilterNazev),
        new GFilter<FilterWflsulz, GString>(FilterWflsulz.poznamka, FilterPoznamka),
        new GFilter<FilterWflsulz, GInt16>(FilterWflsulz.aktivita, FilterAktivita),
        new GFilter<FilterWflsulz, GInt16>(FilterWflsulz.priz_pub, FilterPrizPub),
        new GFilter<FilterWflsulz, GInt16>(FilterWflsulz.priz_ud, FilterPrizUd)
      };
    }
    #endregion
    
    #region [GDataReader service overrides]
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflsulz>>() { Filters = GetFilters() };
    }
    #endregion
    
    #region [ Filled ]
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }
    public GWflsulzDataSet.SeznamDataTable ReadData(params GFilter<FilterWflsulz>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterWflsulz>.JoinFilters(GetFilters(), filters));
    }
    protected virtual GWflsulzDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsulz>[] filters)
    {
      try {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink());
      } finally {
        OnDbReadEnd();
      }
    }
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterWflsulz>>)c);
    }
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsulz>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }
    
    protected override void InternalSetData(DataRow row)
    {
      GWflsulzDataSet.SeznamRow currentRow = (GWflsulzDataSet.SeznamRow)row;
      Data.ixs_ulz = currentRow.ixs_ulz.Trimmed;
      Data.nazev = currentRow.nazev.Trimmed;
      Data.poznamka = currentRow.poznamka.Trimmed;
      Data.aktivita = currentRow.aktivita;
      Data.priz_pub = currentRow.priz_pub;
      Data.priz_ud = currentRow.priz_ud;
    }
    public void CopyFrom(GReaderWflsulz from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }
    #endregion
    
    #region [ Check data ]
    public bool SetValidData(GString ixs_ulz, GString nazev, GString poznamka, GInt16 aktivita, GInt16 priz_pub, GInt16 priz_ud)
    {
      if (ixs_ulz == null || ixs_ulz.IsNull)
      {
        Clear();
        return false;
      }
      Data.ixs_ulz = ixs_ulz;
      Data.nazev = nazev;
      Data.poznamka = poznamka;
      Data.aktivita = aktivita;
      Data.priz_pub = priz_pub;
      Data.priz_ud = priz_ud;
      
      m_bDataValid = true;
      return true;
    }
    public bool SetValidData(GString ixs_ulz)
    {
      if (ixs_ulz == null || ixs_ulz.IsNull)
      {
        Clear();
        return false;
      }
      
      if (DataValid)
      {
        if (ixs_ulz.Equals(Data.ixs_ulz))
          return true;
      }
      
      var data = ReadDbDataFiltered(new GFilter<FilterWflsulz>(FilterWflsulz.ixs_ulz, ixs_ulz));
      return SetValidData(data);
    }
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(
          GString.Parse(keys[0]));
    }
    #endregion

    #region [ Verify for LC ]
    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }
    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.ixs_ulz);
      return Data;
    }
    #endregion
  }
  [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
  [GDataReader.DataSource(typeof(IGWflcver), typeof(GWflcverDataSet.SeznamDataTable), typeof(FilterWflcver))]
  [GDataReader.Field("priz_verif", IsKey=true)]
  [GDataReader.Field("priz_verif_txt", 31850239, 100)]
  [GDataReader.Field("k_v")]
  [GDataReader.Filter("priz_verif")]
  [GDataReader.Filter("priz_verif_txt")]
  [GDataReader.Filter("k_v")]
  [GDataReader.FilterNeurceno("priz_verif")]
  public class GReaderWflcver : GDataReader, ELDENIAClientGenerator482
  {
    #region [ Constructors ]
    public GReaderWflcver(GUserProcess userProcess) : base(userProcess)
    {
    }
    #endregion
    
    #region [ GDataReader overrides ]
    public override object GetDto()
    {
      return Data;
    }
    #endregion
    
    #region [ Service ref. ]
    
    private IGWflcver m_Reader;
    protected virtual IGWflcver Reader
    {
      get
      {
        if(m_Reader == null)
          m_Reader = (IGWflcver)UserProcess.CreateObject(typeof(IGWflcver));
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    #endregion

    #region [ Data ]

    public class Dto : IGDto
    {
      [GKey]
      public GInt16 priz_verif;
      public GString priz_verif_txt;
      public GInt16 k_v;
    }

    public Dto Data = new Dto();

    [GDataReader.Field(IsKey=true)]
    public GInt16 PrizVerif { get { return GInt16.Parse(Data.priz_verif, true); } }

    [GDataReader.Field]
    public GString PrizVerifTxt { get { return GString.Parse(Data.priz_verif_txt, 50, true); } }

    [GDataReader.Field]
    public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }


    protected override void InternalClear()
    {
       Data = new Dto();
    }
    #endregion
    
    #region [ Filters ]
    private GBaseFilter<GInt16> m_FilterPrizVerif = new GBaseFilter<GInt16>();

    [GDataReader.Filter(FilterColumn="priz_verif")]
    public GBaseFilter<GInt16> FilterPrizVerif
    {
      get { return m_FilterPrizVerif; }
      set { m_FilterPrizVerif = GAppLogicClient.CheckNullFilter<GInt16>(value); }
    }
    private GBaseFilter<GString> m_FilterPrizVerifTxt = new GBaseFilter<GString>();

    [GDataReader.Filter(FilterColumn="priz_verif_txt")]
    public GBaseFilter<GString> FilterPrizVerifTxt
    {
      get { return m_FilterPrizVerifTxt; }
      set { m_FilterPrizVerifTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
    }
    private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

    [GDataReader.Filter(FilterColumn="k_v")]
    public GBaseFilter<GInt16> FilterKV
    {
      get { return m_FilterKV; }
      set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
    }
    private bool m_FilterNeurceno = false;

    [GDataReader.Filter]
    public bool FilterNeurceno
    {
      get { return m_FilterNeurceno; }
      set { m_FilterNeurceno = value; }
    }

    protected virtual GFilter<FilterWflcver>[] GetFilters()
    {
      return new GFilter<FilterWflcver>[]
      {
        new GFilter<FilterWflcver, GInt16>(FilterWflcver.priz_verif, FilterPrizVerif),
        new GFilter<FilterWflcver, GString>(FilterWflcver.priz_verif_txt, FilterPrizVerifTxt),
        new GFilter<FilterWflcver, GInt16>(FilterWflcver.k_v, FilterKV),
        FilterNeurceno ? new GFilter<FilterWflcver, GInt16>(FilterWflcver.priz_verif, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterWflcver, GInt16>(FilterWflcver.priz_verif)
      };
    }
    #endregion
    
    #region [GDataReader service overrides]
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflcver>>() { Filters = GetFilters() };
    }
    #endregion
    
    #region [ Filled ]
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }
    public GWflcverDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcver>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterWflcver>.JoinFilters(GetFilters(), filters));
    }
    protected virtual GWflcverDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcver>[] filters)
    {
      try {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink());
      } finally {
        OnDbReadEnd();
      }
    }
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterWflcver>>)c);
    }
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcver>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }
    
    protected override void InternalSetData(DataRow row)
    {
      GWflcverDataSet.SeznamRow currentRow = (GWflcverDataSet.SeznamRow)row;
      Data.priz_verif = currentRow.priz_verif;
      Data.priz_verif_txt = currentRow.priz_verif_txt.Trimmed;
      Data.k_v = currentRow.k_v;
    }
    public void CopyFrom(GReaderWflcver from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }
    #endregion
    
    #region [ Check data ]
    public bool SetValidData(GInt16 priz_verif, GString priz_verif_txt, GInt16 k_v)
    {
      if (priz_verif == null || priz_verif.IsNull)
      {
        Clear();
        return false;
      }
      Data.priz_verif = priz_verif;
      Data.priz_verif_txt = priz_verif_txt;
      Data.k_v = k_v;
      
      m_bDataValid = true;
      return true;
    }
    public bool SetValidData(GInt16 priz_verif)
    {
      if (priz_verif == null || priz_verif.IsNull)
      {
        Clear();
        return false;
      }
      
      if (DataValid)
      {
        if (priz_verif.Equals(Data.priz_verif))
          return true;
      }
      
      var data = ReadDbDataFiltered(new GFilter<FilterWflcver>(FilterWflcver.priz_verif, priz_verif));
      return SetValidData(data);
    }
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(
          GInt16.Parse(keys[0]));
    }
    #endregion

    #region [ Verify for LC ]
    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }
    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.priz_verif);
      return Data;
    }
    #endregion
  }
}
