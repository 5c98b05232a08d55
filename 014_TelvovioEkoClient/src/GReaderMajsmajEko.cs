using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
	/// <summary>Datová vrstva pro čtení objektů</summary>
	[GReaderMajsmajEko.DataSource(typeof(IGMajsmajEko), typeof(GMajsmajEkoDto), typeof(FilterMajsmajEko))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.ser_cis))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.evi_cis))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.vyr_cis))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.skp))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.skupina_id), 31850002, 55)]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.drh_id), 31850003, 55)]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.inv_cis), IsKey = true, HeaderTextRes = 31850004, Width = 120)]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.ixs_maj), 31850005, 120)]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.nazev_skp), 31850006, 200)]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.nazev))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.mj))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.mat_cis))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.sarze))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.mat_akt))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.tka))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.tev))]
	[GReaderMajsmajEko.Field(nameof(GMajsmajEkoDto.zev))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.ixs_maj))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.inv_cis))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.skp))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.nazev_skp))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.drh_id))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.skupina_id))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.mj))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.mat_cis))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.sarze))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.mat_akt))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.tka))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.tev))]
	[GReaderMajsmajEko.Filter(nameof(GMajsmajEkoDto.zev))]
	[GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
	public class GReaderMajsmajEko :
		GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		// Internal
		IGMajsmajEko m_Reader;

		/// <summary>Datový objekt Čtecí</summary>
		protected virtual IGMajsmajEko Reader
		{
			get { if (m_Reader == null) m_Reader = (IGMajsmajEko)UserProcess.CreateObject(typeof(IGMajsmajEko)); return m_Reader; }
			set { m_Reader = value; }
		}

		/// <summary>Data aktuálního záznamu</summary>
		public GMajsmajEkoDto Data = new GMajsmajEkoDto();


		/// <summary>Konstruktor</summary>
		public GReaderMajsmajEko(GUserProcess userProcess) :
			base(userProcess)
		{
		}

		/// <summary>Funkce pro GetDto</summary>
		public override object GetDto()
		{
			return Data;
		}

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString SerCis { get { return GString.Parse(Data.ser_cis, 40, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString EviCis { get { return GString.Parse(Data.evi_cis, 40, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString VyrCis { get { return GString.Parse(Data.vyr_cis, 40, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString Skp { get { return GString.Parse(Data.skp, 15, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GInt16 SkupinaId { get { return GInt16.Parse(Data.skupina_id, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GInt16 DrhId { get { return GInt16.Parse(Data.drh_id, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute(IsKey = true)]
		public GString InvCis { get { return GString.Parse(Data.inv_cis, 50, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString IxsMaj { get { return GString.Parse(Data.ixs_maj, 12, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString NazevSkp { get { return GString.Parse(Data.nazev_skp, 254, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString Nazev { get { return GString.Parse(Data.nazev, 254, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString Mj { get { return GString.Parse(Data.mj, 5, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString MatCis { get { return GString.Parse(Data.mat_cis, 20, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GString Sarze { get { return GString.Parse(Data.sarze, 20, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GInt16 MatAkt { get { return GInt16.Parse(Data.mat_akt, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GInt16 Tka { get { return GInt16.Parse(Data.tka, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GInt16 Tev { get { return GInt16.Parse(Data.tev, true); } }

		/// <inheritdoc/> 
		[GReaderMajsmajEko.FieldAttribute]
		public GInt16 Zev { get { return GInt16.Parse(Data.zev, true); } }


		/// <summary>Filtr ixs_maj (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GString> m_FilterIxsMaj = new GBaseFilter<GString>();
		/// <summary>Filtr inv_cis (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GString> m_FilterInvCis = new GBaseFilter<GString>();
		/// <summary>Filtr skp (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GString> m_FilterSkp = new GBaseFilter<GString>();
		/// <summary>Filtr nazev_skp (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GString> m_FilterNazevSkp = new GBaseFilter<GString>();
		/// <summary>Filtr drh_id (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GInt16> m_FilterDrhId = new GBaseFilter<GInt16>();
		/// <summary>Filtr skupina_id (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GInt16> m_FilterSkupinaId = new GBaseFilter<GInt16>();
		/// <summary>Filtr mj (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GString> m_FilterMj = new GBaseFilter<GString>();
		/// <summary>Filtr mat_cis (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GString> m_FilterMatCis = new GBaseFilter<GString>();
		/// <summary>Filtr sarze (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GString> m_FilterSarze = new GBaseFilter<GString>();
		/// <summary>Filtr mat_akt (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GInt16> m_FilterMatAkt = new GBaseFilter<GInt16>();
		/// <summary>Filtr tka (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GInt16> m_FilterTka = new GBaseFilter<GInt16>();
		/// <summary>Filtr tev (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GInt16> m_FilterTev = new GBaseFilter<GInt16>();
		/// <summary>Filtr zev (Export fieldu z tabulky ixsMajsmaj)</summary>
		private GBaseFilter<GInt16> m_FilterZev = new GBaseFilter<GInt16>();

		/// <summary>Filtr ixs_maj (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.ixs_maj))]
		public GBaseFilter<GString> FilterIxsMaj { get { return m_FilterIxsMaj; } set { m_FilterIxsMaj = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr inv_cis (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.inv_cis))]
		public GBaseFilter<GString> FilterInvCis { get { return m_FilterInvCis; } set { m_FilterInvCis = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr skp (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.skp))]
		public GBaseFilter<GString> FilterSkp { get { return m_FilterSkp; } set { m_FilterSkp = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr nazev_skp (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.nazev_skp))]
		public GBaseFilter<GString> FilterNazevSkp { get { return m_FilterNazevSkp; } set { m_FilterNazevSkp = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr drh_id (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.drh_id))]
		public GBaseFilter<GInt16> FilterDrhId { get { return m_FilterDrhId; } set { m_FilterDrhId = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr skupina_id (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.skupina_id))]
		public GBaseFilter<GInt16> FilterSkupinaId { get { return m_FilterSkupinaId; } set { m_FilterSkupinaId = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr mj (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.mj))]
		public GBaseFilter<GString> FilterMj { get { return m_FilterMj; } set { m_FilterMj = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr mat_cis (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.mat_cis))]
		public GBaseFilter<GString> FilterMatCis { get { return m_FilterMatCis; } set { m_FilterMatCis = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr sarze (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.sarze))]
		public GBaseFilter<GString> FilterSarze { get { return m_FilterSarze; } set { m_FilterSarze = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr mat_akt (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.mat_akt))]
		public GBaseFilter<GInt16> FilterMatAkt { get { return m_FilterMatAkt; } set { m_FilterMatAkt = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr tka (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.tka))]
		public GBaseFilter<GInt16> FilterTka { get { return m_FilterTka; } set { m_FilterTka = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr tev (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.tev))]
		public GBaseFilter<GInt16> FilterTev { get { return m_FilterTev; } set { m_FilterTev = GAppLogicClient.CheckNullFilter(value); } }

		/// <summary>Filtr zev (Export fieldu z tabulky ixsMajsmaj)</summary>
		[GReaderMajsmajEko.Filter(FilterColumn = nameof(GMajsmajEkoDto.zev))]
		public GBaseFilter<GInt16> FilterZev { get { return m_FilterZev; } set { m_FilterZev = GAppLogicClient.CheckNullFilter(value); } }


		/// <summary>Uvede reader do výchozích hodnot</summary>
		protected override void InternalClear()
		{
		 	Data = new GMajsmajEkoDto(); 
		}

		/// <summary>Pole filtrů</summary>
		protected virtual GFilter<FilterMajsmajEko>[] GetFilters()
		{
			return new GFilter<FilterMajsmajEko>[]{
				new GFilter<FilterMajsmajEko,GString>(FilterMajsmajEko.ixs_maj, FilterIxsMaj),
				new GFilter<FilterMajsmajEko,GString>(FilterMajsmajEko.inv_cis, FilterInvCis),
				new GFilter<FilterMajsmajEko,GString>(FilterMajsmajEko.skp, FilterSkp),
				new GFilter<FilterMajsmajEko,GString>(FilterMajsmajEko.nazev_skp, FilterNazevSkp),
				new GFilter<FilterMajsmajEko,GInt16>(FilterMajsmajEko.drh_id, FilterDrhId),
				new GFilter<FilterMajsmajEko,GInt16>(FilterMajsmajEko.skupina_id, FilterSkupinaId),
				new GFilter<FilterMajsmajEko,GString>(FilterMajsmajEko.mj, FilterMj),
				new GFilter<FilterMajsmajEko,GString>(FilterMajsmajEko.mat_cis, FilterMatCis),
				new GFilter<FilterMajsmajEko,GString>(FilterMajsmajEko.sarze, FilterSarze),
				new GFilter<FilterMajsmajEko,GInt16>(FilterMajsmajEko.mat_akt, FilterMatAkt),
				new GFilter<FilterMajsmajEko,GInt16>(FilterMajsmajEko.tka, FilterTka),
				new GFilter<FilterMajsmajEko,GInt16>(FilterMajsmajEko.tev, FilterTev),
				new GFilter<FilterMajsmajEko,GInt16>(FilterMajsmajEko.zev, FilterZev),
			};
		}

		/// <summary>Vytvoření požadavku na data</summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMajsmajEko>>() { Filters = GetFilters() };
		}

		/// <summary>Cteni dat z DB do DataTable</summary>
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>Cteni dat z DB do DataTable - nestandardni</summary>
		public DataTable ReadData(params GFilter<FilterMajsmajEko>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMajsmajEko>.JoinFilters(GetFilters(), filters)));
		}

		/// <summary>Cteni dat z DB do DataTable - objektove</summary>
		protected virtual IEnumerable<GMajsmajEkoDto> ReadDbDataFiltered(params GFilter<FilterMajsmajEko>[] filters)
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

		/// <summary>Čtení dat pomocí reader parametru</summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterMajsmajEko>>)c);
		}

		/// <summary>Čtení dat pomocí reader parametru</summary>
		public virtual GAppLogicData<GMajsmajEkoDto> ReadData(GAppLogicDataRequest<GFilter<FilterMajsmajEko>> c)
		{
			return new GAppLogicData<GMajsmajEkoDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>Interní funkce pro převedení řádku dat na data klienta - Dto (eko)</summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GMajsmajEkoDto>(row));
		}

		/// <summary>Interní funkce pro převedení Dto objektu na data klienta</summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GMajsmajEkoDto)dto);
		}

		/// <summary>Převzetí dat z DB do objektu</summary>
		protected virtual void InternalSetData(GMajsmajEkoDto dto)
		{
			Data.ser_cis = dto.ser_cis.Trimmed;
			Data.evi_cis = dto.evi_cis.Trimmed;
			Data.vyr_cis = dto.vyr_cis.Trimmed;
			Data.skp = dto.skp.Trimmed;
			Data.skupina_id = dto.skupina_id;
			Data.drh_id = dto.drh_id;
			Data.inv_cis = dto.inv_cis.Trimmed;
			Data.ixs_maj = dto.ixs_maj.Trimmed;
			Data.nazev_skp = dto.nazev_skp.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.mj = dto.mj.Trimmed;
			Data.mat_cis = dto.mat_cis.Trimmed;
			Data.sarze = dto.sarze.Trimmed;
			Data.mat_akt = dto.mat_akt;
			Data.tka = dto.tka;
			Data.tev = dto.tev;
			Data.zev = dto.zev;
		}

	
		/// <summary>Nastavení ze vstupního objektu</summary>
		public void CopyFrom(GReaderMajsmajEko from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>Nastavení dat - bez DB</summary>
		public bool SetValidData(GString ser_cis, GString evi_cis, GString vyr_cis, GString skp, GInt16 skupina_id, GInt16 drh_id, GString inv_cis, GString ixs_maj, GString nazev_skp, GString nazev, GString mj, GString mat_cis, GString sarze, GInt16 mat_akt, GInt16 tka, GInt16 tev, GInt16 zev)
		{
			if (inv_cis == null || inv_cis.IsNull) 
			{ 
				Clear(); 
				return false; 
			}

			Data.ser_cis = ser_cis;
			Data.evi_cis = evi_cis;
			Data.vyr_cis = vyr_cis;
			Data.skp = skp;
			Data.skupina_id = skupina_id;
			Data.drh_id = drh_id;
			Data.inv_cis = inv_cis;
			Data.ixs_maj = ixs_maj;
			Data.nazev_skp = nazev_skp;
			Data.nazev = nazev;
			Data.mj = mj;
			Data.mat_cis = mat_cis;
			Data.sarze = sarze;
			Data.mat_akt = mat_akt;
			Data.tka = tka;
			Data.tev = tev;
			Data.zev = zev;

			m_bDataValid = true;
			return true;
		}

		/// <summary>Nastavení a validace dat podle klíče</summary>
		public bool SetValidData(GString inv_cis)
		{
			// Kontrola
			if (inv_cis == null || inv_cis.IsNull) 
			{ 
				Clear(); 
				return false; 
			}
			if (this.DataValid && ((object)inv_cis).Equals(Data.inv_cis)) { return true; }

			// Nacteni z DB
			var e = this.ReadDbDataFiltered(new GFilter<FilterMajsmajEko>(FilterMajsmajEko.inv_cis, inv_cis)); // Cteni dat z DB
			return base.SetValidData((IGDto)e.FirstOrDefault());
		}

		/// <summary>Nastavení dat podle pole dat z ExportedData</summary>
		public override void SetValidDataFromKeys(string[] keys){ SetValidData(GString.Parse(keys[0])); }

		/// <summary>Validace dat</summary>
		public override object Verify(object o)
		{
			return Verify((GMajsmajEkoDto)o);
		}

		/// <summary>Validace dat</summary>
		public virtual GMajsmajEkoDto Verify(GMajsmajEkoDto o)
		{
			this.SetValidData(o.inv_cis);

			return Data;
		}
	}
}
