using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
  [DataSourceAttribute(typeof(IGBarsver), typeof(GBarsverDataSet.SeznamDataTable), typeof(FilterBarsver))]
  [FieldAttribute("ico", IsKey = true)]
  [FieldAttribute("rok", IsKey = true)]
  [FieldAttribute("komp_dec", IsKey = true)]
  [FieldAttribute("verze_c", IsKey = true)]
  [FieldAttribute("verze_k", 31850151, 50, IsKey = true)]
  [FieldAttribute("s_nav")]
  [FieldAttribute("priz_sehr")]
  [FieldAttribute("dat_zmena")]
  [FieldAttribute("zmenu_prov")]
  [FieldAttribute("c_max")]
  [FieldAttribute("verze_c_num")]
  [FieldAttribute("priz_prac")]
  [FieldAttribute("priz_xx")]
  [FieldAttribute("priz_sehr_txt", 31850037, 50)]
  [FieldAttribute("popis", 31850015, 200)]
  [FilterAttribute("ico")]
  [FilterAttribute("rok")]
  [FilterAttribute("komp_dec")]
  [FilterAttribute("verze_c")]
  [FilterAttribute("verze_k")]
  [FilterAttribute("s_nav")]
  [FilterAttribute("priz_sehr")]
  [FilterAttribute("dat_zmena")]
  [FilterAttribute("zmenu_prov")]
  [FilterAttribute("c_max")]
  [FilterAttribute("verze_c_num")]
  [FilterAttribute("popis")]
  [FilterAttribute("priz_prac")]
  [FilterAttribute("priz_xx")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderBarsver : GDataReader, ELDENIAClientGenerator482
  {
    private IGBarsver m_Reader = null;

    protected virtual IGBarsver Reader {
      get { 
        if (m_Reader is null) m_Reader = (IGBarsver)UserProcess.CreateObject(typeof(IGBarsver));
        return m_Reader; 
      }
      set { m_Reader = value;}
    }
    public Dto Data = new Dto();

    public GReaderBarsver(GUserProcess userProcess) : base(userProcess) { }
    public override object GetDto () => Data;

    public class Dto: IGDtoWithCompositeKey {
      [GKeyAttribute]
      public GString ico;
      [GKeyAttribute(Order = 1)]
      public GInt16 rok;
      [GKeyAttribute(Order = 2)]
      public GString komp_dec;
      [GKeyAttribute(Order = 3)]
      public GString verze_c;
      [GKeyAttribute(Order = 4)]
      public GInt16 verze_k;
      public GInt16 s_nav;
      public GInt16 priz_sehr;
      public GDateTime dat_zmena;
      public GString zmenu_prov;
      public GDecimal c_max;
      public GInt16 verze_c_num;
      public GInt16 priz_prac;
      public GInt16 priz_xx;
      public GString priz_sehr_txt;
      public GString popis;
    }
    [FieldAttribute(IsKey = true)]
    public GString Ico => GString.Parse(Data.ico, 10, true);
    [FieldAttribute(IsKey = true)]
    public GInt16 Rok => GInt16.Parse(Data.rok, true);
    [FieldAttribute(IsKey = true)]
    public GString KompDec => GString.Parse(Data.komp_dec, 10, true);
    [FieldAttribute(IsKey = true)]
    public GString VerzeC => GString.Parse(Data.verze_c, 10, true);
    [FieldAttribute(IsKey = true)]
    public GInt16 VerzeK => GInt16.Parse(Data.verze_k, true);
    [FieldAttribute]
    public GInt16 SNav => GInt16.Parse(Data.s_nav, true);
    [FieldAttribute]
    public GInt16 PrizSehr => GInt16.Parse(Data.priz_sehr, true);
    [FieldAttribute]
    public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true);
    [FieldAttribute]
    public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);
    [FieldAttribute]
    public GDecimal CMax => GDecimal.Parse(Data.c_max, true);
    [FieldAttribute]
    public GInt16 VerzeCNum => GInt16.Parse(Data.verze_c_num, true);
    [FieldAttribute]
    public GInt16 PrizPrac => GInt16.Parse(Data.priz_prac, true);
    [FieldAttribute]
    public GInt16 PrizXx => GInt16.Parse(Data.priz_xx, true);
    [FieldAttribute]
    public GString PrizSehrTxt => GString.Parse(Data.priz_sehr_txt, 50, true);
    [FieldAttribute]
    public GString Popis => GString.Parse(Data.popis, 254, true);

    protected override void InternalClear() {
      Data = new Dto ();
    }

    private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "ico")]
    public GBaseFilter<GString> FilterIco {
      get { return m_FilterIco; }
      set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "rok")]
    public GBaseFilter<GInt16> FilterRok {
      get { return m_FilterRok; }
      set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterKompDec = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "komp_dec")]
    public GBaseFilter<GString> FilterKompDec {
      get { return m_FilterKompDec; }
      set { m_FilterKompDec = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterVerzeC = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "verze_c")]
    public GBaseFilter<GString> FilterVerzeC {
      get { return m_FilterVerzeC; }
      set { m_FilterVerzeC = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterVerzeK = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "verze_k")]
    public GBaseFilter<GInt16> FilterVerzeK {
      get { return m_FilterVerzeK; }
      set { m_FilterVerzeK = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterSNav = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "s_nav")]
    public GBaseFilter<GInt16> FilterSNav {
      get { return m_FilterSNav; }
      set { m_FilterSNav = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterPrizSehr = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "priz_sehr")]
    public GBaseFilter<GInt16> FilterPrizSehr {
      get { return m_FilterPrizSehr; }
      set { m_FilterPrizSehr = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
    [FilterAttribute(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDateTime> FilterDatZmena {
      get { return m_FilterDatZmena; }
      set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv {
      get { return m_FilterZmenuProv; }
      set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GDecimal> m_FilterCMax = new GBaseFilter<GDecimal>();
    [FilterAttribute(FilterColumn = "c_max")]
    public GBaseFilter<GDecimal> FilterCMax {
      get { return m_FilterCMax; }
      set { m_FilterCMax = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterVerzeCNum = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "verze_c_num")]
    public GBaseFilter<GInt16> FilterVerzeCNum {
      get { return m_FilterVerzeCNum; }
      set { m_FilterVerzeCNum = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "popis")]
    public GBaseFilter<GString> FilterPopis {
      get { return m_FilterPopis; }
      set { m_FilterPopis = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterPrizPrac = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "priz_prac")]
    public GBaseFilter<GInt16> FilterPrizPrac {
      get { return m_FilterPrizPrac; }
      set { m_FilterPrizPrac = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterPrizXx = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "priz_xx")]
    public GBaseFilter<GInt16> FilterPrizXx {
      get { return m_FilterPrizXx; }
      set { m_FilterPrizXx = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterBarsver>[] GetFilters() {
      return new GFilter<FilterBarsver>[] {
        new GFilter<FilterBarsver, GString>(FilterBarsver.ico, FilterIco),
        new GFilter<FilterBarsver, GInt16>(FilterBarsver.rok, FilterRok),
        new GFilter<FilterBarsver, GString>(FilterBarsver.komp_dec, FilterKompDec),
        new GFilter<FilterBarsver, GString>(FilterBarsver.verze_c, FilterVerzeC),
        new GFilter<FilterBarsver, GInt16>(FilterBarsver.verze_k, FilterVerzeK),
        new GFilter<FilterBarsver, GInt16>(FilterBarsver.s_nav, FilterSNav),
        new GFilter<FilterBarsver, GInt16>(FilterBarsver.priz_sehr, FilterPrizSehr),
        new GFilter<FilterBarsver, GDateTime>(FilterBarsver.dat_zmena, FilterDatZmena),
        new GFilter<FilterBarsver, GString>(FilterBarsver.zmenu_prov, FilterZmenuProv),
        new GFilter<FilterBarsver, GDecimal>(FilterBarsver.c_max, FilterCMax),
        new GFilter<FilterBarsver, GInt16>(FilterBarsver.verze_c_num, FilterVerzeCNum),
        new GFilter<FilterBarsver, GString>(FilterBarsver.popis, FilterPopis),
        new GFilter<FilterBarsver, GInt16>(FilterBarsver.priz_prac, FilterPrizPrac),
        new GFilter<FilterBarsver, GInt16>(FilterBarsver.priz_xx, FilterPrizXx),
      };
    }

    public override IGAppLogicDataRequest CreateRequest() {
      return new GAppLogicDataRequest<GFilter<FilterBarsver>>() { Filters = GetFilters() };
    }


    protected override DataTable ReadDbData() {
      return ReadDbDataFiltered(GetFilters());
    }

    public  GBarsverDataSet.SeznamDataTable ReadData(params GFilter<FilterBarsver>[] filters) {
      return ReadDbDataFiltered(GFilter<FilterBarsver>.JoinFilters(GetFilters(), filters));
    }

    protected virtual  GBarsverDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterBarsver>[] filters) {
      try {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink());
      }
      finally {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
      return ReadData((GAppLogicDataRequest<GFilter<FilterBarsver>>)c);
    }
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterBarsver>> c) {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }


    protected override void InternalSetData(DataRow row) {
      GBarsverDataSet.SeznamRow r = (GBarsverDataSet.SeznamRow)row;
      Data.ico = r.ico.Trimmed;
      Data.rok = r.rok;
      Data.komp_dec = r.komp_dec.Trimmed;
      Data.verze_c = r.verze_c.Trimmed;
      Data.verze_k = r.verze_k;
      Data.s_nav = r.s_nav;
      Data.priz_sehr = r.priz_sehr;
      Data.dat_zmena = r.dat_zmena;
      Data.zmenu_prov = r.zmenu_prov.Trimmed;
      Data.c_max = r.c_max;
      Data.verze_c_num = r.verze_c_num;
      Data.priz_prac = r.priz_prac;
      Data.priz_xx = r.priz_xx;
      Data.priz_sehr_txt = r.priz_sehr_txt.Trimmed;
      Data.popis = r.popis.Trimmed;
    }

    public  void CopyFrom(GReaderBarsver from) {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString ico, GInt16 rok, GString komp_dec, GString verze_c, GInt16 verze_k, GInt16 s_nav, GInt16 priz_sehr, GDateTime dat_zmena, GString zmenu_prov, GDecimal c_max, GInt16 verze_c_num, GInt16 priz_prac, GInt16 priz_xx, GString priz_sehr_txt, GString popis) {
      if (null == ico || ico.IsNull) { Clear (); return false; }
      if (null == rok || rok.IsNull) { Clear (); return false; }
      if (null == komp_dec || komp_dec.IsNull) { Clear (); return false; }
      if (null == verze_c || verze_c.IsNull) { Clear (); return false; }
      if (null == verze_k || verze_k.IsNull) { Clear (); return false; }
      Data.ico = ico;
      Data.rok = rok;
      Data.komp_dec = komp_dec;
      Data.verze_c = verze_c;
      Data.verze_k = verze_k;
      Data.s_nav = s_nav;
      Data.priz_sehr = priz_sehr;
      Data.dat_zmena = dat_zmena;
      Data.zmenu_prov = zmenu_prov;
      Data.c_max = c_max;
      Data.verze_c_num = verze_c_num;
      Data.priz_prac = priz_prac;
      Data.priz_xx = priz_xx;
      Data.priz_sehr_txt = priz_sehr_txt;
      Data.popis = popis;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString ico, GInt16 rok, GString komp_dec, GString verze_c, GInt16 verze_k) {
      if (null == ico || ico.IsNull) { Clear (); return false; }
      if (null == rok || rok.IsNull) { Clear (); return false; }
      if (null == komp_dec || komp_dec.IsNull) { Clear (); return false; }
      if (null == verze_c || verze_c.IsNull) { Clear (); return false; }
      if (null == verze_k || verze_k.IsNull) { Clear (); return false; }
      if (DataValid && ico.Equals(Data.ico) && rok.Equals(Data.rok) && komp_dec.Equals(Data.komp_dec) && verze_c.Equals(Data.verze_c) && verze_k.Equals(Data.verze_k)) return true;
      GBarsverDataSet.SeznamDataTable t = ReadDbDataFiltered(
        new GFilter<FilterBarsver> (FilterBarsver.ico, ico), 
        new GFilter<FilterBarsver> (FilterBarsver.rok, rok), 
        new GFilter<FilterBarsver> (FilterBarsver.komp_dec, komp_dec), 
        new GFilter<FilterBarsver> (FilterBarsver.verze_c, verze_c), 
        new GFilter<FilterBarsver> (FilterBarsver.verze_k, verze_k)
      );
      return SetValidData (t);
    }

    public override void SetValidDataFromKeys (string[] keys) {
      SetValidData (GString.Parse(keys[0]), GInt16.Parse(keys[1]), GString.Parse(keys[2]), GString.Parse(keys[3]), GInt16.Parse(keys[4]));
    }

    public override object Verify(object o) {
      return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o) {
      SetValidData(o.ico, o.rok, o.komp_dec, o.verze_c, o.verze_k);
      return Data;
    }
  }
}
