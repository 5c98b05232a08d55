namespace Telvovio.ControlsLogic.Client
{
using System.CodeDom.Compiler;
	using Telvovio.General.ApplicationClient;
    using Telvovio.General.GeneratedBy;

	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

using Telvovio.Ginis.DbModel;

[DataSourceAttribute(typeof(IGGincadr), typeof(GGincadrDataSet.SeznamDataTable), typeof(FilterGincadr))]
[FieldAttribute("typ_adr", IsKey=true)]
[FieldAttribute("typ_adr_txt")]
[FieldAttribute("k_v")]
[FilterAttribute("typ_adr")]
[FilterAttribute("typ_adr_txt")]
[FilterAttribute("k_v")]
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderGincadr : GDataReader, ELDENIAClientGenerator482
{
	protected virtual IGGincadr Reader
	{
		get { return m_Reader ?? (m_Reader = (IGGincadr)UserProcess.CreateObject(typeof(IGGincadr))); }
		set { m_Reader = value; }
	} IGGincadr m_Reader = null;

	public Dto Data = new Dto();

	public class Dto : IGDto
	{
		[GKeyAttribute]
		public GInt16 typ_adr;
		public GString typ_adr_txt;
		public GInt16 k_v;
	}

	public GReaderGincadr(GUserProcess userProcess) : base(userProcess)
	{
	}

	public override object GetDto()
	{
		return Data;
	}

	[FieldAttribute(IsKey=true)]
	public GInt16 TypAdr
	{
		get { return GInt16.Parse(Data.typ_adr); }
	}

	[FieldAttribute]
	public GString TypAdrTxt
	{
		get { return GString.Parse(Data.typ_adr_txt, 50); }
	}

	[FieldAttribute]
	public GInt16 KV
	{
		get { return GInt16.Parse(Data.k_v); }
	}

	protected override void InternalClear()
	{
		Data = new Dto();
	}


	[FilterAttribute(FilterColumn="typ_adr")]
	public GBaseFilter<GInt16> FilterTypAdr
	{
		get { return m_FilterTypAdr; }
		set { m_FilterTypAdr = GAppLogicClient.CheckNullFilter(value); }
	}
	GBaseFilter<GInt16> m_FilterTypAdr = new GBaseFilter<GInt16>();

	[FilterAttribute(FilterColumn="typ_adr_txt")]
	public GBaseFilter<GString> FilterTypAdrTxt
	{
		get { return m_FilterTypAdrTxt; }
		set { m_FilterTypAdrTxt = GAppLogicClient.CheckNullFilter(value); }
	}
	GBaseFilter<GString> m_FilterTypAdrTxt = new GBaseFilter<GString>();

	[FilterAttribute(FilterColumn="k_v")]
	public GBaseFilter<GInt16> FilterKV
	{
		get { return m_FilterKV; }
		set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
	}
	GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

	protected virtual GFilter<FilterGincadr>[] GetFilters()
	{
		return new GFilter<FilterGincadr>[]{
			new GFilter<FilterGincadr, GInt16>(FilterGincadr.typ_adr, FilterTypAdr),
			new GFilter<FilterGincadr, GString>(FilterGincadr.typ_adr_txt, FilterTypAdrTxt),
			new GFilter<FilterGincadr, GInt16>(FilterGincadr.k_v, FilterKV),
		};
	}

	public override IGAppLogicDataRequest CreateRequest()
	{
		return new GAppLogicDataRequest<GFilter<FilterGincadr>>{Filters = GetFilters()};
	}

	protected override System.Data.DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}

	public GGincadrDataSet.SeznamDataTable ReadData(params GFilter<FilterGincadr>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterGincadr>.JoinFilters(GetFilters(), filters));
	}

	protected virtual GGincadrDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincadr>[] filters)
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
		return ReadData((GAppLogicDataRequest<GFilter<FilterGincadr>>)c);
	}

	public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincadr>> c)
	{
		return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
	}

	protected override void InternalSetData(System.Data.DataRow row)
	{
		var r = (GGincadrDataSet.SeznamRow)row;
		Data.typ_adr = r.typ_adr;
		Data.typ_adr_txt = r.typ_adr_txt.Trimmed;
		Data.k_v = r.k_v;
	}

	public void CopyFrom(GReaderGincadr from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}
	
	public bool SetValidData(GInt16 typ_adr, GString typ_adr_txt, GInt16 k_v)
	{
		if (typ_adr == null || typ_adr.IsNull)
		{
			Clear();
			return false;
		}
		Data.typ_adr = typ_adr;
		Data.typ_adr_txt = typ_adr_txt;
		Data.k_v = k_v;
		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GInt16 typ_adr)
	{
		if (typ_adr == null || typ_adr.IsNull)
		{
			Clear();
			return false;
		}
		if(DataValid && typ_adr.Equals(Data.typ_adr)) return true;
		return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterGincadr>(FilterGincadr.typ_adr, typ_adr)));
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
		SetValidData(o.typ_adr);
		return Data;
	}
}

