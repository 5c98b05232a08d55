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
	/// Výpovědi s VS typ výpovědi protistrany
	/// </summary>
	[DataSource(typeof(IGDdpctvc), typeof(GDdpctvcDataSet.DdpctvcDataTable), typeof(FilterDdpctvc))]
	[Field("typ_vyp_stav", IsKey = true)]
	[Field("typ_vyp_stav_txt")]
	[Filter("typ_vyp_stav")]
	[Filter("typ_vyp_stav_txt")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderDdpctvc : GDataReader, ELDENIAClientGenerator482
	{
		private IGDdpctvc m_Reader;
		protected virtual IGDdpctvc Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGDdpctvc)UserProcess.CreateObject(typeof(IGDdpctvc));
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
			public GInt16 typ_vyp_stav;
			public GString typ_vyp_stav_txt;
		}

		private GBaseFilter<GInt16> m_FilterTypVypStav = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypVypStavTxt = new GBaseFilter<GString>();

		public GReaderDdpctvc(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

	/// <summary>
	/// Typ výpovědi s VS pro protistranu.
	/// </summary>
	
		[Field(IsKey = true)]

		public GInt16 TypVypStav
		{
			get
			{
				return GInt16.Parse(Data.typ_vyp_stav, true);
			}
		}

	/// <summary>
	/// Text typu výpovědi protistrany.
	/// </summary>
	
		[Field]

		public GString TypVypStavTxt
		{
			get
			{
				return GString.Parse(Data.typ_vyp_stav_txt, 65535, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[Filter(FilterColumn="typ_vyp_stav")]
		public GBaseFilter<GInt16> FilterTypVypStav
		{
			get { return m_FilterTypVypStav; }
			set { m_FilterTypVypStav = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "typ_vyp_stav_txt")]
		public GBaseFilter<GString> FilterTypVypStavTxt
		{
			get { return m_FilterTypVypStavTxt; }
			set { m_FilterTypVypStavTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterDdpctvc>[] GetFilters()
		{
			return new GFilter<FilterDdpctvc>[] { 
				new GFilter<FilterDdpctvc, GInt16>(FilterDdpctvc.typ_vyp_stav,  FilterTypVypStav) ,
				new GFilter<FilterDdpctvc, GString>(FilterDdpctvc.typ_vyp_stav_txt,  FilterTypVypStavTxt)  };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpctvc>>()
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GDdpctvcDataSet.DdpctvcDataTable ReadData(params GFilter<FilterDdpctvc>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpctvc>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GDdpctvcDataSet.DdpctvcDataTable ReadDbDataFiltered(params GFilter<FilterDdpctvc>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpctvc>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpctvc>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			GDdpctvcDataSet.DdpctvcRow src = (GDdpctvcDataSet.DdpctvcRow)row;
			Data.typ_vyp_stav = src.typ_vyp_stav;
			Data.typ_vyp_stav_txt = src.typ_vyp_stav_txt.Trimmed;
		}

		public void CopyFrom(GReaderDdpctvc from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_vyp_stav, GString typ_vyp_stav_txt)
		{
			if (typ_vyp_stav == null || typ_vyp_stav.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_vyp_stav = typ_vyp_stav;
			Data.typ_vyp_stav_txt = typ_vyp_stav_txt;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_vyp_stav)
		{
			if (typ_vyp_stav == null || typ_vyp_stav.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_vyp_stav.Equals(Data.typ_vyp_stav))
				return true;
			var data = ReadDbDataFiltered(new GFilter<FilterDdpctvc>(FilterDdpctvc.typ_vyp_stav, typ_vyp_stav));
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
			SetValidData(o.typ_vyp_stav);
			return Data;
		}
	}
}
