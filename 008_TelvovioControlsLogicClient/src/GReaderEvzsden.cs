#pragma warning disable 1591
#region "Auto-generated classes for DataReader GReaderEvzsden - DO NOT CHANGE!"

using System;
using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;

using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using MTable = Telvovio.ControlsLogic.Interface.GEvzsdenDataSet.SeznamDataTable;
using MRow = Telvovio.ControlsLogic.Interface.GEvzsdenDataSet.SeznamRow;
namespace Telvovio.ControlsLogic.Client
{
#pragma warning disable 1591
  [GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
  [DataSource(typeof(IGEvzsden), typeof(GEvzsdenDataSet.SeznamDataTable), typeof(FilterEvzsden))]
  [Field("ixp_den", IsKey=true)]
  [Field("aktivita")]
  [Field("ucs")]
  [Field("ico")]
  [Field("nazev", 31850004, 120)]
  [Field("rok", 31850007, 60)]
  [Field("ktg_den")]
  [Field("prefix")]
  [Field("suffix")]

  [Filter("ixp_den")]
  [Filter("aktivita", DefaultValue=100)]
  [Filter("ucs")]
  [Filter("ico")]
  [Filter("nazev")]
  [Filter("rok")]
  [Filter("ktg_den")]

  public class GReaderEvzsden : GDataReader, ELDENIAClientGenerator482
  {
    public class Dto : IGDto
    {
      [GKey]
      public GString ixp_den;
      public GInt16 aktivita;
      public GString ucs;
      public GString ico;
      public GString nazev;
      public GInt16 rok;
      public GInt16 ktg_den;
      public GString prefix;
      public GString suffix;
    }

    protected virtual IGEvzsden Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGEvzsden)UserProcess.CreateObject(typeof(IGEvzsden));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    private IGEvzsden m_Reader;

    // Data

    public Dto Data = new Dto();

    public override object GetDto()
    {
      return Data;
    }

    [Field(IsKey=true)]
    public GString IxpDen
    {
      get { return GString.Parse(Data.ixp_den, 12, true); }
    }
    [Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }
    [Field]
    public GString Ucs
    {
      get { return GString.Parse(Data.ucs, 10, true); }
    }
    [Field]
    public GString Ico
    {
      get { return GString.Parse(Data.ico, 10, true); }
    }
    [Field]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 50, true); }
    }
    [Field]
    public GInt16 Rok
    {
      get { return GInt16.Parse(Data.rok, true); }
    }
    [Field]
    public GInt16 KtgDen
    {
      get { return GInt16.Parse(Data.ktg_den, true); }
    }
    [Field]
    public GString Prefix
    {
      get { return GString.Parse(Data.prefix, 30, true); }
    }
    [Field]
    public GString Suffix
    {
      get { return GString.Parse(Data.suffix, 30, true); }
    }

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    // Filters

    [Filter(FilterColumn = "ixp_den")]
    public GBaseFilter<GString> FilterIxpDen
    {
      get
      {
        return m_FilterIxpDen;
      }
      set
      {
        m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();

    [Filter(FilterColumn = "aktivita")]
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
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);

    [Filter(FilterColumn = "ucs")]
    public GBaseFilter<GString> FilterUcs
    {
      get
      {
        return m_FilterUcs;
      }
      set
      {
        m_FilterUcs = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();

    [Filter(FilterColumn = "ico")]
    public GBaseFilter<GString> FilterIco
    {
      get
      {
        return m_FilterIco;
      }
      set
      {
        m_FilterIco = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();

    [Filter(FilterColumn = "nazev")]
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
    private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

    [Filter(FilterColumn = "rok")]
    public GBaseFilter<GInt16> FilterRok
    {
      get
      {
        return m_FilterRok;
      }
      set
      {
        m_FilterRok = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();

    [Filter(FilterColumn = "ktg_den")]
    public GBaseFilter<GInt16> FilterKtgDen
    {
      get
      {
        return m_FilterKtgDen;
      }
      set
      {
        m_FilterKtgDen = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GInt16> m_FilterKtgDen = new GBaseFilter<GInt16>();

    // Construction

    public GReaderEvzsden(GUserProcess userProcess)
        : base(userProcess)
    {
    }

    protected virtual GFilter<FilterEvzsden>[] GetFilters()
    {
      return new GFilter<FilterEvzsden>[] {
                new GFilter<FilterEvzsden, GString>(FilterEvzsden.ixp_den, FilterIxpDen),
                new GFilter<FilterEvzsden, GInt16>(FilterEvzsden.aktivita, FilterAktivita),
                new GFilter<FilterEvzsden, GString>(FilterEvzsden.ucs, FilterUcs),
                new GFilter<FilterEvzsden, GString>(FilterEvzsden.ico, FilterIco),
                new GFilter<FilterEvzsden, GString>(FilterEvzsden.nazev, FilterNazev),
                new GFilter<FilterEvzsden, GInt16>(FilterEvzsden.rok, FilterRok),
                new GFilter<FilterEvzsden, GInt16>(FilterEvzsden.ktg_den, FilterKtgDen),
            };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvzsden>>()
      {
        Filters = GetFilters(),
      };
    }

    // database access

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public MTable ReadData(params GFilter<FilterEvzsden>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEvzsden>.JoinFilters(GetFilters(), filters));
    }

    protected virtual MTable ReadDbDataFiltered(params GFilter<FilterEvzsden>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(GFilterExtensions.Shrink(filters));
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterEvzsden>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzsden>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    protected override void InternalSetData(DataRow row)
    {
      MRow data = (MRow)row;
      Data.ixp_den = data.ixp_den.Trimmed;
      Data.aktivita = data.aktivita;
      Data.ucs = data.ucs.Trimmed;
      Data.ico = data.ico.Trimmed;
      Data.nazev = data.nazev.Trimmed;
      Data.rok = data.rok;
      Data.ktg_den = data.ktg_den;
      Data.prefix = data.prefix.Trimmed;
      Data.suffix = data.suffix.Trimmed;
    }

    protected override void InternalSetData(IGDto dto)
    {
      throw new NotImplementedException();
    }

    public void CopyFrom(GReaderEvzsden from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(
            GString ixp_den,
            GInt16 aktivita,
            GString ucs,
            GString ico,
            GString nazev,
            GInt16 rok,
            GInt16 ktg_den,
            GString prefix,
            GString suffix
        )
    {
      if ((object)ixp_den == null || ixp_den.IsNull)
      {
        Clear();
        return false;
      }

      Data.ixp_den = ixp_den;
      Data.aktivita = aktivita;
      Data.ucs = ucs;
      Data.ico = ico;
      Data.nazev = nazev;
      Data.rok = rok;
      Data.ktg_den = ktg_den;
      Data.prefix = prefix;
      Data.suffix = suffix;

      m_bDataValid = true;

      return true;
    }

    public bool SetValidData(
            GString ixp_den)
    {
      if ((object)ixp_den == null || ixp_den.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && ixp_den.Equals(Data.ixp_den))
      {
        return true;
      }

      MTable data = ReadDbDataFiltered(
      //external formating 59870278488
      (FilterEvzsden.ixp_den).FilterEqual(ixp_den)
      //external formating on
      );
      return SetValidData(data);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }

    /// <summary>
    /// Verifies whether data is still valid.
    /// </summary>
    public override Object Verify(Object o)
    {
      return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.ixp_den);
      return Data;
    }


  }
#pragma warning restore 1591
}

#endregion
#pragma warning restore 1591
