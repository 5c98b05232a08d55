using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;
using static Telvovio.General.ApplicationClient.GDataReader;
using static Telvovio.ControlsLogic.Interface.GPscscfaDataSet;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Načtení položky dat pscscfa.
	/// </summary>
	[DataSource(typeof(IGPscscfa), typeof(SeznamDataTable), typeof(FilterPscscfa))]
	[Field("rok", IsKey = true)]
	[Field("uex_akt", 23350031, 100, IsKey = true)]
	[Field("nazev", 31850346, 200)]
	[Field("poznamka")]
	[Field("aktivita")]

	[Filter("rok")]
	[Filter("uex_akt")]
	[Filter("nazev")]
	[Filter("poznamka")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("Zamek", FilterType = typeof(GBoolean), IsValueFilter = true)]

	[GeneratedCode("ELDENIAClientGenerator482", "482.50.0.0")]
	public class GReaderPscscfa : GDataReader, ELDENIAClientGenerator482
	{
		protected virtual IGPscscfa Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGPscscfa)UserProcess.CreateObject(typeof(IGPscscfa));
				return m_Reader;
			}
			set => m_Reader = value;
		}

		private IGPscscfa m_Reader;

        public Dto Data = new Dto();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterUexAkt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		private GValueFilter<GBoolean> m_FilterZamek = new GValueFilter<GBoolean>();

		public GReaderPscscfa(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 Rok
		{
			get => GInt16.Parse((object)Data.rok, true);
		}

		[Field(IsKey = true)]
		public GString UexAkt
		{
			get => GString.Parse((object)Data.uex_akt, 16, true);
		}

		[Field]
		public GString Nazev
		{
			get => GString.Parse((object)Data.nazev, 255, true);
		}

		[Field]
		public GString Poznamka
		{
			get => GString.Parse((object)Data.poznamka, 254, true);
		}

		[Field]
		public GInt16 Aktivita
		{
			get => GInt16.Parse((object)Data.aktivita, true);
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
		{
			get => m_FilterRok;
			set => m_FilterRok = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "uex_akt")]
		public GBaseFilter<GString> FilterUexAkt
		{
			get => m_FilterUexAkt;
			set => m_FilterUexAkt = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get => m_FilterNazev;
			set => m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get => m_FilterPoznamka;
			set => m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get => m_FilterAktivita;
			set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "Zamek")]
		public GValueFilter<GBoolean> FilterZamek
		{
			get => m_FilterZamek;
			set => m_FilterZamek = GAppLogicClient.CheckNullFilter(value);
		}

		protected virtual GFilter<FilterPscscfa>[] GetFilters()
		{
			return new GFilter<FilterPscscfa>[]
			       {
				       new GFilter<FilterPscscfa, GInt16>(FilterPscscfa.rok, FilterRok),
				       new GFilter<FilterPscscfa, GString>(FilterPscscfa.uex_akt, FilterUexAkt),
				       new GFilter<FilterPscscfa, GString>(FilterPscscfa.nazev, FilterNazev),
				       new GFilter<FilterPscscfa, GString>(FilterPscscfa.poznamka, FilterPoznamka),
				       new GFilter<FilterPscscfa, GInt16>(FilterPscscfa.aktivita, FilterAktivita),
				       new GFilter<FilterPscscfa, GBoolean>(FilterPscscfa.Zamek, FilterZamek),
			       };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterPscscfa>> { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public SeznamDataTable ReadData(params GFilter<FilterPscscfa>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterPscscfa>.JoinFilters(GetFilters(), filters));
		}

		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterPscscfa>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterPscscfa>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterPscscfa>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(DataRow row)
		{
			var dsRow = (SeznamRow)row;

			Data.rok = dsRow.rok;
			Data.uex_akt = dsRow.uex_akt.Trimmed;
			Data.nazev = dsRow.nazev.Trimmed;
			Data.poznamka = dsRow.poznamka.Trimmed;
			Data.aktivita = dsRow.aktivita;
		}


		public void CopyFrom(GReaderPscscfa from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 rok, GString uex_akt, GString nazev, GString poznamka, GInt16 aktivita)
		{

			if (rok == null || rok.IsNull)
			{
				Clear();
				return false;
			}
			if (uex_akt == null || uex_akt.IsNull)
			{
				Clear();
				return false;
			}
			Data.rok = rok;
			Data.uex_akt = uex_akt;
			Data.nazev = nazev;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 rok, GString uex_akt)
		{

			if (rok == null || rok.IsNull)
			{
				Clear();
				return false;
			}
			if (uex_akt == null || uex_akt.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && rok.Equals(Data.rok) && uex_akt.Equals(Data.uex_akt))
				return true;

			SeznamDataTable data = ReadDbDataFiltered(new GFilter<FilterPscscfa>(FilterPscscfa.rok, rok), new GFilter<FilterPscscfa>(FilterPscscfa.uex_akt, uex_akt));

			return SetValidData(data);

		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]), GString.Parse((object)keys[1]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.rok, o.uex_akt);

			return Data;
		}

		/// <summary>
		/// Datová struktura.
		/// </summary>
		public class Dto : IGDtoWithCompositeKey, IGDto
		{
			[GKey]public GInt16 rok;

			[GKey(Order = 1)] public GString uex_akt;
			public GString nazev;
			public GString poznamka;
			public GInt16 aktivita;
		}

	}
}
