namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Data;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;

	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General.ApplicationInterface;

	[DataSource(typeof(IGWflsgraReader), typeof(GWflsgraReaderDto),
		typeof(FilterWflsgraReader))]
	[Field("spis_graf", 21350008, 300, IsKey = true)]
	[Field("aktivita", 31850171, 150)]
	[Field("nazev", 31850004, 300)]
	[Field("typ_gra", 21350009, 150)]
	[Filter("spis_graf")]
	[Filter("aktivita")]
	[Filter("nazev")]
	[Filter("typ_gra")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.47.0.0")]
	public class GReaderWflsgra : GDataReader, ELDENIAClientGenerator482
	{
		// logic
		private IGWflsgraReader m_Reader;
		protected virtual IGWflsgraReader Reader { get { return m_Reader ?? (m_Reader = (IGWflsgraReader)UserProcess.CreateObject(typeof(IGWflsgraReader))); } set { m_Reader = value; } }

		// data
		public GWflsgraReaderDto Data = new GWflsgraReaderDto();

		public GReaderWflsgra(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		#region IGDataReader
		public override object GetDto()
		{
			return Data;
		}
		#endregion

		// fields
		[Field(IsKey = true)]
		public GString SpisGraf { get { return GString.Parse(Data.spis_graf, 10, true); } }
		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }
		[Field]
		public GInt16 TypGra { get { return GInt16.Parse(Data.typ_gra, true); } }

		protected override void InternalClear()
		{
			Data = new GWflsgraReaderDto();
		}
		#region Filters
		GBaseFilter<GString> m_FilterSpisGraf = new GBaseFilter<GString>();
		[Filter(FilterColumn = "spis_graf")]
		public GBaseFilter<GString> FilterSpisGraf { get { return m_FilterSpisGraf; } set { m_FilterSpisGraf = GAppLogicClient.CheckNullFilter(value); } }
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }
		GBaseFilter<GInt16> m_FilterTypGra = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "typ_gra")]
		public GBaseFilter<GInt16> FilterTypGra { get { return m_FilterTypGra; } set { m_FilterTypGra = GAppLogicClient.CheckNullFilter(value); } }

		protected virtual GFilter<FilterWflsgraReader>[] GetFilters()
		{
			return new GFilter<FilterWflsgraReader>[]
			{
				new GFilter<FilterWflsgraReader, GString>(FilterWflsgraReader.spis_graf, FilterSpisGraf),
				new GFilter<FilterWflsgraReader, GInt16>(FilterWflsgraReader.aktivita, FilterAktivita),
				new GFilter<FilterWflsgraReader, GString>(FilterWflsgraReader.nazev, FilterNazev),
				new GFilter<FilterWflsgraReader, GInt16>(FilterWflsgraReader.typ_gra, FilterTypGra),
			};
		}
		#endregion Filters

		#region Create request
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflsgraReader>>
			{
				Filters = GetFilters()
			};
		}
		#endregion Create request

		#region Data read
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<FilterWflsgraReader>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflsgraReader>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
		
		protected virtual IEnumerable<GWflsgraReaderDto> ReadDbDataFiltered(params GFilter<FilterWflsgraReader>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflsgraReader>>)c);
		}
		public virtual GAppLogicData<GWflsgraReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsgraReader>> c)
		{
			return new GAppLogicData<GWflsgraReaderDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion Data read

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GWflsgraReaderDto>());
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GWflsgraReaderDto)dto);
		}

		protected virtual void InternalSetData(GWflsgraReaderDto dto)
		{
			Data.spis_graf = dto.spis_graf.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.nazev = dto.nazev.Trimmed;
			Data.typ_gra = dto.typ_gra;
		}

		public void CopyFrom(GReaderWflsgra from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString spis_graf, GInt16 aktivita, GString nazev, GInt16 typ_gra)
		{
			if (spis_graf == null || spis_graf.IsNull)
			{
				Clear();
				return false;
			}
			Data.spis_graf = spis_graf;
			Data.aktivita = aktivita;
			Data.nazev = nazev;
			Data.typ_gra = typ_gra;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString spis_graf)
		{
			if (spis_graf == null || spis_graf.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && spis_graf.Equals(Data.spis_graf))
				return true;
			IGWflsgraReader r = Reader; // optimalization for Compact Framework
			IEnumerable<GWflsgraReaderDto> t = ReadDbDataFiltered(FilterWflsgraReader.spis_graf.FilterEqual(spis_graf));
			return base.SetValidData(t.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GWflsgraReaderDto)o);
		}
		public virtual GWflsgraReaderDto Verify(GWflsgraReaderDto o)
		{
			SetValidData(o.spis_graf);
			return Data;
		}
	}
}
