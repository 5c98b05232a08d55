using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
namespace Telvovio.ControlsLogic.Client
{
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [DataSource(typeof (IGEkoscsk), typeof (GEkoscskDataSet.SeznamDataTable), typeof (FilterEkoscsk))]
  [Field("sk", 31850060, 60, IsKey = true)]
  [Field("nazev", 31850004, 150)]
  [Field("k_v")]
  [Field("ixs_esu")]
  [Field("bic", 23350006, 60)]
  [Field("aktivita")]
  [Field("skz")]
  [Field("sk_num")]
  [Field("obec", 31850127, 70)]
  [Field("esu_txt", 31850026, 100)]
  [Filter("sk")]
  [Filter("nazev")]
  [Filter("k_v")]
  [Filter("ixs_esu")]
  [Filter("bic")]
  [Filter("aktivita", DefaultValue = 100)]
  [Filter("skz")]
  [Filter("sk_num")]
  [Filter("obec")]
  [Filter("esu_txt")]
  [Filter("VcetnePobocek", FilterType = typeof (GBoolean), IsValueFilter = true, DefaultValue = false)]
  public class GReaderEkoscsk : GDataReader, ELDENIAClientGenerator482
  {
    protected virtual IGEkoscsk Reader
    {
      get
      {
        if (null == this.m_Reader)
          this.m_Reader = (IGEkoscsk) this.UserProcess.CreateObject(typeof (IGEkoscsk));
        return this.m_Reader;
      }
      set
      {
        this.m_Reader = value;
      }
    }

    private IGEkoscsk m_Reader { get; set; }

    public GReaderEkoscsk.Dto Data = new GReaderEkoscsk.Dto();

    private GBaseFilter<GString> m_FilterSk { get; set; } = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterNazev { get; set; } = new GBaseFilter<GString>();

    private GBaseFilter<GInt16> m_FilterKV { get; set; } = new GBaseFilter<GInt16>();

    private GBaseFilter<GString> m_FilterIxsEsu { get; set; } = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterBic { get; set; } = new GBaseFilter<GString>();

    private GBaseFilter<GInt16> m_FilterAktivita { get; set; } = new GBaseFilter<GInt16>((GInt16) (short) 100);

    private GBaseFilter<GString> m_FilterSkz { get; set; } = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterSkNum { get; set; } = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterObec { get; set; } = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterEsuTxt { get; set; } = new GBaseFilter<GString>();

    private GValueFilter<GBoolean> m_FilterVcetnePobocek { get; set; } = new GValueFilter<GBoolean>((GBoolean) false);

    public GReaderEkoscsk(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return (object) this.Data;
    }

    [Field(IsKey = true)]
    public GString Sk
    {
      get
      {
        return GString.Parse((object) this.Data.sk, (ushort) 11, true);
      }
    }

    [Field]
    public GString Nazev
    {
      get
      {
        return GString.Parse((object) this.Data.nazev, (ushort) 50, true);
      }
    }

    [Field]
    public GInt16 KV
    {
      get
      {
        return GInt16.Parse((object) this.Data.k_v, true);
      }
    }

    [Field]
    public GString IxsEsu
    {
      get
      {
        return GString.Parse((object) this.Data.ixs_esu, (ushort) 12, true);
      }
    }

    [Field]
    public GString Bic
    {
      get
      {
        return GString.Parse((object) this.Data.bic, (ushort) 20, true);
      }
    }

    [Field]
    public GInt16 Aktivita
    {
      get
      {
        return GInt16.Parse((object) this.Data.aktivita, true);
      }
    }

    [Field]
    public GString Skz
    {
      get
      {
        return GString.Parse((object) this.Data.skz, (ushort) 11, true);
      }
    }

    [Field]
    public GString SkNum
    {
      get
      {
        return GString.Parse((object) this.Data.sk_num, (ushort) 4, true);
      }
    }

    [Field]
    public GString Obec
    {
      get
      {
        return GString.Parse((object) this.Data.obec, (ushort) 48, true);
      }
    }

    [Field]
    public GString EsuTxt
    {
      get
      {
        return GString.Parse((object) this.Data.esu_txt, (ushort) 254, true);
      }
    }

    protected override void InternalClear()
    {
      this.Data = new GReaderEkoscsk.Dto();
    }

