using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using GTenant = global::Telvovio.Adm.Client.GReaderAdmWflcpri;

namespace Telvovio.Adm.Client
{
	[DataSource(typeof(IGReaderAdmWflcpri), typeof(GWflcpriDto), typeof(GFilterReaderAdmWflcpri))]
	[Field("priz_spis", IsKey = true)]
	[Field("priz_spis_txt")]
	[Field("k_v")]
	[Field("k_s")]
	[Field("k_xml")]
	[Field("priz_spis_rsx")]
	[Filter("priz_spis")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.6.0.0")]
	public class GReaderAdmWflcpri : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmWflcpri m_Reader;
		protected virtual IGReaderAdmWflcpri Reader
		{
			get 
			{
				if(this.m_Reader == null)
				{
					this.m_Reader = (IGReaderAdmWflcpri)UserProcess.CreateObject(typeof(IGReaderAdmWflcpri));
				}
				return this.m_Reader;
			}
			set { this.m_Reader = value; }
		}

		public GWflcpriDto Data = new GWflcpriDto();

		private GBaseFilter<GInt16> m_FilterPrizSpis = new GBaseFilter<GInt16>();

		public GReaderAdmWflcpri(GUserProcess userProcess)
			:base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 PrizSpis
		{
			get { return GInt16.Parse(Data.priz_spis, true); }
		}

		[Field()]
		public GString PrizSpisTxt
		{
			get { return GString.Parse(Data.priz_spis_txt, 50, true); }
		}

		[Field()]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}

		[Field()]
		public GString KS
		{
			get { return GString.Parse(Data.k_s, 15, true); }
		}

		[Field()]
		public GString KXml
		{
			get { return GString.Parse(Data.k_xml, 254, true); }
		}

		[Field()]
		public GInt32 PrizSpisRsx
		{
			get { return GInt32.Parse(Data.priz_spis_rsx, true); }
		}

		protected override void InternalClear()
		{
			Data = new GWflcpriDto();
		}

		[Filter(FilterColumn = "priz_spis")]
		public GBaseFilter<GInt16> FilterPrizSpis
		{
			get { return this.m_FilterPrizSpis; }
			set { this.m_FilterPrizSpis = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<GFilterReaderAdmWflcpri>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmWflcpri>[]
			{
				new GFilter<GFilterReaderAdmWflcpri, GInt16>(GFilterReaderAdmWflcpri.priz_spis, this.FilterPrizSpis),

			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcpri>>() { Filters = this.GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(this.GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<GFilterReaderAdmWflcpri>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmWflcpri>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		protected virtual IEnumerable<GWflcpriDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflcpri>[] filters)
		{
			try
			{
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			}
			finally
			{
				this.OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcpri>>)c);
		}

		public virtual GAppLogicData<GWflcpriDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcpri>> c)
		{
			return new GAppLogicData<GWflcpriDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			this.InternalSetData(row.ToDto<GWflcpriDto>());
		}
		protected override void InternalSetData(IGDto dto)
		{
			this.InternalSetData((GWflcpriDto)dto);
		}
		protected virtual void InternalSetData(GWflcpriDto dto)
		{
			this.Data.priz_spis =dto.priz_spis;
			this.Data.priz_spis_txt =dto.priz_spis_txt.Trimmed;
			this.Data.k_v =dto.k_v;
			this.Data.k_s =dto.k_s.Trimmed;
			this.Data.k_xml =dto.k_xml.Trimmed;
			this.Data.priz_spis_rsx =dto.priz_spis_rsx;
		}

		public void CopyFrom(GTenant from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 priz_spis, GString priz_spis_txt, GInt16 k_v, GString k_s, GString k_xml, GInt32 priz_spis_rsx)
		{
			if(priz_spis == null || priz_spis.IsNull)
			{
				Clear();
				return false;
			}

			this.Data.priz_spis = priz_spis;
			this.Data.priz_spis_txt = priz_spis_txt;
			this.Data.k_v = k_v;
			this.Data.k_s = k_s;
			this.Data.k_xml = k_xml;
			this.Data.priz_spis_rsx = priz_spis_rsx;
			
			this.m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 priz_spis)
		{
			if(priz_spis == null || priz_spis.IsNull)
			{
				Clear();
				return false;
			}
			if(this.DataValid && priz_spis.Equals(this.Data.priz_spis))
			{
				return true;
			}
			var dr = ReadDbDataFiltered(new GFilter<GFilterReaderAdmWflcpri>(GFilterReaderAdmWflcpri.priz_spis, priz_spis)).FirstOrDefault();
			return SetValidData(dr);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return this.Verify((GWflcpriDto)o);
		}
		public virtual GWflcpriDto Verify(GWflcpriDto o)
		{
			SetValidData(o.priz_spis);
			return this.Data;
		}
	}
}
