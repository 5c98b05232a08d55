using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
namespace Telvovio.ControlsLogic.Client
{
	#region Readers
	/// <description>Ginc - Priority clb</description>
	[GDataReader.DataSource(typeof(IGGincclb), typeof(GGincclbDto), typeof(FilterGincclb))]
	[GDataReader.Field("priorita_clb", IsKey = true)]
	[GDataReader.Field("priorita_clb_txt")]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Field("k_xml")]
	[GDataReader.Field("priorita_clb_rsx")]
	[GDataReader.Filter("priorita_clb")]
	[GDataReader.Filter("priorita_clb_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("k_s")]
	[GDataReader.Filter("k_xml")]
	[GDataReader.Filter("priorita_clb_rsx")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincclb : GDataReader, ELDENIAClientGenerator482
	{
	#region Construction
		protected virtual IGGincclb Reader 
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGGincclb)UserProcess.CreateObject(typeof(IGGincclb));

				return m_Reader;
			}
			
			set { m_Reader = value; }
		}
		public GGincclbDto Data = new GGincclbDto();
		public GReaderGincclb(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

	#endregion Construction

	#region Properties
		/// <summary>Priorita clb</summary>
		[GDataReader.Field(IsKey = true)]
		public GInt16 PrioritaClb
		{
			get { return GInt16.Parse(Data.priorita_clb); }
		}

		/// <summary>Text priority</summary>
		[GDataReader.Field]
		public GString PrioritaClbTxt
		{
			get { return GString.Parse(Data.priorita_clb_txt, 100); }
		}

		/// <summary>Kontrola typu</summary>
		[GDataReader.Field]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v); }
		}

		/// <summary>Kontrola text</summary>
		[GDataReader.Field]
		public GString KS
		{
			get { return GString.Parse(Data.k_s, 15); }
		}

		/// <summary>Xml text</summary>
		[GDataReader.Field]
		public GString KXml
		{
			get { return GString.Parse(Data.k_xml, 254); }
		}

		/// <summary>Rsx pro priority</summary>
		[GDataReader.Field]
		public GInt32 PrioritaClbRsx
		{
			get { return GInt32.Parse(Data.priorita_clb_rsx); }
		}
		#endregion Properties

	#region Manipulation
		protected override void InternalClear()
		{
			Data = new GGincclbDto();
		}
	#endregion Manipulation

	#region Queries

	#region Filters
		GBaseFilter<GInt16> m_FilterPrioritaClb = new();
		/// <summary>Priorita clb</summary>
		[GDataReader.Filter(FilterColumn = "priorita_clb")]
		public GBaseFilter<GInt16> FilterPrioritaClb
		{
			get { return m_FilterPrioritaClb; }
			set { m_FilterPrioritaClb = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterPrioritaClbTxt = new();
		/// <summary>Text priority</summary>
		[GDataReader.Filter(FilterColumn = "priorita_clb_txt")]
		public GBaseFilter<GString> FilterPrioritaClbTxt
		{
			get { return m_FilterPrioritaClbTxt; }
			set { m_FilterPrioritaClbTxt = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt16> m_FilterKV = new();
		/// <summary>Kontrola typu</summary>
		[GDataReader.Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterKS = new();
		/// <summary>Kontrola text</summary>
		[GDataReader.Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS
		{
			get { return m_FilterKS; }
			set { m_FilterKS = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterKXml = new();
		/// <summary>Xml text</summary>
		[GDataReader.Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt32> m_FilterPrioritaClbRsx = new();
		/// <summary>Rsx pro priority</summary>
		[GDataReader.Filter(FilterColumn = "priorita_clb_rsx")]
		public GBaseFilter<GInt32> FilterPrioritaClbRsx
		{
			get { return m_FilterPrioritaClbRsx; }
			set { m_FilterPrioritaClbRsx = GAppLogicClient.CheckNullFilter(value); }
		}
	#endregion Filters
		protected virtual GFilter<FilterGincclb>[] GetFilters()
		{
			return [
				new GFilter<FilterGincclb, GInt16>(FilterGincclb.priorita_clb, FilterPrioritaClb), 
				new GFilter<FilterGincclb, GString>(FilterGincclb.priorita_clb_txt, FilterPrioritaClbTxt), 
				new GFilter<FilterGincclb, GInt16>(FilterGincclb.k_v, FilterKV), 
				new GFilter<FilterGincclb, GString>(FilterGincclb.k_s, FilterKS), 
				new GFilter<FilterGincclb, GString>(FilterGincclb.k_xml, FilterKXml), 
				new GFilter<FilterGincclb, GInt32>(FilterGincclb.priorita_clb_rsx, FilterPrioritaClbRsx), 
			];
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincclb>>
			{
				Filters = GetFilters(),
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable<GGincclbDto>();
		}

		public DataTable ReadData(params GFilter<FilterGincclb>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincclb>.JoinFilters(GetFilters(), filters)).ToDataTable<GGincclbDto>();
		}
		protected virtual IEnumerable<GGincclbDto> ReadDbDataFiltered(params GFilter<FilterGincclb>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincclb>>) c);
		}

		public virtual GAppLogicData<GGincclbDto> ReadData(GAppLogicDataRequest<GFilter<FilterGincclb>> c)
		{
			return new(c, ReadDbDataFiltered(c.Filters));
		}

	#endregion Queries
	#region Data
		private IGGincclb m_Reader;
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGincclbDto>());
		}
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincclbDto)dto);
		}
		protected virtual void InternalSetData(GGincclbDto dto)
		{
			Data.priorita_clb = 	dto.priorita_clb;
			Data.priorita_clb_txt = 	dto.priorita_clb_txt.Trimmed;
			Data.k_v = 	dto.k_v;
			Data.k_s = 	dto.k_s.Trimmed;
			Data.k_xml = 	dto.k_xml.Trimmed;
			Data.priorita_clb_rsx = 	dto.priorita_clb_rsx;
		}
		public void CopyFrom(GReaderGincclb from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

	#region SetData
		public bool SetValidData(GInt16 priorita_clb
									, GString priorita_clb_txt
									, GInt16 k_v
									, GString k_s
									, GString k_xml
									, GInt32 priorita_clb_rsx
									)
		{
			if (priorita_clb == null || priorita_clb.IsNull)
			{
				Clear();
				return false;
			}

			Data.priorita_clb = priorita_clb;
			Data.priorita_clb_txt = priorita_clb_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.k_xml = k_xml;
			Data.priorita_clb_rsx = priorita_clb_rsx;

			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 priorita_clb)
		{
			if (priorita_clb == null || priorita_clb.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && priorita_clb.Equals(Data.priorita_clb))
				return true;

			var c = ReadDbDataFiltered([new(FilterGincclb.priorita_clb, priorita_clb)]);
			return SetValidData(c.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((GGincclbDto) o);
		}
		public virtual GGincclbDto Verify(GGincclbDto o)
		{
			SetValidData(o.priorita_clb);
			return Data;
		}
	#endregion SetData

	#endregion Data

	}
	#endregion Readers
}