    [Filter(FilterColumn = "sk")]
    public GBaseFilter<GString> FilterSk
    {
      get
      {
        return this.m_FilterSk;
      }
      set
      {
        this.m_FilterSk = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev
    {
      get
      {
        return this.m_FilterNazev;
      }
      set
      {
        this.m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "k_v")]
    public GBaseFilter<GInt16> FilterKV
    {
      get
      {
        return this.m_FilterKV;
      }
      set
      {
        this.m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }
    }

    [Filter(FilterColumn = "ixs_esu")]
    public GBaseFilter<GString> FilterIxsEsu
    {
      get
      {
        return this.m_FilterIxsEsu;
      }
      set
      {
        this.m_FilterIxsEsu = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "bic")]
    public GBaseFilter<GString> FilterBic
    {
      get
      {
        return this.m_FilterBic;
      }
      set
      {
        this.m_FilterBic = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get
      {
        return this.m_FilterAktivita;
      }
      set
      {
        this.m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }
    }

    [Filter(FilterColumn = "skz")]
    public GBaseFilter<GString> FilterSkz
    {
      get
      {
        return this.m_FilterSkz;
      }
      set
      {
        this.m_FilterSkz = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "sk_num")]
    public GBaseFilter<GString> FilterSkNum
    {
      get
      {
        return this.m_FilterSkNum;
      }
      set
      {
        this.m_FilterSkNum = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "obec")]
    public GBaseFilter<GString> FilterObec
    {
      get
      {
        return this.m_FilterObec;
      }
      set
      {
        this.m_FilterObec = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "esu_txt")]
    public GBaseFilter<GString> FilterEsuTxt
    {
      get
      {
        return this.m_FilterEsuTxt;
      }
      set
      {
        this.m_FilterEsuTxt = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    [Filter(FilterColumn = "VcetnePobocek")]
    public GValueFilter<GBoolean> FilterVcetnePobocek
    {
      get
      {
        return this.m_FilterVcetnePobocek;
      }
      set
      {
        this.m_FilterVcetnePobocek = GAppLogicClient.CheckNullFilter<GBoolean>(value);
      }
    }

    protected virtual GFilter<FilterEkoscsk>[] GetFilters()
    {
      return new GFilter<FilterEkoscsk>[11]
      {
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.sk, this.FilterSk),
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.nazev, this.FilterNazev),
        new GFilter<FilterEkoscsk, GInt16>(FilterEkoscsk.k_v, this.FilterKV),
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.ixs_esu, this.FilterIxsEsu),
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.bic, this.FilterBic),
        new GFilter<FilterEkoscsk, GInt16>(FilterEkoscsk.aktivita, this.FilterAktivita),
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.skz, this.FilterSkz),
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.sk_num, this.FilterSkNum),
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.obec, this.FilterObec),
        new GFilter<FilterEkoscsk, GString>(FilterEkoscsk.esu_txt, this.FilterEsuTxt),
        new GFilter<FilterEkoscsk, GBoolean>(FilterEkoscsk.VcetnePobocek, (GBaseFilter<GBoolean>) this.FilterVcetnePobocek)
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return (IGAppLogicDataRequest) new GAppLogicDataRequest<GFilter<FilterEkoscsk>>()
      {
        Filters = this.GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return (DataTable) this.ReadDbDataFiltered(this.GetFilters());
    }

    public GEkoscskDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoscsk>[] filters)
    {
      return this.ReadDbDataFiltered(GFilter<FilterEkoscsk>.JoinFilters(this.GetFilters(), filters));
    }

    protected virtual GEkoscskDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoscsk>[] filters)
    {
      try
      {
        this.OnDbReadStart();
        return this.Reader.GetData(filters.Shrink<FilterEkoscsk>());
      }
      finally
      {
        this.OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return (IGAppLogicData) this.ReadData((GAppLogicDataRequest<GFilter<FilterEkoscsk>>) c);
    }

    public virtual GAppLogicData<GReaderEkoscsk.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoscsk>> c)
    {
      return new GAppLogicData<GReaderEkoscsk.Dto>((IGAppLogicDataRequest) c, GDtoConverter.ToDtoList<GReaderEkoscsk.Dto>((DataTable) this.ReadDbDataFiltered(c.Filters)));
    }

    protected override void InternalSetData(DataRow row)
    {
      GEkoscskDataSet.SeznamRow seznamRow = (GEkoscskDataSet.SeznamRow) row;
      this.Data.sk = seznamRow.sk.Trimmed;
      this.Data.nazev = seznamRow.nazev.Trimmed;
      this.Data.k_v = seznamRow.k_v;
      this.Data.ixs_esu = seznamRow.ixs_esu.Trimmed;
      this.Data.bic = seznamRow.bic.Trimmed;
      this.Data.aktivita = seznamRow.aktivita;
      this.Data.skz = seznamRow.skz.Trimmed;
      this.Data.sk_num = seznamRow.sk_num.Trimmed;
      this.Data.obec = seznamRow.obec.Trimmed;
      this.Data.esu_txt = seznamRow.esu_txt.Trimmed;
    }

    public void CopyFrom(GReaderEkoscsk from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString sk, GString nazev, GInt16 k_v, GString ixs_esu, GString bic, GInt16 aktivita, GString skz, GString sk_num, GString obec, GString esu_txt)
    {
      if (null == sk || sk.IsNull)
      {
        this.Clear();
        return false;
      }
      this.Data.sk = sk;
      this.Data.nazev = nazev;
      this.Data.k_v = k_v;
      this.Data.ixs_esu = ixs_esu;
      this.Data.bic = bic;
      this.Data.aktivita = aktivita;
      this.Data.skz = skz;
      this.Data.sk_num = sk_num;
      this.Data.obec = obec;
      this.Data.esu_txt = esu_txt;
      this.m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString sk)
    {
      if (null == sk || sk.IsNull)
      {
        this.Clear();
        return false;
      }
      if (this.DataValid && sk.Equals((object) this.Data.sk))
        return true;
      GEkoscskDataSet.SeznamDataTable data = this.ReadDbDataFiltered(new GFilter<FilterEkoscsk>(FilterEkoscsk.sk, (GBaseFilter<IGDbType>) sk));
      return base.SetValidData((DataTable) data);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      this.SetValidData(GString.Parse((object) keys[0]));
    }

    public override object Verify(object o)
    {
      return (object) this.Verify((GReaderEkoscsk.Dto) o);
    }

    public virtual GReaderEkoscsk.Dto Verify(GReaderEkoscsk.Dto o)
    {
      this.SetValidData(o.sk);
      return this.Data;
    }

    public void NewSk(GEkoscskDataSet.SeznamRow row)
    {
      this.Reader.NewSk(row);
    }

    public class Dto : IGDto
    {
      [GKey]
      public GString sk;
      public GString nazev;
      public GInt16 k_v;
      public GString ixs_esu;
      public GString bic;
      public GInt16 aktivita;
      public GString skz;
      public GString sk_num;
      public GString obec;
      public GString esu_txt;
    }
  }
}
