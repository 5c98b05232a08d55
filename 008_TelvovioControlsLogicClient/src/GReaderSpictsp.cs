using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Client;
using Telvovio.Ginis.DbModel;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Gin.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{

	[DataSourceAttribute(typeof(IGSpictsp), typeof(GSpictspDataSet.SeznamDataTable), typeof(FilterSpictsp))]
	
	[FieldAttribute("typ_spi", IsKey = true)]
	[FieldAttribute("typ_spi_txt", 31850215, 100)]
	[FieldAttribute("k_v")]
	[FilterAttribute("typ_spi"),
	FilterAttribute("typ_spi_txt"),
	FilterAttribute("k_v")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderSpictsp : GDataReader, ELDENIAClientGenerator482
	{
		private IGSpictsp m_Reader = null;
		protected virtual IGSpictsp Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGSpictsp)UserProcess.CreateObject(typeof(IGSpictsp));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public Dto Data = new Dto();
		private GBaseFilter<GInt16> m_FilterTypSpi = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypSpiTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		public GReaderSpictsp(GUserProcess userProcess) : base(userProcess)
		{

		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GInt16 TypSpi { get { return GInt16.Parse(Data.typ_spi, true); } }
		[FieldAttribute]
		public GString TypSpiTxt { get { return GString.Parse(Data.typ_spi_txt, 50, true); } }
		[FieldAttribute]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[FilterAttribute(FilterColumn = "typ_spi")]
		public GBaseFilter<GInt16> FilterTypSpi
		{
			get
			{
				return m_FilterTypSpi;
			}
			set
			{
				m_FilterTypSpi = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "typ_spi_txt")]
		public GBaseFilter<GString> FilterTypSpiTxt
		{
			get
			{
				return m_FilterTypSpiTxt;
			}
			set
			{
				m_FilterTypSpiTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "k_v")]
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

		protected virtual GFilter<FilterSpictsp>[] GetFilters()
		{
			return new GFilter<FilterSpictsp>[]
			{ 
				new GFilter<FilterSpictsp, GInt16>(FilterSpictsp.typ_spi, FilterTypSpi),
				new GFilter<FilterSpictsp, GString>(FilterSpictsp.typ_spi_txt, FilterTypSpiTxt),
				new GFilter<FilterSpictsp, GInt16>(FilterSpictsp.k_v, FilterKV),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSpictsp>>() { Filters = GetFilters() };
		}

		protected override global::System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GSpictspDataSet.SeznamDataTable ReadData(params GFilter<FilterSpictsp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterSpictsp>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GSpictspDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSpictsp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterSpictsp>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSpictsp>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(global::System.Data.DataRow row)
		{
			GSpictspDataSet.SeznamRow dataRow = (GSpictspDataSet.SeznamRow)row;
			Data.typ_spi = dataRow.typ_spi;
			Data.typ_spi_txt = dataRow.typ_spi_txt.Trimmed;
			Data.k_v = dataRow.k_v;
		}

		public void CopyFrom(GReaderSpictsp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_spi, GString typ_spi_txt, GInt16 k_v)
		{
			if (typ_spi == null || typ_spi.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_spi = typ_spi;
			Data.typ_spi_txt = typ_spi_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_spi)
		{
			if (typ_spi == null || typ_spi.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_spi.Equals(Data.typ_spi))
			{
				return true;
			}
			GSpictspDataSet.SeznamDataTable result = ReadDbDataFiltered(
				new GFilter<FilterSpictsp>(FilterSpictsp.typ_spi, (GBaseFilter<IGDbType>)typ_spi));
			return base.SetValidData(result);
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
			SetValidData(o.typ_spi);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 typ_spi;
			public GString typ_spi_txt;
			public GInt16 k_v;
		}
	}
}