[DataSourceAttribute(typeof(IGGincpan), typeof(GGincpanDataSet.GincpanDataTable), typeof(FilterGincpan))]
[FieldAttribute("priz_an", IsKey=true)]
[FieldAttribute("priz_an_txt", 31850198, 100)]
[FieldAttribute("priz_an_c1")]
[FilterAttribute("priz_an")]
[FilterAttribute("priz_an_txt")]
[FilterAttribute("priz_an_c1")]
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderGincpan : GDataReader, ELDENIAClientGenerator482
{
	protected virtual IGGincpan Reader
	{
		get { return m_Reader ?? (m_Reader = (IGGincpan)UserProcess.CreateObject(typeof(IGGincpan))); }
		set { m_Reader = value; }
	} IGGincpan m_Reader = null;

	public Dto Data = new Dto();

	public class Dto : IGDto
	{
		[GKeyAttribute]
		public GInt16 priz_an;
		public GString priz_an_txt;
		public GString priz_an_c1;
	}

	public GReaderGincpan(GUserProcess userProcess) : base(userProcess)
	{
	}

	public override object GetDto()
	{
		return Data;
	}

	[FieldAttribute(IsKey=true)]
	public GInt16 PrizAn
	{
		get { return GInt16.Parse(Data.priz_an); }
	}

	[FieldAttribute]
	public GString PrizAnTxt
	{
		get { return GString.Parse(Data.priz_an_txt, 50); }
	}

	[FieldAttribute]
	public GString PrizAnC1
	{
		get { return GString.Parse(Data.priz_an_c1, 1); }
	}

	protected override void InternalClear()
	{
		Data = new Dto();
	}


	[FilterAttribute(FilterColumn="priz_an")]
	public GBaseFilter<GInt16> FilterPrizAn
	{
		get { return m_FilterPrizAn; }
		set { m_FilterPrizAn = GAppLogicClient.CheckNullFilter(value); }
	}
	GBaseFilter<GInt16> m_FilterPrizAn = new GBaseFilter<GInt16>();

	[FilterAttribute(FilterColumn="priz_an_txt")]
	public GBaseFilter<GString> FilterPrizAnTxt
	{
		get { return m_FilterPrizAnTxt; }
		set { m_FilterPrizAnTxt = GAppLogicClient.CheckNullFilter(value); }
	}
	GBaseFilter<GString> m_FilterPrizAnTxt = new GBaseFilter<GString>();

	[FilterAttribute(FilterColumn="priz_an_c1")]
	public GBaseFilter<GString> FilterPrizAnC1
	{
		get { return m_FilterPrizAnC1; }
		set { m_FilterPrizAnC1 = GAppLogicClient.CheckNullFilter(value); }
	}
	GBaseFilter<GString> m_FilterPrizAnC1 = new GBaseFilter<GString>();

	protected virtual GFilter<FilterGincpan>[] GetFilters()
	{
		return new GFilter<FilterGincpan>[]{
			new GFilter<FilterGincpan, GInt16>(FilterGincpan.priz_an, FilterPrizAn),
			new GFilter<FilterGincpan, GString>(FilterGincpan.priz_an_txt, FilterPrizAnTxt),
			new GFilter<FilterGincpan, GString>(FilterGincpan.priz_an_c1, FilterPrizAnC1),
		};
	}

	public override IGAppLogicDataRequest CreateRequest()
	{
		return new GAppLogicDataRequest<GFilter<FilterGincpan>>{Filters = GetFilters()};
	}

	protected override System.Data.DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}

	public GGincpanDataSet.GincpanDataTable ReadData(params GFilter<FilterGincpan>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterGincpan>.JoinFilters(GetFilters(), filters));
	}

	protected virtual GGincpanDataSet.GincpanDataTable ReadDbDataFiltered(params GFilter<FilterGincpan>[] filters)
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
		return ReadData((GAppLogicDataRequest<GFilter<FilterGincpan>>)c);
	}

	public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincpan>> c)
	{
		return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
	}

	protected override void InternalSetData(System.Data.DataRow row)
	{
		var r = (GGincpanDataSet.GincpanRow)row;
		Data.priz_an = r.priz_an;
		Data.priz_an_txt = r.priz_an_txt.Trimmed;
		Data.priz_an_c1 = r.priz_an_c1.Trimmed;
	}

	public void CopyFrom(GReaderGincpan from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}
	
	public bool SetValidData(GInt16 priz_an, GString priz_an_txt, GString priz_an_c1)
	{
		if (priz_an == null || priz_an.IsNull)
		{
			Clear();
			return false;
		}
		Data.priz_an = priz_an;
		Data.priz_an_txt = priz_an_txt;
		Data.priz_an_c1 = priz_an_c1;
		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GInt16 priz_an)
	{
		if (priz_an == null || priz_an.IsNull)
		{
			Clear();
			return false;
		}
		if(DataValid && priz_an.Equals(Data.priz_an)) return true;
		return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterGincpan>(FilterGincpan.priz_an, priz_an)));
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
		SetValidData(o.priz_an);
		return Data;
	}
}

}
