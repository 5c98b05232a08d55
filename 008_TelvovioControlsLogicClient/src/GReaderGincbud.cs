namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.CodeDom.Compiler;
	using Telvovio.Gin.Interface;
	using System.Data;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.GeneratedBy;

	[DataSource(typeof(IGGincbud), typeof(GGincbudDataSet.SeznamDataTable), typeof(FilterGGincbud))]
	[Field("budova_druh", IsKey = true)]
	[Field("budova_druh_txt", 31850022, 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincbud : GDataReader, ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 budova_druh;
			public GString budova_druh_txt;
		}

		private IGGincbud m_Reader;
		protected virtual IGGincbud Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGincbud)UserProcess.CreateObject(typeof(IGGincbud));
				}

				return m_Reader;
			}

			set
			{
				m_Reader = value;
			}
		}

		public GReaderGincbud.Dto Data = new GReaderGincbud.Dto();

		public GReaderGincbud(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 BudovaDruh
		{
			get { return GInt16.Parse(Data.budova_druh, true); }
		}

		[Field]
		public GString BudovaDruhTxt
		{
			get { return GString.Parse(Data.budova_druh_txt, 65535, true); }
		}

		protected override void InternalClear()
		{
			Data = new GReaderGincbud.Dto();
		}

		protected virtual GFilter<FilterGGincbud>[] GetFilters()
		{
			return new GFilter<FilterGGincbud>[]
			{
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGGincbud>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGincbudDataSet.SeznamDataTable ReadData(params GFilter<FilterGGincbud>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGGincbud>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincbudDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGGincbud>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGGincbud>>)c);
		}

		public virtual GAppLogicData<GReaderGincbud.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGGincbud>> c)
		{
			return new GAppLogicData<GReaderGincbud.Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<GReaderGincbud.Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			GGincbudDataSet.SeznamRow seznamRow = (GGincbudDataSet.SeznamRow)row;
			Data.budova_druh = seznamRow.budova_druh;
			Data.budova_druh_txt = seznamRow.budova_druh_txt.Trimmed;
		}

		public void CopyFrom(GReaderGincbud from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 budova_druh, GString budova_druh_txt)
		{
			if (budova_druh == null || budova_druh.IsNull)
			{
				Clear();
				return false;
			}

			Data.budova_druh = budova_druh;
			Data.budova_druh_txt = budova_druh_txt;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 budova_druh)
		{
			if (budova_druh == null || budova_druh.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && budova_druh.Equals(Data.budova_druh))
			{
				return true;
			}

			return SetValidData(ReadDbDataFiltered(new GFilter<FilterGGincbud>(FilterGGincbud.BudovaDruh, budova_druh)));
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderGincbud.Dto)o);
		}

		public virtual GReaderGincbud.Dto Verify(GReaderGincbud.Dto o)
		{
			SetValidData(o.budova_druh);
			return Data;
		}
	}
}
