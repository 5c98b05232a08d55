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
/// Převodník dat pro číselník 'Pokcups'             
/// </summary>

	[GDataReader.DataSource(typeof(IGPokcups), typeof(GPokcupsDataSet.PokcupsDataTable), typeof(FilterPokcups))
	]
	[GDataReader.Field("up_stav", IsKey = true)]
	[GDataReader.Field("up_stav_txt", 31850113, 100)]
	[GDataReader.Field("up_stav_zkr")]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Filter("up_stav")]
	[GDataReader.Filter("up_stav_txt")]
	[GDataReader.Filter("up_stav_zkr")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("k_s")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class
	GReaderPokcups
	: GDataReader, ELDENIAClientGenerator482
	{
	protected virtual IGPokcups Reader
	{
		get
		{
			if(m_Reader == null)
			{ m_Reader = (IGPokcups)UserProcess.CreateObject(typeof(IGPokcups)); } return m_Reader;
		}
		set
		{
			m_Reader = value;
		}
	}

	private IGPokcups m_Reader;


	/// Data
	public GReaderPokcups.Dto Data = new GReaderPokcups.Dto();

	public class Dto  : IGDto
	{
		[GKey]
		public GInt16 up_stav;

		public GString up_stav_txt;

		public GString up_stav_zkr;

		public GInt16 k_v;

		public GString k_s;

	}

	public
	GReaderPokcups(GUserProcess userProcess) 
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
	GInt16 UpStav
	{ 
		get { return GInt16.Parse(Data.up_stav, nullable: true); }
	}


	[GDataReader.Field]
	public
	GString UpStavTxt
	{ 
		get { return GString.Parse(Data.up_stav_txt, 50, nullable: true); }
	}


	[GDataReader.Field]
	public
	GString UpStavZkr
	{ 
		get { return GString.Parse(Data.up_stav_zkr, 3, nullable: true); }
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
		Data = new GReaderPokcups.Dto();
	}

	private GBaseFilter<GInt16> m_FilterUpStav = new GBaseFilter<GInt16>();

	[GDataReader.Filter(FilterColumn = "up_stav")]
	public
	GBaseFilter<GInt16> FilterUpStav
	{ 
		get { return m_FilterUpStav; }
		set { m_FilterUpStav = GAppLogicClient.CheckNullFilter(value); }
	}

	private GBaseFilter<GString> m_FilterUpStavTxt = new GBaseFilter<GString>();

	[GDataReader.Filter(FilterColumn = "up_stav_txt")]
	public
	GBaseFilter<GString> FilterUpStavTxt
	{ 
		get { return m_FilterUpStavTxt; }
		set { m_FilterUpStavTxt = GAppLogicClient.CheckNullFilter(value); }
	}

	private GBaseFilter<GString> m_FilterUpStavZkr = new GBaseFilter<GString>();

	[GDataReader.Filter(FilterColumn = "up_stav_zkr")]
	public
	GBaseFilter<GString> FilterUpStavZkr
	{ 
		get { return m_FilterUpStavZkr; }
		set { m_FilterUpStavZkr = GAppLogicClient.CheckNullFilter(value); }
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
	GFilter<FilterPokcups>[] GetFilters()
	{
      return 
   	new GFilter<FilterPokcups>[]
   	{
			new GFilter<FilterPokcups, GInt16>(FilterPokcups.up_stav, FilterUpStav), 
			new GFilter<FilterPokcups, GString>(FilterPokcups.up_stav_txt, FilterUpStavTxt), 
			new GFilter<FilterPokcups, GString>(FilterPokcups.up_stav_zkr, FilterUpStavZkr), 
			new GFilter<FilterPokcups, GInt16>(FilterPokcups.k_v, FilterKV), 
			new GFilter<FilterPokcups, GString>(FilterPokcups.k_s, FilterKS)
		};
	}

	public override
	IGAppLogicDataRequest CreateRequest()
	{
		return new GAppLogicDataRequest<GFilter<FilterPokcups>>() { Filters = GetFilters() };
	}


	protected override
	System.Data.DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}


	public
	GPokcupsDataSet.PokcupsDataTable ReadData(params GFilter<FilterPokcups>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterPokcups>.JoinFilters(GetFilters(), filters));
	}


	protected virtual
	GPokcupsDataSet.PokcupsDataTable ReadDbDataFiltered(params GFilter<FilterPokcups>[] filters)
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
		return ReadData((GAppLogicDataRequest<GFilter<FilterPokcups>>)c);
	}


	public virtual
	GAppLogicData<GReaderPokcups.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterPokcups>> c)
	{
		return new GAppLogicData<GReaderPokcups.Dto>(c, GDtoConverter.ToDtoList<GReaderPokcups.Dto>(ReadDbDataFiltered(c.Filters)));
	}


	protected override
	void InternalSetData(System.Data.DataRow row)
	{
		GPokcupsDataSet.PokcupsRow dbRow = (GPokcupsDataSet.PokcupsRow)row;
		Data.up_stav = dbRow.up_stav;
		Data.up_stav_txt = dbRow.up_stav_txt.Trimmed;
		Data.up_stav_zkr = dbRow.up_stav_zkr.Trimmed;
		Data.k_v = dbRow.k_v;
		Data.k_s = dbRow.k_s.Trimmed;
	}


	protected override
	void InternalSetData(IGDto dto)
	{
		throw new NotImplementedException();
	}


	public
	void CopyFrom(GReaderPokcups from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}


	public
	bool SetValidData(GInt16 up_stav, GString up_stav_txt, GString up_stav_zkr, GInt16 k_v, GString k_s)
	{
		if (up_stav == null || up_stav.IsNull)
		{
			Clear();
			return false;
		}
		Data.up_stav = up_stav;
		Data.up_stav_txt = up_stav_txt;
		Data.up_stav_zkr = up_stav_zkr;
		Data.k_v = k_v;
		Data.k_s = k_s;
		m_bDataValid = true;
		return true;
	}


	public
	bool SetValidData(GInt16 up_stav)
	{
		if (up_stav == null || up_stav.IsNull)
		{
			Clear();
			return false;
		}
		if (DataValid && up_stav.Equals(Data.up_stav))
		{
			return true;
		}
		GPokcupsDataSet.PokcupsDataTable dt = ReadDbDataFiltered(
			new GFilter<FilterPokcups>(FilterPokcups.up_stav, up_stav)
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
		return Verify((GReaderPokcups.Dto)o);
	}


	public virtual
	GReaderPokcups.Dto Verify(GReaderPokcups.Dto o)
	{
		SetValidData(o.up_stav);
		return Data;
	}

}

}
