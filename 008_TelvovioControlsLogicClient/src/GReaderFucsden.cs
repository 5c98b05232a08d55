/*
 * Holds one record keyed by a text code together with six further text and 16-bit columns, and
 * fetches it through a database interface created on first use. Reads all run through
 * ReadDbDataFiltered, which calls Shrink on the filters and GetData on the interface between
 * OnDbReadStart and OnDbReadEnd. The seven filter properties feed ReadDbData, CreateRequest and
 * the params ReadData, whereas a request passed back to ReadData carries its own filters. The
 * single-key SetValidData reuses the loaded record when the key matches and otherwise queries by
 * equality, and Verify and SetValidDataFromKeys reach it as well.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Client {
[DataSource(typeof(IGFucsden), typeof(GFucsdenDataSet.FucsdenDataTable), typeof(FilterFucsden))]

[Field("ixp_den", IsKey = true)]

[Field("nazev", 31850251, 100)]

[Field("ico")]

[Field("ucs")]

[Field("rok")]

[Field("ktg_den")]

[Field("aktivita")]

[Filter("ixp_den")]

[Filter("nazev")]

[Filter("ico")]

[Filter("ucs")]

[Filter("rok")]

[Filter("ktg_den")]

[Filter("aktivita")]


	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderFucsden
		: GDataReader
		, ELDENIAClientGenerator482
	{
		/// <summary>
		/// rozhraní na databázi
		/// </summary>

		protected virtual IGFucsden Reader {
			// Lazily created through UserProcess.CreateObject and kept in m_Reader; a subclass may
			// override the property, and every query in this class goes through it.
			get { 
				if (m_Reader == null) m_Reader = (IGFucsden)UserProcess.CreateObject( typeof(IGFucsden));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		private IGFucsden m_Reader = null;


		/// <summary>
		/// Data request
		/// </summary>
		public Dto Data = new Dto();


		//# Query filters  ####################################################


		private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterKtgDen = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();


		public GReaderFucsden(GUserProcess userProcess)
			: base(userProcess)
		{
		}


		/// <inheritdoc />
		public override object GetDto()
		{
			// Hands out the current Data object itself; SetValidData with all seven values writes
			// into that same object, while InternalClear and CopyFrom swap in another.
			return Data;
		}


		[Field(IsKey = true)]
        public GString IxpDen { get { return GString.Parse(Data.ixp_den, 12, true); } }
		[Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }
		[Field]
        public GString Ico { get { return GString.Parse(Data.ico, 10, true); } }
		[Field]
        public GString Ucs { get { return GString.Parse(Data.ucs, 10, true); } }
		[Field]
        public GInt16 Rok { get { return GInt16.Parse(Data.rok, true); } }
		[Field]
        public GInt16 KtgDen { get { return GInt16.Parse(Data.ktg_den, true); } }
		[Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

		/// <summary>
		/// Vymaže všechny nastavené klíče.
		/// </summary>
		protected override void InternalClear()
		{
			// Replaces the record instead of blanking its fields, so a Dto handed out earlier by
			// GetDto keeps its old values.
			Data = new Dto();
		}

		// ### Filters ################################################

		[Filter(FilterColumn = "ixp_den")]
		public GBaseFilter<GString> FilterIxpDen
		{
			set { m_FilterIxpDen = CheckNullFilter(value); }
			get { return m_FilterIxpDen; }
		}
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			set { m_FilterNazev = CheckNullFilter(value); }
			get { return m_FilterNazev; }
		}
		[Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
		{
			set { m_FilterIco = CheckNullFilter(value); }
			get { return m_FilterIco; }
		}
		[Filter(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs
		{
			set { m_FilterUcs = CheckNullFilter(value); }
			get { return m_FilterUcs; }
		}
		[Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
		{
			set { m_FilterRok = CheckNullFilter(value); }
			get { return m_FilterRok; }
		}
		[Filter(FilterColumn = "ktg_den")]
		public GBaseFilter<GInt16> FilterKtgDen
		{
			set { m_FilterKtgDen = CheckNullFilter(value); }
			get { return m_FilterKtgDen; }
		}
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			set { m_FilterAktivita = CheckNullFilter(value); }
			get { return m_FilterAktivita; }
		}

		/// <summary>
		/// Returns a new array per call, one entry for each of the seven properties in declaration
		/// order, so a request built earlier keeps the filter objects it was given even if a
		/// property is reassigned later.
		/// </summary>
		protected virtual GFilter<FilterFucsden>[] GetFilters()
		{
			return new GFilter<FilterFucsden>[] {
				new GFilter<FilterFucsden, GString>(FilterFucsden.ixp_den, FilterIxpDen),
				new GFilter<FilterFucsden, GString>(FilterFucsden.nazev, FilterNazev),
				new GFilter<FilterFucsden, GString>(FilterFucsden.ico, FilterIco),
				new GFilter<FilterFucsden, GString>(FilterFucsden.ucs, FilterUcs),
				new GFilter<FilterFucsden, GInt16>(FilterFucsden.rok, FilterRok),
				new GFilter<FilterFucsden, GInt16>(FilterFucsden.ktg_den, FilterKtgDen),
				new GFilter<FilterFucsden, GInt16>(FilterFucsden.aktivita, FilterAktivita),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterFucsden>>() { Filters = GetFilters() };
		}

		/// <inheritdoc />
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <inheritdoc />
		public GFucsdenDataSet.FucsdenDataTable ReadData(params GFilter<FilterFucsden>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterFucsden>.JoinFilters(GetFilters(), filters));
		}

		/// <inheritdoc />
		protected virtual GFucsdenDataSet.FucsdenDataTable ReadDbDataFiltered(params GFilter<FilterFucsden>[] filters)
		{
			// OnDbReadEnd sits in finally, so it runs after OnDbReadStart even when Shrink or
			// GetData throws and the exception propagates.
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			}
			finally {
				OnDbReadEnd();
			}
		}

		/// <inheritdoc />
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterFucsden>>)c);
		}

		/// <inheritdoc />
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterFucsden>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		/// <inheritdoc />
		protected override void InternalSetData(System.Data.DataRow row)
		{
			// All four text columns are trimmed on the way in, and the three 16-bit columns are
			// copied as they are; a row of any type other than FucsdenRow makes the cast throw.
			GFucsdenDataSet.FucsdenRow r = (GFucsdenDataSet.FucsdenRow)row;
			Data.ixp_den = r.ixp_den.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.ico = r.ico.Trimmed;
			Data.ucs = r.ucs.Trimmed;
			Data.rok = r.rok;
			Data.ktg_den = r.ktg_den;
			Data.aktivita = r.aktivita;
		}

		/// <inheritdoc />
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Zkopírování hodnot ze zadaného objektu.
		/// </summary>
		public void CopyFrom(GReaderFucsden from)
		{
			// Copies the other reader's state without a query: its Data goes through
			// GDtoConverter.DeepClone and its DataValid value is taken as is, so a source with
			// invalid data leaves this reader invalid too.
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Set valid value for all database key values.
		/// </summary>
		public bool SetValidData(GString ixp_den, GString nazev, GString ico, GString ucs, GInt16 rok, GInt16 ktg_den, GInt16 aktivita)
		{
			// Only the key is checked: a null reference or null value clears and returns false,
			// while the other six values, nulls included, are stored and the record becomes valid
			// without a database read.
			if (ixp_den == null || ixp_den.IsNull) { Clear(); return false; }
			Data.ixp_den = ixp_den;
			Data.nazev = nazev;
			Data.ico = ico;
			Data.ucs = ucs;
			Data.rok = rok;
			Data.ktg_den = ktg_den;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}
		
		/// <summary>
		/// Set valid value for all database key values.
		/// </summary>
		public bool SetValidData(GString ixp_den)
		{
			if (ixp_den == null || ixp_den.IsNull) { Clear(); return false; }
			// If the record is valid and already holds this key, nothing is read; for example two
			// Verify calls with the same code query once, provided nothing clears the data between
			// them.
			if (DataValid && ixp_den.Equals(Data.ixp_den)) return true;
			// Otherwise the table filtered by ixp_den equal to the key is passed to the base
			// SetValidData overload, whose result is returned; the filter properties take no part.
			return SetValidData(ReadDbDataFiltered(
				FilterFucsden.ixp_den.FilterEqual(ixp_den)
				));
		}
		/// <inheritdoc />
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Parses keys[0] with no length argument, unlike the IxpDen view; further keys are
			// ignored and an empty array throws IndexOutOfRangeException.
			SetValidData(GString.Parse(keys[0]));
		}

		/// <inheritdoc />
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		/// <inheritdoc cref="Verify(object)" />
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixp_den);
			return Data;
		}

		#region   ### Nested typedef: ###
		/// <summary>
		/// Data request for database key values.
		/// </summary>
		public class Dto
			: IGDto
		{
			public Dto()
			{
			}

			/// <summary>
			/// The only field the single-key SetValidData compares and tests for null.
			/// </summary>
			[GKey]
			public GString ixp_den;

			public GString nazev;
			public GString ico;
			public GString ucs;
			public GInt16 rok;
			public GInt16 ktg_den;
			public GInt16 aktivita;

		}
		#endregion // Nested typedef
	}

}
