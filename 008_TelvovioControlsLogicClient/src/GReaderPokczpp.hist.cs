using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System.Data;
using Dto = Telvovio.ControlsLogic.Client.GReaderPokczpp.Dto;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.DataSource(typeof(IGPokczpp), typeof(GPokczppDataSet.PokczppDataTable), typeof(FilterPokczpp))]
	[GDataReader.Field("zpus_platby", IsKey = true)]
	[GDataReader.Field("zpus_platby_txt", 31850212, 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Field("k_xml")]
	[GDataReader.Filter("zpus_platby")]
	[GDataReader.Filter("zpus_platby_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("k_s")]
	[GDataReader.Filter("k_xml")]

	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderPokczpp : GDataReader, ELDENIAClientGenerator482
	{
		private IGPokczpp m_Reader;
		protected virtual IGPokczpp Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGPokczpp)UserProcess.CreateObject(typeof(IGPokczpp));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}

		}
		public GReaderPokczpp(GUserProcess userProcess) : base(userProcess) { }

		public Dto Data = new Dto();

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 ZpusPlatby
		{
			get
			{
				return GInt16.Parse(Data.zpus_platby, true);
			}
		}


		[Field]
		public GString ZpusPlatbyTxt
		{
			get
			{
				return GString.Parse(Data.zpus_platby_txt, 50, true);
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
		public GString KS
		{
			get
			{
				return GString.Parse(Data.k_s, 15, true);
			}
		}


		[Field]
		public GString KXml
		{
			get
			{
				return GString.Parse(Data.k_xml, 254, true);
			}
		}


		protected override void InternalClear()
		{
			Data = new Dto();
		}


		private GBaseFilter<GInt16> m_FilterZpusPlatby = new GBaseFilter<GInt16>();


		[Filter(FilterColumn = "zpus_platby")]
		public GBaseFilter<GInt16> FilterZpusPlatby
		{
			get
			{
				return m_FilterZpusPlatby;
			}
			set
			{
				m_FilterZpusPlatby = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GString> m_FilterZpusPlatbyTxt = new GBaseFilter<GString>();


		[Filter(FilterColumn = "zpus_platby_txt")]
		public GBaseFilter<GString> FilterZpusPlatbyTxt
		{
			get
			{
				return m_FilterZpusPlatbyTxt;
			}
			set
			{
				m_FilterZpusPlatbyTxt = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();


		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();


		[Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS
		{
			get
			{
				return m_FilterKS;
			}
			set
			{
				m_FilterKS = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();


		[Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get
			{
				return m_FilterKXml;
			}
			set
			{
				m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
			}

		}


		protected virtual GFilter<FilterPokczpp>[] GetFilters()
		{
			return new GFilter<FilterPokczpp>[] {
			    new GFilter<FilterPokczpp, GInt16>(FilterPokczpp.zpus_platby, FilterZpusPlatby),
			    new GFilter<FilterPokczpp, GString>(FilterPokczpp.zpus_platby_txt, FilterZpusPlatbyTxt),
			    new GFilter<FilterPokczpp, GInt16>(FilterPokczpp.k_v, FilterKV),
			    new GFilter<FilterPokczpp, GString>(FilterPokczpp.k_s, FilterKS),
			    new GFilter<FilterPokczpp, GString>(FilterPokczpp.k_xml, FilterKXml)
			    };
		}


		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterPokczpp>> { Filters = GetFilters() };
		}


		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}



		public GPokczppDataSet.PokczppDataTable ReadData(params GFilter<FilterPokczpp>[] filters)
		{

			return ReadDbDataFiltered(GFilter<FilterPokczpp>.JoinFilters(GetFilters(), filters));
		}


		protected virtual GPokczppDataSet.PokczppDataTable ReadDbDataFiltered(params GFilter<FilterPokczpp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterPokczpp>>)c);
		}


		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterPokczpp>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}


		protected override void InternalSetData(DataRow row)
		{
			GPokczppDataSet.PokczppRow dto = (GPokczppDataSet.PokczppRow)row;

			Data.zpus_platby = dto.zpus_platby;
			Data.zpus_platby_txt = dto.zpus_platby_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.k_xml = dto.k_xml.Trimmed;
		}

		public void CopyFrom(GReaderPokczpp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 zpus_platby, GString zpus_platby_txt, GInt16 k_v, GString k_s, GString k_xml)
		{
			if (zpus_platby == null || zpus_platby.IsNull)
			{
				Clear();
				return false;
			}

			Data.zpus_platby = zpus_platby;
			Data.zpus_platby_txt = zpus_platby_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 zpus_platby)
		{
			if (zpus_platby == null || zpus_platby.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && zpus_platby.Equals(Data.zpus_platby))
				return true;

			GPokczppDataSet.PokczppDataTable data = ReadDbDataFiltered(FilterPokczpp.zpus_platby.FilterEqual(zpus_platby));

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
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 zpus_platby;
			public GString zpus_platby_txt;
			public GInt16 k_v;
			public GString k_s;
			public GString k_xml;
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.zpus_platby);
			return Data;
		}

	}
}
