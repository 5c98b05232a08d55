namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Data;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.GeneratedBy;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General;
	using Telvovio.ControlsLogic.Interface;

	/// <summary>
	/// Typ výpovědi s VPS
	/// </summary>
	[DataSource(typeof(IGDdpcvps), typeof(GDdpcvpsDataSet.DdpcvpsDataTable), typeof(FilterDdpcvps))]
	[Field("typ_vps", IsKey = true)]
	[Field("typ_vps_txt")]
	[Field("k_xml")]
	[Filter("typ_vps")]
	[Filter("typ_vps_txt")]
	[Filter("k_xml")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderDdpcvps : GDataReader, ELDENIAClientGenerator482
	{
		private IGDdpcvps m_Reader;
		protected virtual IGDdpcvps Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGDdpcvps)UserProcess.CreateObject(typeof(IGDdpcvps));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public Dto Data = new Dto();

		public class Dto : IGDto
		{
			[GKeyAttribute]
			public GInt16 typ_vps;
			public GString typ_vps_txt;
			public GString k_xml;
		}

		private GBaseFilter<GInt16> m_FilterTypVps = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypVpsTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

		public GReaderDdpcvps(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

	/// <summary>
	/// Typ výpovědi s VPS.
	/// </summary>
	
		[Field(IsKey = true)]

		public GInt16 TypVps
		{
			get
			{
				return GInt16.Parse(Data.typ_vps, true);
			}
		}

	/// <summary>
	/// Text typu výpovědi s VPS.
	/// </summary>
	
		[Field]

		public GString TypVpsTxt
		{
			get
			{
				return GString.Parse(Data.typ_vps_txt, 65535, true);
			}
		}

	/// <summary>
	/// Kód číselníku pro výpovědi s VPS
	/// </summary>
	
		[Field]

		public GString KXml
		{
			get
			{
				return GString.Parse(Data.k_xml, 65535, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[Filter(FilterColumn="typ_vps")]
		public GBaseFilter<GInt16> FilterTypVps
		{
			get { return m_FilterTypVps; }
			set { m_FilterTypVps = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "typ_vps_txt")]
		public GBaseFilter<GString> FilterTypVpsTxt
		{
			get { return m_FilterTypVpsTxt; }
			set { m_FilterTypVpsTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterDdpcvps>[] GetFilters()
		{
			return new GFilter<FilterDdpcvps>[] { 
				new GFilter<FilterDdpcvps, GInt16>(FilterDdpcvps.typ_vps,  FilterTypVps) ,
				new GFilter<FilterDdpcvps, GString>(FilterDdpcvps.typ_vps_txt,  FilterTypVpsTxt) ,
				new GFilter<FilterDdpcvps, GString>(FilterDdpcvps.k_xml,  FilterKXml)  };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpcvps>>()
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GDdpcvpsDataSet.DdpcvpsDataTable ReadData(params GFilter<FilterDdpcvps>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpcvps>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GDdpcvpsDataSet.DdpcvpsDataTable ReadDbDataFiltered(params GFilter<FilterDdpcvps>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcvps>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcvps>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			GDdpcvpsDataSet.DdpcvpsRow src = (GDdpcvpsDataSet.DdpcvpsRow)row;
			Data.typ_vps = src.typ_vps;
			Data.typ_vps_txt = src.typ_vps_txt.Trimmed;
			Data.k_xml = src.k_xml.Trimmed;
		}

		public void CopyFrom(GReaderDdpcvps from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_vps, GString typ_vps_txt, GString k_xml)
		{
			if (typ_vps == null || typ_vps.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_vps = typ_vps;
			Data.typ_vps_txt = typ_vps_txt;
			Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_vps)
		{
			if (typ_vps == null || typ_vps.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_vps.Equals(Data.typ_vps))
				return true;
			var data = ReadDbDataFiltered(new GFilter<FilterDdpcvps>(FilterDdpcvps.typ_vps, typ_vps));
			return SetValidData(data);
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
			SetValidData(o.typ_vps);
			return Data;
		}
	}
}
