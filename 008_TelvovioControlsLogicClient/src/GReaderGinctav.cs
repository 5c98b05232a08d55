namespace Telvovio.ControlsLogic.Client
{
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Newtonsoft.Json;
	using System;
	using System.Data;
	using System.CodeDom.Compiler;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using System.Linq;
	using Telvovio.Gin.Interface;
	using Telvovio.Ginis.DbModel;

	#region Reader (Ginctav)

	[DataSource(typeof(IGGinctav), typeof(GGinctavDataSet.GinctavDataTable), typeof(FilterGinctav))]
	[Field("typ_aviz", IsKey = true)]
	[Field("typ_aviz_txt")]
	[Field("k_v")]
	[Field("k_xml")]
	[Filter("typ_aviz")]
	[Filter("typ_aviz_txt")]
	[Filter("k_v")]
	[Filter("k_xml")]
	[GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderGinctav : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    public GReaderGinctav(GUserProcess userProcess) : base(userProcess) { }
    
    protected virtual IGGinctav Reader { 
		get
		{
			if (m_Reader == null) m_Reader = (IGGinctav) UserProcess.CreateObject(typeof(IGGinctav));
			return m_Reader;
		}
		set => m_Reader = value; 
	}
    private IGGinctav m_Reader;
	
    public GReaderGinctav.Dto Data = new Dto();
    public override object GetDto() { return Data; }

	#region Fields
	[Field(IsKey = true)]
	public GInt16 TypAviz => GInt16.Parse(Data.typ_aviz, true);
	
	[Field]
	public GString TypAvizTxt => GString.Parse(Data.typ_aviz_txt, 65535, true);
	
	[Field]
	public GInt16 KV => GInt16.Parse(Data.k_v, true);
	
	[Field]
	public GString KXml => GString.Parse(Data.k_xml, 65535, true);
	#endregion

    protected override void InternalClear()
    {
        Data = new Dto();
    }

	#region Filters
	[Filter(FilterColumn = "typ_aviz")]
	public GBaseFilter<GInt16> FilterTypAviz
	{
		get => m_FilterTypAviz;
		set => m_FilterTypAviz = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GInt16> m_FilterTypAviz = new GBaseFilter<GInt16>();
	
	[Filter(FilterColumn = "typ_aviz_txt")]
	public GBaseFilter<GString> FilterTypAvizTxt
	{
		get => m_FilterTypAvizTxt;
		set => m_FilterTypAvizTxt = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterTypAvizTxt = new GBaseFilter<GString>();
	
	[Filter(FilterColumn = "k_v")]
	public GBaseFilter<GInt16> FilterKV
	{
		get => m_FilterKV;
		set => m_FilterKV = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
	
	[Filter(FilterColumn = "k_xml")]
	public GBaseFilter<GString> FilterKXml
	{
		get => m_FilterKXml;
		set => m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
		
	#endregion

	protected virtual GFilter<FilterGinctav>[] GetFilters() { return new GFilter<FilterGinctav>[]
	{
		new GFilter<FilterGinctav, GInt16>(FilterGinctav.typ_aviz, FilterTypAviz),
		new GFilter<FilterGinctav, GString>(FilterGinctav.typ_aviz_txt, FilterTypAvizTxt),
		new GFilter<FilterGinctav, GInt16>(FilterGinctav.k_v, FilterKV),
		new GFilter<FilterGinctav, GString>(FilterGinctav.k_xml, FilterKXml)
	};}
	
    
    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<FilterGinctav>>
        {
            Filters = GetFilters()
        };
    }

	protected override DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}
	
	public GGinctavDataSet.GinctavDataTable ReadData(params GFilter<FilterGinctav>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterGinctav>.JoinFilters(GetFilters(), filters));
	}

	protected virtual GGinctavDataSet.GinctavDataTable ReadDbDataFiltered(params GFilter<FilterGinctav>[] filters)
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
		return ReadData((GAppLogicDataRequest<GFilter<FilterGinctav>>)c);
	}
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinctav>> c)
    {
        return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }
	
	protected override void InternalSetData(DataRow row)
	{
		var tbl = (GGinctavDataSet.GinctavRow)row;
		
        Data.typ_aviz = tbl.typ_aviz;
        Data.typ_aviz_txt = tbl.typ_aviz_txt.Trimmed;
        Data.k_v = tbl.k_v;
        Data.k_xml = tbl.k_xml.Trimmed;
	}
    protected override void InternalSetData(IGDto dto)
    {
        throw new NotSupportedException();
    }
	
	
	
	public void CopyFrom(GReaderGinctav from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}
	
	public bool SetValidData(GInt16 typ_aviz, GString typ_aviz_txt, GInt16 k_v, GString k_xml)
	{
		if (typ_aviz == null || typ_aviz.IsNull)
		{
			Clear();
			return false;
		}
		Data.typ_aviz = typ_aviz;
		Data.typ_aviz_txt = typ_aviz_txt;
		Data.k_v = k_v;
		Data.k_xml = k_xml;
		m_bDataValid = true;
		return true;
	}
	
	public bool SetValidData(GInt16 typ_aviz)
	{
		if (typ_aviz == null || typ_aviz.IsNull)
		{
			Clear();
			return false;
		}
		if (DataValid && typ_aviz.Equals(Data.typ_aviz)) return true;
	
		var t_Table = new[]
		{
			 new GFilter<FilterGinctav>(FilterGinctav.typ_aviz, typ_aviz)
		};
		var dr = ReadDbDataFiltered(t_Table);
		
		return SetValidData(dr);
	}
	public override void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GInt16.Parse(keys[0]));
	}

	public override object Verify(object o)
	{
		return Verify((Dto)o);
	}

	public virtual Dto Verify(Dto o)
	{
		SetValidData(o.typ_aviz);
		return Data;
	}
	
	public class Dto : IGDto
	{

        [GKeyAttribute]
		public GInt16 typ_aviz;
		
		public GString typ_aviz_txt;
		
		public GInt16 k_v;
		
		public GString k_xml;
	}
}
#endregion

}
