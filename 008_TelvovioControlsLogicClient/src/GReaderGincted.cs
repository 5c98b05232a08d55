using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
namespace Telvovio.ControlsLogic.Client
{
	#region Readers
	/// <description>Ginc - Text s kódy</description>
	[GDataReader.DataSource(typeof(IGGinctedReader), typeof(GGinctedDto), typeof(ColGincted))]
	[GDataReader.Field("typ_ed", IsKey = true)]
	[GDataReader.Field("typ_ed_txt")]
	[GDataReader.Field("k_v")]
	[GDataReader.Filter("typ_ed")]
	[GDataReader.Filter("typ_ed_txt")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincted : GDataReader, ELDENIAClientGenerator482
	{
	#region Construction
		protected virtual IGGinctedReader Reader 
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGGinctedReader)UserProcess.CreateObject(typeof(IGGinctedReader));

				return m_Reader;
			}
			
			set { m_Reader = value; }
		}
		public GGinctedDto Data = new GGinctedDto();
		public GReaderGincted(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

	#endregion Construction

	#region Properties
		/// <summary>Typ editoru</summary>
		[GDataReader.Field(IsKey = true)]
		public GInt16 TypEd
		{
			get { return GInt16.Parse(Data.typ_ed); }
		}

		/// <summary>Text typu editoru</summary>
		[GDataReader.Field]
		public GString TypEdTxt
		{
			get { return GString.Parse(Data.typ_ed_txt, 50); }
		}

		/// <summary>Kontrola typu</summary>
		[GDataReader.Field]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v); }
		}
	#endregion Properties

	#region Manipulation
		protected override void InternalClear()
		{
			Data = new GGinctedDto();
		}
	#endregion Manipulation

	#region Queries

	#region Filters
		GBaseFilter<GInt16> m_FilterTypEd = new();
		/// <summary>Typ editoru</summary>
		[GDataReader.Filter(FilterColumn = "typ_ed")]
		public GBaseFilter<GInt16> FilterTypEd
		{
			get { return m_FilterTypEd; }
			set { m_FilterTypEd = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterTypEdTxt = new();
		/// <summary>Text typu editoru</summary>
		[GDataReader.Filter(FilterColumn = "typ_ed_txt")]
		public GBaseFilter<GString> FilterTypEdTxt
		{
			get { return m_FilterTypEdTxt; }
			set { m_FilterTypEdTxt = GAppLogicClient.CheckNullFilter(value); }
		}
	#endregion Filters
		protected virtual GFilter<ColGincted>[] GetFilters()
		{
			return [
				new GFilter<ColGincted, GInt16>(ColGincted.typ_ed, FilterTypEd), 
				new GFilter<ColGincted, GString>(ColGincted.typ_ed_txt, FilterTypEdTxt), 
			];
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<ColGincted>>
			{
				Filters = GetFilters(),
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<ColGincted>[] filters)
		{
			return ReadDbDataFiltered(GFilter<ColGincted>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
		protected virtual GServiceListResponse<GGinctedDto> ReadDbDataFiltered(params GFilter<ColGincted>[] filters)
		{
			try
			{
				OnDbReadStart();
				
				return Reader.List(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<ColGincted>>) c);
		}

		public virtual GAppLogicData<GGinctedDto> ReadData(GAppLogicDataRequest<GFilter<ColGincted>> c)
		{
			return new(c, ReadDbDataFiltered(c.Filters));
		}

	#endregion Queries
	#region Data
		private IGGinctedReader m_Reader;
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGinctedDto>());
		}
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinctedDto)dto);
		}
		protected virtual void InternalSetData(GGinctedDto dto)
		{
			Data.typ_ed = 	dto.typ_ed;
			Data.typ_ed_txt = 	dto.typ_ed_txt.Trimmed;
			Data.k_v = 	dto.k_v;
		}
		public void CopyFrom(GReaderGincted from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

	#region SetData
		public bool SetValidData(GInt16 typ_ed
									, GString typ_ed_txt
									, GInt16 k_v
									)
		{
			if (typ_ed == null || typ_ed.IsNull)
			{
				Clear();
				return false;
			}

			Data.typ_ed = typ_ed;
			Data.typ_ed_txt = typ_ed_txt;
			Data.k_v = k_v;

			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_ed)
		{
			if (typ_ed == null || typ_ed.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_ed.Equals(Data.typ_ed))
				return true;

			var c = ReadDbDataFiltered([new(ColGincted.typ_ed, typ_ed)]);
			return SetValidData(c);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((GGinctedDto) o);
		}
		public virtual GGinctedDto Verify(GGinctedDto o)
		{
			SetValidData(o.typ_ed);
			return Data;
		}
	#endregion SetData

	#endregion Data

	}
	#endregion Readers
}
