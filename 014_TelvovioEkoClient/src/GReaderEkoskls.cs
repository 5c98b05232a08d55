using Telvovio.General;

namespace Telvovio.Eko.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.Eko.Interface.IGEkoskls), typeof(Telvovio.Eko.Interface.GEkosklsDataSet.SeznamDataTable), typeof(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam))]
	[Telvovio.General.ApplicationClient.GDataReader.Field("kod_klas", IsKey = true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("typ_klas")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("kod_klas")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("typ_klas", DefaultValue = 10)]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue = 100)]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("rokmes_od")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("rokmes_do")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
	public class GReaderEkoskls : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Telvovio.Eko.Interface.IGEkoskls m_Reader;
		protected virtual Telvovio.Eko.Interface.IGEkoskls Reader {
			get {
				if (m_Reader == null)
					m_Reader = (Telvovio.Eko.Interface.IGEkoskls) UserProcess.CreateObject(typeof(Telvovio.Eko.Interface.IGEkoskls));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Dto Data = new Dto();

		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterKodKlas = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterTypKlas = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>(new Telvovio.General.GInt16[] { (Telvovio.General.GInt16)(short)10 });
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterNazev = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>(new Telvovio.General.GInt16[] { (Telvovio.General.GInt16)(short)100 });
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterRokmesOd = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterRokmesDo = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

		public GReaderEkoskls(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) {
		}

		public override object GetDto() {
			return Data;
		}

		/// <summary>
		/// Kod of class
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
		public Telvovio.General.GString KodKlas {
			get { return Telvovio.General.GString.Parse(Data.kod_klas, 15, true); }
		}	
		/// <summary>
		/// Name of class
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public Telvovio.General.GString Nazev {
			get { return Telvovio.General.GString.Parse(Data.nazev, 600, true); }
		}	
		/// <summary>
		/// Type of class
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public Telvovio.General.GInt16 TypKlas {
			get { return Telvovio.General.GInt16.Parse(Data.typ_klas, true); }
		}	
		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public Telvovio.General.GInt16 Aktivita {
			get { return Telvovio.General.GInt16.Parse(Data.aktivita, true); }
		}	
		protected override void InternalClear() {
			Data = new Dto();
		}

		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="kod_klas")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKodKlas {
			get { return m_FilterKodKlas; }
			set { m_FilterKodKlas = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="typ_klas")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterTypKlas {
			get { return m_FilterTypKlas; }
			set { m_FilterTypKlas = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="nazev")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterNazev {
			get { return m_FilterNazev; }
			set { m_FilterNazev = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="aktivita")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita {
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="rokmes_od")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterRokmesOd {
			get { return m_FilterRokmesOd; }
			set { m_FilterRokmesOd = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="rokmes_do")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterRokmesDo {
			get { return m_FilterRokmesDo; }
			set { m_FilterRokmesDo = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}

		protected virtual Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>[] GetFilters() {
			return new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>[] {
				new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam, Telvovio.General.GString>(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam.kod_klas, FilterKodKlas),
				new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam, Telvovio.General.GInt16>(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam.typ_klas, FilterTypKlas),
				new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam, Telvovio.General.GString>(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam.nazev, FilterNazev),
				new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam, Telvovio.General.GInt16>(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam.aktivita, FilterAktivita),
				new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam, Telvovio.General.GString>(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam.rokmes_od, FilterRokmesOd),
				new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam, Telvovio.General.GString>(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam.rokmes_do, FilterRokmesDo),
			};
		}

		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>> {
				Filters = GetFilters(),
			};
		}
		protected override System.Data.DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters());
		}

        ///<summary>
        ///Select records, optionally filtering by additional filters.
        ///</summary>
        ///<remarks>
        ///The reader's own filters are joined with the provided filters.
        ///</remarks>
		public Telvovio.Eko.Interface.GEkosklsDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>[] filters) {
			return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>.JoinFilters(GetFilters(), filters));
		}
		protected virtual Telvovio.Eko.Interface.GEkosklsDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>>) c);
		}
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>> c) {
			return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(System.Data.DataRow row) {
			Telvovio.Eko.Interface.GEkosklsDataSet.SeznamRow table = (Telvovio.Eko.Interface.GEkosklsDataSet.SeznamRow) row;
			Data.kod_klas = table.kod_klas.Trimmed;
			Data.nazev = table.nazev.Trimmed;
			Data.typ_klas = table.typ_klas;
			Data.aktivita = table.aktivita;
		}

		public void CopyFrom(GReaderEkoskls from) {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(Telvovio.General.GString kod_klas, Telvovio.General.GString nazev, Telvovio.General.GInt16 typ_klas, Telvovio.General.GInt16 aktivita)  {
			if (kod_klas == null || kod_klas.IsNull) {
				Clear();
				return false;
			}
			Data.kod_klas = kod_klas;
			Data.nazev = nazev;
			Data.typ_klas = typ_klas;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(Telvovio.General.GString kod_klas) {
			if (kod_klas == null || kod_klas.IsNull) {
				Clear();
				return false;
			}
			if (DataValid && kod_klas.Equals(Data.kod_klas))
				return true;
			return SetValidData(ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam>(Telvovio.Eko.Interface.GEkosklsDataSet.ColSeznam.kod_klas, kod_klas)));
		}
		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(Telvovio.General.GString.Parse(keys[0]));
		}
		public override object Verify(object o) {
			return Verify((Dto) o);
		}
		public virtual Dto Verify(Dto o) {
			SetValidData(o.kod_klas);
			return Data;
		}

		public class Dto : Telvovio.General.IGDto
		{
			[Telvovio.General.GKey]
			public Telvovio.General.GString kod_klas;
			public Telvovio.General.GString nazev;
			public Telvovio.General.GInt16 typ_klas;
			public Telvovio.General.GInt16 aktivita;
		}
	}
}
