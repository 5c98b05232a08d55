/*
 * Holds one record keyed by a 16-bit code, with a text column and a second 16-bit column, fetched
 * through a database interface created on first use. Every read here ends in ReadDbDataFiltered,
 * which wraps the interface's GetData call between OnDbReadStart and OnDbReadEnd. ReadDbData,
 * CreateRequest and the params ReadData start from the six filter properties, while the
 * request-based ReadData uses only the request's own filters. SetValidData with just the key skips
 * the query when that key is already loaded, and Verify and SetValidDataFromKeys both lead there.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Client {
[DataSource(typeof(IGFucckat), typeof(GFucckatDataSet.SeznamDataTable), typeof(FilterFucckat))]

[Field("ktg_typ", IsKey = true)]

[Field("ktg_typ_txt", 24100002, 100)]

[Field("ktg_upr")]

[Filter("ktg_typ")]

[Filter("ktg_typ_txt")]

[Filter("drd")]

[Filter("ktg_upr")]

[Filter("sml_ixp_upr", FilterType = typeof(GString), IsValueFilter = true, DefaultValue = null)]

[Filter("sml_radek_upo", FilterType = typeof(GInt32), IsValueFilter = true, DefaultValue = null)]


	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderFucckat
		: GDataReader
		, ELDENIAClientGenerator482
	{
		/// <summary>
		/// rozhraní na databázi
		/// </summary>

		protected virtual IGFucckat Reader {
			// Created through the user process on the first get and cached in m_Reader; assigning
			// null through the setter makes the next get create a new one.
			get { 
				if (m_Reader == null) m_Reader = (IGFucckat)UserProcess.CreateObject( typeof(IGFucckat));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		private IGFucckat m_Reader = null;


		/// <summary>
		/// Data request
		/// </summary>
		public Dto Data = new Dto();


		//# Query filters  ####################################################


		private GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKtgTypTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterDrd = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterKtgUpr = new GBaseFilter<GInt16>();
		private GValueFilter<GString> m_FilterSmlIxpUpr = new GValueFilter<GString>();
		private GValueFilter<GInt32> m_FilterSmlRadekUpo = new GValueFilter<GInt32>();


		public GReaderFucckat(GUserProcess userProcess)
			: base(userProcess)
		{
		}


		/// <inheritdoc />
		public override object GetDto()
		{
			// Returns the live record: a caller holding it sees later field assignments from
			// SetValidData and InternalSetData, but not the new object that InternalClear or
			// CopyFrom put in Data.
			return Data;
		}


		[Field(IsKey = true)]
        public GInt16 KtgTyp { get { return GInt16.Parse(Data.ktg_typ, true); } }
		[Field]
        public GString KtgTypTxt { get { return GString.Parse(Data.ktg_typ_txt, 50, true); } }
		[Field]
        public GInt16 KtgUpr { get { return GInt16.Parse(Data.ktg_upr, true); } }

		/// <summary>
		/// Vymaže všechny nastavené klíče.
		/// </summary>
		protected override void InternalClear()
		{
			// Swaps in a fresh object rather than blanking its fields, so a Dto handed out earlier
			// keeps its old values.
			Data = new Dto();
		}

		// ### Filters ################################################

		[Filter(FilterColumn = "ktg_typ")]
		public GBaseFilter<GInt16> FilterKtgTyp
		{
			set { m_FilterKtgTyp = CheckNullFilter(value); }
			get { return m_FilterKtgTyp; }
		}
		[Filter(FilterColumn = "ktg_typ_txt")]
		public GBaseFilter<GString> FilterKtgTypTxt
		{
			set { m_FilterKtgTypTxt = CheckNullFilter(value); }
			get { return m_FilterKtgTypTxt; }
		}
		[Filter(FilterColumn = "drd")]
		public GBaseFilter<GInt16> FilterDrd
		{
			set { m_FilterDrd = CheckNullFilter(value); }
			get { return m_FilterDrd; }
		}
		[Filter(FilterColumn = "ktg_upr")]
		public GBaseFilter<GInt16> FilterKtgUpr
		{
			set { m_FilterKtgUpr = CheckNullFilter(value); }
			get { return m_FilterKtgUpr; }
		}
		[Filter(FilterColumn = "sml_ixp_upr")]
		public GValueFilter<GString> FilterSmlIxpUpr
		{
			set { m_FilterSmlIxpUpr = CheckNullFilter(value); }
			get { return m_FilterSmlIxpUpr; }
		}
		[Filter(FilterColumn = "sml_radek_upo")]
		public GValueFilter<GInt32> FilterSmlRadekUpo
		{
			set { m_FilterSmlRadekUpo = CheckNullFilter(value); }
			get { return m_FilterSmlRadekUpo; }
		}

		/// <summary>
		/// Builds a fresh array on every call from the filter objects the properties hold at that
		/// moment, pairing each with its FilterFucckat column, so each read or request sees the
		/// current assignments.
		/// </summary>
		protected virtual GFilter<FilterFucckat>[] GetFilters()
		{
			return new GFilter<FilterFucckat>[] {
				new GFilter<FilterFucckat, GInt16>(FilterFucckat.ktg_typ, FilterKtgTyp),
				new GFilter<FilterFucckat, GString>(FilterFucckat.ktg_typ_txt, FilterKtgTypTxt),
				new GFilter<FilterFucckat, GInt16>(FilterFucckat.drd, FilterDrd),
				new GFilter<FilterFucckat, GInt16>(FilterFucckat.ktg_upr, FilterKtgUpr),
				new GFilter<FilterFucckat, GString>(FilterFucckat.sml_ixp_upr, FilterSmlIxpUpr),
				new GFilter<FilterFucckat, GInt32>(FilterFucckat.sml_radek_upo, FilterSmlRadekUpo),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterFucckat>>() { Filters = GetFilters() };
		}

		/// <inheritdoc />
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <inheritdoc />
		public GFucckatDataSet.SeznamDataTable ReadData(params GFilter<FilterFucckat>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterFucckat>.JoinFilters(GetFilters(), filters));
		}

		/// <inheritdoc />
		protected virtual GFucckatDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterFucckat>[] filters)
		{
			// The finally block runs OnDbReadEnd whether OnDbReadStart, Shrink or GetData throws
			// or returns, so every started read is followed by an end notification.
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterFucckat>>)c);
		}

		/// <inheritdoc />
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterFucckat>> c)
		{
			// Only the request's filters are used here, not the current filter properties, and the
			// rows come back converted to a Dto list.
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		/// <inheritdoc />
		protected override void InternalSetData(System.Data.DataRow row)
		{
			GFucckatDataSet.SeznamRow r = (GFucckatDataSet.SeznamRow)row;
			Data.ktg_typ = r.ktg_typ;
			Data.ktg_typ_txt = r.ktg_typ_txt.Trimmed;
			Data.ktg_upr = r.ktg_upr;
		}

		/// <inheritdoc />
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Zkopírování hodnot ze zadaného objektu.
		/// </summary>
		public void CopyFrom(GReaderFucckat from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Set valid value for all database key values.
		/// </summary>
		public bool SetValidData(GInt16 ktg_typ, GString ktg_typ_txt, GInt16 ktg_upr)
		{
			// A null reference or null-valued key clears the reader and returns false; otherwise
			// the other two values are stored unchecked and the record is marked valid without
			// querying.
			if (ktg_typ == null || ktg_typ.IsNull) { Clear(); return false; }
			Data.ktg_typ = ktg_typ;
			Data.ktg_typ_txt = ktg_typ_txt;
			Data.ktg_upr = ktg_upr;
			m_bDataValid = true;
			return true;
		}
		
		/// <summary>
		/// Set valid value for all database key values.
		/// </summary>
		public bool SetValidData(GInt16 ktg_typ)
		{
			if (ktg_typ == null || ktg_typ.IsNull) { Clear(); return false; }
			// When the loaded record is valid and already has this key, no query runs, so two
			// calls with 7 read the database once unless the data is cleared in between.
			if (DataValid && ktg_typ.Equals(Data.ktg_typ)) return true;
			// Otherwise the query filters only on ktg_typ equal to the key, ignoring the filter
			// properties, and the base SetValidData overload decides the result from the returned
			// table.
			return SetValidData(ReadDbDataFiltered(
				FilterFucckat.ktg_typ.FilterEqual(ktg_typ)
				));
		}
		/// <inheritdoc />
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only keys[0] is read; an empty array throws IndexOutOfRangeException before any
			// lookup.
			SetValidData(GInt16.Parse(keys[0]));
		}

		/// <inheritdoc />
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		/// <inheritdoc cref="Verify(object)" />
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ktg_typ);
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
			/// The one field SetValidData tests for null and the one SetValidDataFromKeys parses
			/// keys[0] into.
			/// </summary>
			[GKey]
			public GInt16 ktg_typ;

			public GString ktg_typ_txt;
			public GInt16 ktg_upr;

		}
		#endregion // Nested typedef
	}

}
