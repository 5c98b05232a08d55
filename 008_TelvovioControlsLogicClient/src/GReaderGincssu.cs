using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","524.20.0.0")]
	[DataSource(typeof(IGGincssu), typeof(GGincssuDataSet.SeznamDataTable), typeof(FilterGincssu))]
	[Field("typ_ssu", IsKey = true)]
	[Field("typ_ssu_txt", 31850205, 100)]
	[Field("k_v")]
	[Filter("typ_ssu")]
	[Filter("typ_ssu_txt")]
	[Filter("k_v")]
	public class GReaderGincssu : GDataReader, ELDENIAClientGenerator482
	{
		#region Members

		private IGGincssu m_Reader;

		protected virtual IGGincssu Reader
		{
			get
			{
				if (m_Reader==null) m_Reader=(IGGincssu)UserProcess.CreateObject(typeof(IGGincssu));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Dto Data = new Dto();

		private GBaseFilter<GInt16>		m_FilterTypSsu	= new GBaseFilter<GInt16>();
		private GBaseFilter<GString>	m_FilterTypSsuTxt	= new GBaseFilter<GString>();
		private GBaseFilter<GInt16>		m_FilterKV	= new GBaseFilter<GInt16>();
		#endregion

		public GReaderGincssu(GUserProcess userProcess)	: base(userProcess)	{ }

		public override object GetDto()	{ return Data; }

		#region Properties

		[Field(IsKey=true)]
		public GInt16 TypSsu	{ get { return GInt16.Parse(Data.typ_ssu, true); } }

		[Field]
		public GString TypSsuTxt	{ get { return GString.Parse(Data.typ_ssu_txt, 50, true); } }

		[Field]
		public GInt16 KV	{ get { return GInt16.Parse(Data.k_v, true); } }
		#endregion

		protected override void InternalClear()	{ Data = new Dto(); }

		#region Filters

		[Filter(FilterColumn="typ_ssu")]
		public GBaseFilter<GInt16> FilterTypSsu
		{ 
			get { return m_FilterTypSsu; } 
			set { m_FilterTypSsu = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="typ_ssu_txt")]
		public GBaseFilter<GString> FilterTypSsuTxt
		{ 
			get { return m_FilterTypSsuTxt; } 
			set { m_FilterTypSsuTxt = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{ 
			get { return m_FilterKV; } 
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value);} 
		}
		#endregion

		protected virtual GFilter<FilterGincssu>[] GetFilters()
		{
			return new GFilter<FilterGincssu>[] 
			{ 
				new GFilter<FilterGincssu, GInt16>(FilterGincssu.typ_ssu, FilterTypSsu), 
				new GFilter<FilterGincssu, GString>(FilterGincssu.typ_ssu_txt, FilterTypSsuTxt), 
				new GFilter<FilterGincssu, GInt16>(FilterGincssu.k_v, FilterKV), 
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincssu>>() { Filters=GetFilters() };
		}


		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGincssuDataSet.SeznamDataTable ReadData(params GFilter<FilterGincssu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincssu>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincssuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincssu>[] filters)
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)	{ return ReadData((GAppLogicDataRequest<GFilter<FilterGincssu>>)c); }

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincssu>> c)
		{
		    return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override  void InternalSetData(System.Data.DataRow row)	
		{
			GGincssuDataSet.SeznamRow dRow = (GGincssuDataSet.SeznamRow)row;
			Data.typ_ssu			= dRow.typ_ssu;
			Data.typ_ssu_txt		= dRow.typ_ssu_txt.Trimmed;
			Data.k_v		= dRow.k_v;
		}

		protected override  void InternalSetData(IGDto dto)	{ throw new NotImplementedException(); }

		public void CopyFrom(GReaderGincssu from)		{ Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

		public bool SetValidData(GInt16 typ_ssu, GString typ_ssu_txt, GInt16 k_v)
		{
			if (typ_ssu==null||typ_ssu.IsNull) {	Clear(); return false; }

			Data.typ_ssu			= typ_ssu;
			Data.typ_ssu_txt			= typ_ssu_txt;
			Data.k_v			= k_v;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_ssu)
		{
			if (typ_ssu==null||typ_ssu.IsNull) {	Clear(); return false; }
 			if (DataValid && typ_ssu.Equals(Data.typ_ssu)) { return true; }
			GGincssuDataSet.SeznamDataTable t =  ReadDbDataFiltered(new GFilter<FilterGincssu>(FilterGincssu.typ_ssu, typ_ssu));
			return SetValidData(t);
		}

		public override void SetValidDataFromKeys(string[] keys)	{ SetValidData(GInt16.Parse(keys[0])); }

		public override object Verify(object o)						{ return Verify((Dto)o); }
		public virtual Dto Verify(Dto o)							
		{
			SetValidData(o.typ_ssu);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 typ_ssu;	
			public GString typ_ssu_txt;	
			public GInt16 k_v;		
		}
	}
}
