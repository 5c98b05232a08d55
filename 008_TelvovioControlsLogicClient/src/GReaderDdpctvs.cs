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
	/// Typ výpovědi s VS
	/// </summary>
	[DataSource(typeof(IGDdpctvs), typeof(GDdpctvsDataSet.DdpctvsDataTable), typeof(FilterDdpctvs))]
	[Field("typ_vs", IsKey = true)]
	[Field("typ_vs_txt")]
	[Filter("typ_vs")]
	[Filter("typ_vs_txt")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderDdpctvs : GDataReader, ELDENIAClientGenerator482
	{
		private IGDdpctvs m_Reader;
		protected virtual IGDdpctvs Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGDdpctvs)UserProcess.CreateObject(typeof(IGDdpctvs));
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
			public GInt16 typ_vs;
			public GString typ_vs_txt;
		}

		private GBaseFilter<GInt16> m_FilterTypVs = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypVsTxt = new GBaseFilter<GString>();

		public GReaderDdpctvs(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

	/// <summary>
	/// Typ výpovědi s VS
	/// </summary>
	
		[Field(IsKey = true)]

		public GInt16 TypVs
		{
			get
			{
				return GInt16.Parse(Data.typ_vs, true);
			}
		}

	/// <summary>
	/// Text typu výpovědi s VS
	/// </summary>
	
		[Field]

		public GString TypVsTxt
		{
			get
			{
				return GString.Parse(Data.typ_vs_txt, 65535, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[Filter(FilterColumn="typ_vs")]
		public GBaseFilter<GInt16> FilterTypVs
		{
			get { return m_FilterTypVs; }
			set { m_FilterTypVs = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "typ_vs_txt")]
		public GBaseFilter<GString> FilterTypVsTxt
		{
			get { return m_FilterTypVsTxt; }
			set { m_FilterTypVsTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterDdpctvs>[] GetFilters()
		{
			return new GFilter<FilterDdpctvs>[] { 
				new GFilter<FilterDdpctvs, GInt16>(FilterDdpctvs.typ_vs,  FilterTypVs) ,
				new GFilter<FilterDdpctvs, GString>(FilterDdpctvs.typ_vs_txt,  FilterTypVsTxt)  };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpctvs>>()
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GDdpctvsDataSet.DdpctvsDataTable ReadData(params GFilter<FilterDdpctvs>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpctvs>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GDdpctvsDataSet.DdpctvsDataTable ReadDbDataFiltered(params GFilter<FilterDdpctvs>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpctvs>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpctvs>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			GDdpctvsDataSet.DdpctvsRow src = (GDdpctvsDataSet.DdpctvsRow)row;
			Data.typ_vs = src.typ_vs;
			Data.typ_vs_txt = src.typ_vs_txt.Trimmed;
		}

		public void CopyFrom(GReaderDdpctvs from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_vs, GString typ_vs_txt)
		{
			if (typ_vs == null || typ_vs.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_vs = typ_vs;
			Data.typ_vs_txt = typ_vs_txt;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_vs)
		{
			if (typ_vs == null || typ_vs.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_vs.Equals(Data.typ_vs))
				return true;
			var data = ReadDbDataFiltered(new GFilter<FilterDdpctvs>(FilterDdpctvs.typ_vs, typ_vs));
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
			SetValidData(o.typ_vs);
			return Data;
		}
	}
}
