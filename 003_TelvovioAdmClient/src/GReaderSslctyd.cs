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
	#region Reader class GReaderSslctyd
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGSslctyd), typeof(GSslctydDto), typeof(FilterSslctyd))]
	[Field("typ_den", IsKey = true)]
	[Field("typ_den_txt")]
	[Filter("typ_den")]
	public class GReaderSslctyd : GDataReader, ELDENIAClientGenerator482
	{
		private IGSslctyd m_Reader;
		protected virtual IGSslctyd Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGSslctyd)UserProcess.CreateObject(typeof(IGSslctyd));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GSslctydDto Data = new GSslctydDto();
		private GBaseFilter<GInt16> m_FilterTypDen = new GBaseFilter<GInt16>();

		public GReaderSslctyd(GUserProcess userProcess) : base(userProcess)
		{
		}

		#region Get/Set object methods

		public override object GetDto() { return Data; }

		#endregion // Get/Set object methods
		#region Data fields

		[Field(IsKey = true)]
		public GInt16 TypDen
		{
			get { return GInt16.Parse(Data.typ_den, true); }
		}

		[Field]
		public GString TypDenTxt
		{
			get { return GString.Parse(Data.typ_den_txt, 50, true); }
		}

		protected override void InternalClear()
		{
			Data = new GSslctydDto();
		}

		#endregion // Data fields
		#region Filter properties
		[Filter(FilterColumn = "typ_den")]
		public GBaseFilter<GInt16> FilterTypDen
		{
			get { return m_FilterTypDen; }
			set { m_FilterTypDen = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		protected virtual GFilter<FilterSslctyd>[] GetFilters()
		{
			return new GFilter<FilterSslctyd>[]
			{
				new GFilter<FilterSslctyd, GInt16>(FilterSslctyd.typ_den, FilterTypDen),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSslctyd>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public DataTable ReadData(params GFilter<FilterSslctyd>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterSslctyd>.JoinFilters(GetFilters(), filters)));
		}
		protected virtual System.Collections.Generic.IEnumerable<GSslctydDto> ReadDbDataFiltered(params GFilter<FilterSslctyd>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterSslctyd>>)c);
		}
		public virtual GAppLogicData<GSslctydDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslctyd>> c)
		{
			return new GAppLogicData<GSslctydDto>(c, ReadDbDataFiltered(c.Filters));
		}

		#endregion // Filter properties
		#region Get/Set/Copy/Verify methods

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GSslctydDto>(row, null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslctydDto)dto);
		}

		protected virtual void InternalSetData(GSslctydDto dto)
		{
			Data.typ_den = dto.typ_den;
			Data.typ_den_txt = dto.typ_den_txt.Trimmed;
		}

		public void CopyFrom(GReaderSslctyd from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_den, GString typ_den_txt)
		{
			if (typ_den == null || typ_den.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_den = typ_den;
			Data.typ_den_txt = typ_den_txt;
			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GInt16 typ_den)
		{
			if (typ_den == null || typ_den.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_den.Equals(Data.typ_den))
				return true;

			var res = ReadDbDataFiltered(
				new GFilter<FilterSslctyd>(FilterSslctyd.typ_den, typ_den)
			);

			return base.SetValidData(res.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GSslctydDto)o);
		}
		public virtual GSslctydDto Verify(GSslctydDto o)
		{
			SetValidData(o.typ_den);
			return Data;
		}

		#endregion // Get/Set/Copy/Verify methods
	}
	#endregion // Reader class GReaderSslctyd


}
