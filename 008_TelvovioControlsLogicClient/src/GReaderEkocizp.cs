using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using System.Linq;
using GT=Telvovio.General;
using System.Data;
using System.CodeDom.Compiler;
namespace Telvovio.ControlsLogic.Client {
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [GDataReader.DataSource(typeof(IGEkocizp), typeof(GEkocizpDataSet.SeznamDataTable), typeof(FilterEkocizp))]
  [Field("zp", IsKey = true)]
  [Field("zp_zkr", 31850370, 35)]
  [Field("zp_txt", 31850311, 100)]
  [Field("k_v")]
  [Field("s_prijem")]
  [Field("s_vydaj")]
  [Field("zp_txt_v")]
  [Field("zp_txt_p")]
  [Filter("zp")]
  [Filter("zp_txt")]
  [Filter("zp_zkr")]
  [Filter("k_v")]
  [Filter("s_prijem")]
  [Filter("s_vydaj")]
  [Filter("zp_txt_v")]
  [Filter("zp_txt_p")]
  [Filter("Iissp_fp", FilterType=typeof(GBoolean), IsValueFilter =true, DefaultValue=false)]
  [FilterNeurceno("zp")]
  public class GReaderEkocizp : GDataReader, GeneratedBy.ELDENIAClientGenerator482
  {
    
    private IGEkocizp m_Reader;
    protected virtual IGEkocizp Reader { get { return m_Reader ?? (m_Reader = (IGEkocizp)UserProcess.CreateObject(typeof(IGEkocizp))); } set { m_Reader = value; } }
    public Dto Data = new Dto();
    /// <summary>
    /// Data reprezentující řádek datového zdroje.
    /// </summary>
    public class Dto : IGDto
    {
      [GKey]
      public GInt16 zp;
      
      public GString zp_zkr;
      
      public GString zp_txt;
      
      public GInt16 k_v;
      
      public GInt16 s_prijem;
      
      public GInt16 s_vydaj;
      
      public GString zp_txt_v;
      
      public GString zp_txt_p;
    }
    
    public GReaderEkocizp(GUserProcess userProcess) : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    #region Accessors

    [Field(IsKey = true)]
    public GInt16 Zp
    {
      get
      {
        return GInt16.Parse(Data.zp, true);
      }
    }
    
    [Field]
    public GString ZpZkr
    {
      get
      {
        return GString.Parse(Data.zp_zkr, 3, true);
      }
    }
    
    [Field]
    public GString ZpTxt
    {
      get
      {
        return GString.Parse(Data.zp_txt, 50, true);
      }
    }
    
    [Field]
    public GInt16 KV
    {
      get
      {
        return GInt16.Parse(Data.k_v, true);
      }
    }
    
    [Field]
    public GInt16 SPrijem
    {
      get
      {
        return GInt16.Parse(Data.s_prijem, true);
      }
    }
    
    [Field]
    public GInt16 SVydaj
    {
      get
      {
        return GInt16.Parse(Data.s_vydaj, true);
      }
    }
    
    [Field]
    public GString ZpTxtV
    {
      get
      {
        return GString.Parse(Data.zp_txt_v, 50, true);
      }
    }
    
    [Field]
    public GString ZpTxtP
    {
      get
      {
        return GString.Parse(Data.zp_txt_p, 50, true);
      }
    }
    
    protected override void InternalClear()
    {
      Data = new Dto();
    }

    #endregion

