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
	#region Reader class GReaderSslcpuz
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGSslcpuz), typeof(GSslcpuzDto), typeof(FilterSslcpuz))]
	[Field("priz_uzav", IsKey = true)]
	[Field("priz_uzav_txt")]
	[Filter("priz_uzav")]
	public class GReaderSslcpuz : GDataReader, ELDENIAClientGenerator482
	{
		private IGSslcpuz m_Reader;
		protected virtual IGSslcpuz Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGSslcpuz)UserProcess.CreateObject(typeof(IGSslcpuz));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GSslcpuzDto Data = new GSslcpuzDto();
		private GBaseFilter<GInt16> m_FilterPrizUzav = new GBaseFilter<GInt16>();

		public GReaderSslcpuz(GUserProcess userProcess) : base(userProcess)
		{
		}

		#region Get/Set object methods

		public override object GetDto() { return Data; }

		#endregion // Get/Set object methods
		#region Data fields

		[Field(IsKey = true)]
		public GInt16 PrizUzav
		{
			get { return GInt16.Parse(Data.priz_uzav, true); }
		}

		[Field]
		public GString PrizUzavTxt
		{
			get { return GString.Parse(Data.priz_uzav_txt, 50, true); }
		}

		protected override void InternalClear()
		{
			Data = new GSslcpuzDto();
		}

		#endregion // Data fields
		#region Filter properties
		[Filter(FilterColumn = "priz_uzav")]
		public GBaseFilter<GInt16> FilterPrizUzav
		{
			get { return m_FilterPrizUzav; }
			set { m_FilterPrizUzav = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		protected virtual GFilter<FilterSslcpuz>[] GetFilters()
		{
			return new GFilter<FilterSslcpuz>[]
			{
				new GFilter<FilterSslcpuz, GInt16>(FilterSslcpuz.priz_uzav, FilterPrizUzav),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSslcpuz>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public DataTable ReadData(params GFilter<FilterSslcpuz>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterSslcpuz>.JoinFilters(GetFilters(), filters)));
		}
		protected virtual System.Collections.Generic.IEnumerable<GSslcpuzDto> ReadDbDataFiltered(params GFilter<FilterSslcpuz>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterSslcpuz>>)c);
		}
		public virtual GAppLogicData<GSslcpuzDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslcpuz>> c)
		{
			return new GAppLogicData<GSslcpuzDto>(c, ReadDbDataFiltered(c.Filters));
		}

		#endregion // Filter properties
		#region Get/Set/Copy/Verify methods

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GSslcpuzDto>(row, null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslcpuzDto)dto);
		}

		protected virtual void InternalSetData(GSslcpuzDto dto)
		{
			Data.priz_uzav = dto.priz_uzav;
			Data.priz_uzav_txt = dto.priz_uzav_txt.Trimmed;
		}

		public void CopyFrom(GReaderSslcpuz from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 priz_uzav, GString priz_uzav_txt)
		{
			if (priz_uzav == null || priz_uzav.IsNull)
			{
				Clear();
				return false;
			}
			Data.priz_uzav = priz_uzav;
			Data.priz_uzav_txt = priz_uzav_txt;
			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GInt16 priz_uzav)
		{
			if (priz_uzav == null || priz_uzav.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && priz_uzav.Equals(Data.priz_uzav))
				return true;

			var res = ReadDbDataFiltered(
				new GFilter<FilterSslcpuz>(FilterSslcpuz.priz_uzav, priz_uzav)
			);

			return base.SetValidData(res.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GSslcpuzDto)o);
		}
		public virtual GSslcpuzDto Verify(GSslcpuzDto o)
		{
			SetValidData(o.priz_uzav);
			return Data;
		}

		#endregion // Get/Set/Copy/Verify methods
	}
	#endregion // Reader class GReaderSslcpuz


}
