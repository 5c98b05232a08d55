using System;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
	#region Reader class GReaderSslcpdc
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGSslcpdc), typeof(GSslcpdcDto), typeof(FilterSslcpdc))]
	[Field("priz_den_cj", IsKey = true)]
	[Field("priz_den_cj_txt")]
	[Filter("priz_den_cj")]
	public class GReaderSslcpdc : GDataReader, ELDENIAClientGenerator482
	{
		private IGSslcpdc m_Reader;
		protected virtual IGSslcpdc Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGSslcpdc)UserProcess.CreateObject(typeof(IGSslcpdc));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GSslcpdcDto Data = new GSslcpdcDto();
		private GBaseFilter<GInt16> m_FilterPrizDenCj = new GBaseFilter<GInt16>();

		public GReaderSslcpdc(GUserProcess userProcess) : base(userProcess)
		{
		}

		#region Get/Set object methods

		public override object GetDto() { return Data; }

		#endregion // Get/Set object methods
		#region Data fields

		[Field(IsKey = true)]
		public GInt16 PrizDenCj
		{
			get { return GInt16.Parse(Data.priz_den_cj, true); }
		}

		[Field]
		public GString PrizDenCjTxt
		{
			get { return GString.Parse(Data.priz_den_cj_txt, 50, true); }
		}

		protected override void InternalClear()
		{
			Data = new GSslcpdcDto();
		}

		#endregion // Data fields
		#region Filter properties
		[Filter(FilterColumn = "priz_den_cj")]
		public GBaseFilter<GInt16> FilterPrizDenCj
		{
			get { return m_FilterPrizDenCj; }
			set { m_FilterPrizDenCj = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		protected virtual GFilter<FilterSslcpdc>[] GetFilters()
		{
			return new GFilter<FilterSslcpdc>[]
			{
				new GFilter<FilterSslcpdc, GInt16>(FilterSslcpdc.priz_den_cj, FilterPrizDenCj),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSslcpdc>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public DataTable ReadData(params GFilter<FilterSslcpdc>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterSslcpdc>.JoinFilters(GetFilters(), filters)));
		}
		protected virtual System.Collections.Generic.IEnumerable<GSslcpdcDto> ReadDbDataFiltered(params GFilter<FilterSslcpdc>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterSslcpdc>>)c);
		}
		public virtual GAppLogicData<GSslcpdcDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslcpdc>> c)
		{
			return new GAppLogicData<GSslcpdcDto>(c, ReadDbDataFiltered(c.Filters));
		}

		#endregion // Filter properties
		#region Get/Set/Copy/Verify methods

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GSslcpdcDto>(row, null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslcpdcDto)dto);
		}

		protected virtual void InternalSetData(GSslcpdcDto dto)
		{
			Data.priz_den_cj = dto.priz_den_cj;
			Data.priz_den_cj_txt = dto.priz_den_cj_txt.Trimmed;
		}

		public void CopyFrom(GReaderSslcpdc from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 priz_den_cj, GString priz_den_cj_txt)
		{
			if (priz_den_cj == null || priz_den_cj.IsNull)
			{
				Clear();
				return false;
			}
			Data.priz_den_cj = priz_den_cj;
			Data.priz_den_cj_txt = priz_den_cj_txt;
			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GInt16 priz_den_cj)
		{
			if (priz_den_cj == null || priz_den_cj.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && priz_den_cj.Equals(Data.priz_den_cj))
				return true;

			var res = ReadDbDataFiltered(
				new GFilter<FilterSslcpdc>(FilterSslcpdc.priz_den_cj, priz_den_cj)
			);

			return base.SetValidData(res.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GSslcpdcDto)o);
		}
		public virtual GSslcpdcDto Verify(GSslcpdcDto o)
		{
			SetValidData(o.priz_den_cj);
			return Data;
		}

		#endregion // Get/Set/Copy/Verify methods
	}
	#endregion // Reader class GReaderSslcpdc


}