    #region Filters
    private GBaseFilter<GInt16> m_FilterZp = new GBaseFilter<GInt16>();
    [Filter(FilterColumn="zp")]
    public GBaseFilter<GInt16> FilterZp
    {
      get{ return m_FilterZp; }
      set{ m_FilterZp = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GString> m_FilterZpTxt = new GBaseFilter<GString>();
    [Filter(FilterColumn="zp_txt")]
    public GBaseFilter<GString> FilterZpTxt
    {
      get{ return m_FilterZpTxt; }
      set{ m_FilterZpTxt = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GString> m_FilterZpZkr = new GBaseFilter<GString>();
    [Filter(FilterColumn="zp_zkr")]
    public GBaseFilter<GString> FilterZpZkr
    {
      get{ return m_FilterZpZkr; }
      set{ m_FilterZpZkr = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
    [Filter(FilterColumn="k_v")]
    public GBaseFilter<GInt16> FilterKV
    {
      get{ return m_FilterKV; }
      set{ m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GInt16> m_FilterSPrijem = new GBaseFilter<GInt16>();
    [Filter(FilterColumn="s_prijem")]
    public GBaseFilter<GInt16> FilterSPrijem
    {
      get{ return m_FilterSPrijem; }
      set{ m_FilterSPrijem = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GInt16> m_FilterSVydaj = new GBaseFilter<GInt16>();
    [Filter(FilterColumn="s_vydaj")]
    public GBaseFilter<GInt16> FilterSVydaj
    {
      get{ return m_FilterSVydaj; }
      set{ m_FilterSVydaj = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GString> m_FilterZpTxtV = new GBaseFilter<GString>();
    [Filter(FilterColumn="zp_txt_v")]
    public GBaseFilter<GString> FilterZpTxtV
    {
      get{ return m_FilterZpTxtV; }
      set{ m_FilterZpTxtV = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GString> m_FilterZpTxtP = new GBaseFilter<GString>();
    [Filter(FilterColumn="zp_txt_p")]
    public GBaseFilter<GString> FilterZpTxtP
    {
      get{ return m_FilterZpTxtP; }
      set{ m_FilterZpTxtP = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GValueFilter<GBoolean> m_FilterIisspFp = new GValueFilter<GBoolean>(false);
    [Filter(FilterColumn="Iissp_fp")]
    public GValueFilter<GBoolean> FilterIisspFp
    {
      get{ return m_FilterIisspFp; }
      set{ m_FilterIisspFp = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private bool m_FilterNeurceno;
    [Filter]
    public bool FilterNeurceno
    {
      get{ return m_FilterNeurceno; }
      set{ m_FilterNeurceno = value; }
    }
    
    protected virtual GFilter<FilterEkocizp>[] GetFilters()
    {
      return new GFilter<FilterEkocizp>[]
      { 
        new GFilter<FilterEkocizp, GInt16>(FilterEkocizp.zp, FilterZp),
        new GFilter<FilterEkocizp, GString>(FilterEkocizp.zp_txt, FilterZpTxt),
        new GFilter<FilterEkocizp, GString>(FilterEkocizp.zp_zkr, FilterZpZkr),
        new GFilter<FilterEkocizp, GInt16>(FilterEkocizp.k_v, FilterKV),
        new GFilter<FilterEkocizp, GInt16>(FilterEkocizp.s_prijem, FilterSPrijem),
        new GFilter<FilterEkocizp, GInt16>(FilterEkocizp.s_vydaj, FilterSVydaj),
        new GFilter<FilterEkocizp, GString>(FilterEkocizp.zp_txt_v, FilterZpTxtV),
        new GFilter<FilterEkocizp, GString>(FilterEkocizp.zp_txt_p, FilterZpTxtP),
        new GFilter<FilterEkocizp, GBoolean>(FilterEkocizp.Iissp_fp, FilterIisspFp),
        FilterNeurceno?new GFilter<FilterEkocizp, GInt16>(FilterEkocizp.zp, OperatorEnum.Different, new GInt16(0)):new GFilter<FilterEkocizp, GInt16>(FilterEkocizp.zp),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEkocizp>>()
      {
        Filters = GetFilters(),
      };
    }
    #endregion

    #region Reading
    
    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }
    
    /// <summary>
    /// Načte data z datového zdroje.
    /// </summary>
    public GEkocizpDataSet.SeznamDataTable ReadData(params GFilter<FilterEkocizp>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEkocizp>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// Načte data z datového zdroje.
    /// </summary>
    protected virtual GEkocizpDataSet.SeznamDataTable ReadDbDataFiltered(params GT.GFilter<FilterEkocizp>[] filters)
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
    #endregion

    #region IGAppLogicDataResult Members

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterEkocizp>>)c); }
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocizp>> c)
    {
      return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }

    #endregion

    protected override void InternalSetData(DataRow row)
    {
      var r = (GEkocizpDataSet.SeznamRow)row;
      Data.zp = r.zp;
      Data.zp_zkr = r.zp_zkr.Trimmed;
      Data.zp_txt = r.zp_txt.Trimmed;
      Data.k_v = r.k_v;
      Data.s_prijem = r.s_prijem;
      Data.s_vydaj = r.s_vydaj;
      Data.zp_txt_v = r.zp_txt_v.Trimmed;
      Data.zp_txt_p = r.zp_txt_p.Trimmed;
    }
    protected override void InternalSetData(GT.IGDto dto)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Zkopíruje hodnoty ze vstupní datové třídy.
    /// </summary>
    /// <param name="from">objekt odkud se načtou hodnoty</param>
    public void CopyFrom(GReaderEkocizp from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }
    
    /// <summary>
    /// Nastaví platná data. Vrací true, pokud data platná jsou.
    /// </summary>
    public bool SetValidData( GInt16 zp,GString zp_zkr,GString zp_txt,GInt16 k_v,GInt16 s_prijem,GInt16 s_vydaj,GString zp_txt_v,GString zp_txt_p)
    {
      if (zp == null || zp.IsNull)
      {
        Clear();
        return false;
      }
      this.Data.zp = zp;
      this.Data.zp_zkr = zp_zkr;
      this.Data.zp_txt = zp_txt;
      this.Data.k_v = k_v;
      this.Data.s_prijem = s_prijem;
      this.Data.s_vydaj = s_vydaj;
      this.Data.zp_txt_v = zp_txt_v;
      this.Data.zp_txt_p = zp_txt_p;
      this.m_bDataValid = true;
      return true;
    }
    
    /// <summary>
    /// Načte a nastaví data podle klíče. Nebo vrací true, pokud data platná jsou.
    /// </summary>
    public bool SetValidData( GInt16 zp)
    {
      if (zp == null || zp.IsNull)
      {
        Clear();
        return false;
      }
      // pokud je touz data, nemusime to znovu cist
      if (DataValid && zp.Equals(Data.zp))
        return true;
      var data = ReadDbDataFiltered(new GFilter<FilterEkocizp>(FilterEkocizp.zp, zp));
      return SetValidData(data);
    }
    

    /// <summary>
    /// Inicializuje data žádající o verifikaci ze zadaného pole klíčů.
    /// </summary>
    /// <param name="keys">pole klíčů</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(
        GInt16.Parse(keys[0]) );
    }

    /// <summary>
    /// Verifikuje objekt.
    /// </summary>
    /// <param name="o">objekt pro verifikaci</param>
    /// <returns>ověřený objekt</returns>
    public override object Verify(object o)
    {
      return Verify((GReaderEkocizp.Dto)o);
    }

    /// <summary>
    /// Verifikuje objekt (silně typováno).
    /// </summary>
    /// <param name="o">objekt pro verifikaci</param>
    /// <returns>ověřený objekt</returns>
    public virtual GReaderEkocizp.Dto Verify(GReaderEkocizp.Dto o)
    {
      SetValidData(o.zp);
      return Data;
    }
  }
}
