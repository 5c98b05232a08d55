using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using System;

namespace Telvovio.ControlsLogic.Client
{
/// <summary>
/// Převodník dat pro číselník 'Pokctyp'             
/// </summary>

	[GDataReader.DataSource(typeof(IGPokctyp), typeof(GPokctypDataSet.PokctypDataTable), typeof(FilterPokctyp))
	]
	[GDataReader.Field("typ_pok", IsKey = true)]
	[GDataReader.Field("druh_dok_txt", 31850211, 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Filter("typ_pok")]
	[GDataReader.Filter("druh_dok_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("k_s")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class
	GReaderPokctyp
	: GDataReader, ELDENIAClientGenerator482
	{
	protected virtual IGPokctyp Reader
	{
		get
		{
			if(m_Reader == null)
			{ m_Reader = (IGPokctyp)UserProcess.CreateObject(typeof(IGPokctyp)); } return m_Reader;
		}
		set
		{
			m_Reader = value;
		}
	}

	private IGPokctyp m_Reader;


	/// Data
	public GReaderPokctyp.Dto Data = new GReaderPokctyp.Dto();

	public class Dto  : IGDto
	{
		[GKey]
		public GInt16 typ_pok;

		public GString druh_dok_txt;

		public GInt16 k_v;

		public GString k_s;

	}

	public
	GReaderPokctyp(GUserProcess userProcess) 
	: base (userProcess)
  {
	}

	public override
	object GetDto()
	{
		return Data;
	}


	[GDataReader.Field(IsKey = true)]
	public
	GInt16 TypPok
	{ 
		get { return GInt16.Parse(Data.typ_pok, nullable: true); }
	}


	[GDataReader.Field]
	public
	GString DruhDokTxt
	{ 
		get { return GString.Parse(Data.druh_dok_txt, 50, nullable: true); }
	}


	[GDataReader.Field]
	public
	GInt16 KV
	{ 
		get { return GInt16.Parse(Data.k_v, nullable: true); }
	}


	[GDataReader.Field]
	public
	GString KS
	{ 
		get { return GString.Parse(Data.k_s, 15, nullable: true); }
	}


	protected override
	void InternalClear()
	{
		Data = new GReaderPokctyp.Dto();
	}

	private GBaseFilter<GInt16> m_FilterTypPok = new GBaseFilter<GInt16>();

	[GDataReader.Filter(FilterColumn = "typ_pok")]
	public
	GBaseFilter<GInt16> FilterTypPok
	{ 
		get { return m_FilterTypPok; }
		set { m_FilterTypPok = GAppLogicClient.CheckNullFilter(value); }
	}

	private GBaseFilter<GString> m_FilterDruhDokTxt = new GBaseFilter<GString>();

	[GDataReader.Filter(FilterColumn = "druh_dok_txt")]
	public
	GBaseFilter<GString> FilterDruhDokTxt
	{ 
		get { return m_FilterDruhDokTxt; }
		set { m_FilterDruhDokTxt = GAppLogicClient.CheckNullFilter(value); }
	}

	private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

	[GDataReader.Filter(FilterColumn = "k_v")]
	public
	GBaseFilter<GInt16> FilterKV
	{ 
		get { return m_FilterKV; }
		set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
	}

	private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();

	[GDataReader.Filter(FilterColumn = "k_s")]
	public
	GBaseFilter<GString> FilterKS
	{ 
		get { return m_FilterKS; }
		set { m_FilterKS = GAppLogicClient.CheckNullFilter(value); }
	}

	protected virtual
	GFilter<FilterPokctyp>[] GetFilters()
	{
      return 
   	new GFilter<FilterPokctyp>[]
   	{
			new GFilter<FilterPokctyp, GInt16>(FilterPokctyp.typ_pok, FilterTypPok), 
			new GFilter<FilterPokctyp, GString>(FilterPokctyp.druh_dok_txt, FilterDruhDokTxt), 
			new GFilter<FilterPokctyp, GInt16>(FilterPokctyp.k_v, FilterKV), 
			new GFilter<FilterPokctyp, GString>(FilterPokctyp.k_s, FilterKS)
		};
	}

	public override
	IGAppLogicDataRequest CreateRequest()
	{
		return new GAppLogicDataRequest<GFilter<FilterPokctyp>>() { Filters = GetFilters() };
	}


	protected override
	System.Data.DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}


	public
	GPokctypDataSet.PokctypDataTable ReadData(params GFilter<FilterPokctyp>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterPokctyp>.JoinFilters(GetFilters(), filters));
	}


	protected virtual
	GPokctypDataSet.PokctypDataTable ReadDbDataFiltered(params GFilter<FilterPokctyp>[] filters)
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


	public override
	IGAppLogicData ReadData(IGAppLogicDataRequest c)
	{
		return ReadData((GAppLogicDataRequest<GFilter<FilterPokctyp>>)c);
	}


	public virtual
	GAppLogicData<GReaderPokctyp.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterPokctyp>> c)
	{
		return new GAppLogicData<GReaderPokctyp.Dto>(c, GDtoConverter.ToDtoList<GReaderPokctyp.Dto>(ReadDbDataFiltered(c.Filters)));
	}


	protected override
	void InternalSetData(System.Data.DataRow row)
	{
		GPokctypDataSet.PokctypRow dbRow = (GPokctypDataSet.PokctypRow)row;
		Data.typ_pok = dbRow.typ_pok;
		Data.druh_dok_txt = dbRow.druh_dok_txt.Trimmed;
		Data.k_v = dbRow.k_v;
		Data.k_s = dbRow.k_s.Trimmed;
	}


	protected override
	void InternalSetData(IGDto dto)
	{
		throw new NotImplementedException();
	}


	public
	void CopyFrom(GReaderPokctyp from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}


	public
	bool SetValidData(GInt16 typ_pok, GString druh_dok_txt, GInt16 k_v, GString k_s)
	{
		if (typ_pok == null || typ_pok.IsNull)
		{
			Clear();
			return false;
		}
		Data.typ_pok = typ_pok;
		Data.druh_dok_txt = druh_dok_txt;
		Data.k_v = k_v;
		Data.k_s = k_s;
		m_bDataValid = true;
		return true;
	}


	public
	bool SetValidData(GInt16 typ_pok)
	{
		if (typ_pok == null || typ_pok.IsNull)
		{
			Clear();
			return false;
		}
		if (DataValid && typ_pok.Equals(Data.typ_pok))
		{
			return true;
		}
		GPokctypDataSet.PokctypDataTable dt = ReadDbDataFiltered(
			new GFilter<FilterPokctyp>(FilterPokctyp.typ_pok, typ_pok)
			);
		return SetValidData(dt);
	}


	public override
	void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GInt16.Parse(keys[0]));
	}


	public override
	object Verify(object o)
	{
		return Verify((GReaderPokctyp.Dto)o);
	}


	public virtual
	GReaderPokctyp.Dto Verify(GReaderPokctyp.Dto o)
	{
		SetValidData(o.typ_pok);
		return Data;
	}

}

}
