/*
 * Reads rows of a code-list table through an IGGinscis service object and exposes the row
 * currently held in Data as typed properties. Per-column filter fields are packed by GetFilters
 * into one array, which feeds CreateRequest and every read path. ReadDbDataFiltered wraps the
 * service call between OnDbReadStart and OnDbReadEnd. Data is filled from a table row by
 * InternalSetData, from explicit values or a key lookup by SetValidData, or from another reader by
 * CopyFrom. m_bDataValid records whether Data holds a valid row.
 */
#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.GeneratedBy;
	using Telvovio.ControlsLogic.Interface;
	using System.Data;



	/// <summary>
	/// These attributes mirror the members below: each Field names a Dto column and each Filter a
	/// filter column. The aktivita default of 100 matches the value m_FilterAktivita is created
	/// with, so change both together. PouzeProAgendu is a value filter with no Dto column behind
	/// it.
	/// </summary>
	[GDataReader.DataSource(typeof(IGGinscis), typeof(GGinscisDataSet.SeznamDataTable), typeof(FilterGinscis))]
	[GDataReader.Field("ixs_cis", IsKey = true)]
	[GDataReader.Field("zkratka", 31850003, 70)]
	[GDataReader.Field("nazev", 31850004, 140)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("dat_zmena")]
	[GDataReader.Field("zmenu_prov")]
	[GDataReader.Field("sloupec1")]
	[GDataReader.Field("sloupec2")]
	[GDataReader.Field("nazev1")]
	[GDataReader.Field("nazev2")]
	[GDataReader.Field("priz_velcis")]
	[GDataReader.Filter("ixs_cis")]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("zkratka")]
	[GDataReader.Filter("aktivita", DefaultValue=100)]
	[GDataReader.Filter("dat_zmena")]
	[GDataReader.Filter("zmenu_prov")]
	[GDataReader.Filter("sloupec1")]
	[GDataReader.Filter("sloupec2")]
	[GDataReader.Filter("nazev1")]
	[GDataReader.Filter("nazev2")]
	[GDataReader.Filter("priz_velcis")]
	[GDataReader.Filter("PouzeProAgendu", FilterType=typeof(GString), IsValueFilter=true)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinscis : Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
	{
		// DataReader
		protected virtual IGGinscis Reader
		{
			get
			{
				// The service object is created on first access through the user process.
				// Assigning null through the setter makes the next read create a fresh one.
				if (m_Reader == null)
					m_Reader = (IGGinscis) UserProcess.CreateObject(typeof(IGGinscis));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		} IGGinscis m_Reader;

		// Data
		public Dto Data = new Dto();


		/// <summary>
		/// Every filter field starts as its own instance, so the getters below have an object to
		/// return even if no setter has run.
		/// </summary>
		GBaseFilter<GString> m_FilterIxsCis = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		/// <summary>
		/// This filter starts with the value 100, the same as the DefaultValue in the class
		/// attributes.
		/// </summary>
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
		GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterSloupec1 = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterSloupec2 = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterNazev1 = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterNazev2 = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterPrizVelcis = new GBaseFilter<GInt16>();
		/// <summary>
		/// Unlike the others, this is a value filter, and no field of Dto corresponds to it.
		/// </summary>
		GValueFilter<GString> m_FilterPouzeProAgendu = new GValueFilter<GString>();

		public GReaderGinscis(GUserProcess userProcess) : base(userProcess) {}



		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.Field(IsKey = true)]
		public GString IxsCis
		{
			get
			{
				// Each getter parses the Dto field again on every access, so it always reflects
				// the current Data, including after InternalClear or SetValidData. The numeric
				// argument differs per column (12, 16, 50, 254).
				return GString.Parse(Data.ixs_cis, (ushort)12, true);
			}
		}

		[GDataReader.Field]
		public GString Zkratka
		{
			get
			{
				return GString.Parse(Data.zkratka, (ushort)16, true);
			}
		}

		[GDataReader.Field]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, (ushort)50, true);
			}
		}

		[GDataReader.Field]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}

		[GDataReader.Field]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}

		[GDataReader.Field]
		public GString ZmenuProv
		{
			get
			{
				return GString.Parse(Data.zmenu_prov, (ushort)12, true);
			}
		}

		[GDataReader.Field]
		public GString Sloupec1
		{
			get
			{
				return GString.Parse(Data.sloupec1, (ushort)254, true);
			}
		}

		[GDataReader.Field]
		public GString Sloupec2
		{
			get
			{
				return GString.Parse(Data.sloupec2, (ushort)254, true);
			}
		}

		[GDataReader.Field]
		public GString Nazev1
		{
			get
			{
				return GString.Parse(Data.nazev1, (ushort)50, true);
			}
		}

		[GDataReader.Field]
		public GString Nazev2
		{
			get
			{
				return GString.Parse(Data.nazev2, (ushort)50, true);
			}
		}

		[GDataReader.Field]
		public GInt16 PrizVelcis
		{
			get
			{
				return GInt16.Parse(Data.priz_velcis, true);
			}
		}

		protected override void InternalClear()
		{
			// Data is replaced with a new Dto rather than reset field by field. Any caller still
			// holding the old Dto keeps the old values.
			Data = new Dto();
		}

		[GDataReader.Filter(FilterColumn = "ixs_cis")]
		public GBaseFilter<GString> FilterIxsCis
		{
			get
			{
				return m_FilterIxsCis;
			}
			set
			{
				// Every filter setter passes the value through CheckNullFilter before storing it,
				// the same way for each column.
				m_FilterIxsCis = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get
			{
				return m_FilterZkratka;
			}
			set
			{
				m_FilterZkratka = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get
			{
				return m_FilterDatZmena;
			}
			set
			{
				m_FilterDatZmena = GAppLogicClient.CheckNullFilter<GDateTime>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get
			{
				return m_FilterZmenuProv;
			}
			set
			{
				m_FilterZmenuProv = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "sloupec1")]
		public GBaseFilter<GString> FilterSloupec1
		{
			get
			{
				return m_FilterSloupec1;
			}
			set
			{
				m_FilterSloupec1 = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "sloupec2")]
		public GBaseFilter<GString> FilterSloupec2
		{
			get
			{
				return m_FilterSloupec2;
			}
			set
			{
				m_FilterSloupec2 = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "nazev1")]
		public GBaseFilter<GString> FilterNazev1
		{
			get
			{
				return m_FilterNazev1;
			}
			set
			{
				m_FilterNazev1 = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "nazev2")]
		public GBaseFilter<GString> FilterNazev2
		{
			get
			{
				return m_FilterNazev2;
			}
			set
			{
				m_FilterNazev2 = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "priz_velcis")]
		public GBaseFilter<GInt16> FilterPrizVelcis
		{
			get
			{
				return m_FilterPrizVelcis;
			}
			set
			{
				m_FilterPrizVelcis = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "PouzeProAgendu")]
		public GValueFilter<GString> FilterPouzeProAgendu
		{
			get
			{
				return m_FilterPouzeProAgendu;
			}
			set
			{
				m_FilterPouzeProAgendu = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		protected virtual GFilter<FilterGinscis>[] GetFilters()
		{
			// A new array and new GFilter wrappers are built on each call, each entry pairing a
			// FilterGinscis column with the current filter object. A read therefore uses whatever
			// filter objects the properties hold at that moment.
			return
            new GFilter<FilterGinscis>[] { 
                new GFilter<FilterGinscis, GString>(FilterGinscis.ixs_cis, FilterIxsCis),
                new GFilter<FilterGinscis, GString>(FilterGinscis.nazev, FilterNazev),
                new GFilter<FilterGinscis, GString>(FilterGinscis.zkratka, FilterZkratka),
                new GFilter<FilterGinscis, GInt16>(FilterGinscis.aktivita, FilterAktivita),
                new GFilter<FilterGinscis, GDateTime>(FilterGinscis.dat_zmena, FilterDatZmena),
                new GFilter<FilterGinscis, GString>(FilterGinscis.zmenu_prov, FilterZmenuProv),
                new GFilter<FilterGinscis, GString>(FilterGinscis.sloupec1, FilterSloupec1),
                new GFilter<FilterGinscis, GString>(FilterGinscis.sloupec2, FilterSloupec2),
                new GFilter<FilterGinscis, GString>(FilterGinscis.nazev1, FilterNazev1),
                new GFilter<FilterGinscis, GString>(FilterGinscis.nazev2, FilterNazev2),
                new GFilter<FilterGinscis, GInt16>(FilterGinscis.priz_velcis, FilterPrizVelcis),
                new GFilter<FilterGinscis, GString>(FilterGinscis.PouzeProAgendu, FilterPouzeProAgendu)
             };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			// The request stores the array built now. Replacing a filter property through its
			// setter afterwards does not change a request already created.
			return new GAppLogicDataRequest<GFilter<FilterGinscis>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			// Only the reader's own filters are applied here.
			return ReadDbDataFiltered(GetFilters());
		}

		public GGinscisDataSet.SeznamDataTable ReadData(params GFilter<FilterGinscis>[] filters)
		{
			// The reader's own filters are joined with the extra ones passed in, so callers can
			// narrow a read without changing the filter properties.
			return ReadDbDataFiltered(GFilter<FilterGinscis>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGinscisDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinscis>[] filters)
		{
			try
			{
				OnDbReadStart();
				// The filter array is passed through Shrink before the service call. Because
				// OnDbReadEnd sits in finally, it runs even when GetData throws, keeping start and
				// end paired.
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			// A request not built as GAppLogicDataRequest<GFilter<FilterGinscis>>, as
			// CreateRequest does, fails this cast with InvalidCastException.
			return ReadData((GAppLogicDataRequest<GFilter<FilterGinscis>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinscis>> c)
		{
			// The filters travel inside the request, not from the current properties. The returned
			// table is converted to a Dto list and paired with the same request.
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(DataRow row)
		{
			// The row must come from the Seznam table type, or the cast throws. String columns are
			// stored trimmed, while aktivita, dat_zmena and priz_velcis are copied as they are.
			var data = (GGinscisDataSet.SeznamRow)row;
			Data.ixs_cis = data.ixs_cis.Trimmed;
			Data.zkratka = data.zkratka.Trimmed;
			Data.nazev = data.nazev.Trimmed;
			Data.aktivita = data.aktivita;
			Data.dat_zmena = data.dat_zmena;
			Data.zmenu_prov = data.zmenu_prov.Trimmed;
			Data.sloupec1 = data.sloupec1.Trimmed;
			Data.sloupec2 = data.sloupec2.Trimmed;
			Data.nazev1 = data.nazev1.Trimmed;
			Data.nazev2 = data.nazev2.Trimmed;
			Data.priz_velcis = data.priz_velcis;
		}
	
		public void CopyFrom(GReaderGinscis from)
		{
			// Data is deep-cloned, so the two readers do not share one Dto. The validity flag
			// comes along, but filters and the service object stay as they were.
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GString ixs_cis, GString zkratka, GString nazev, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString sloupec1, GString sloupec2, GString nazev1, GString nazev2, GInt16 priz_velcis)
		{
			// A missing key clears the reader and reports failure. Otherwise every value is stored
			// and the row is marked valid without any database read or check of the other fields.
			if (ixs_cis == null || ixs_cis.IsNull)
			{
				base.Clear();
				return false;
			}
			
			Data.ixs_cis = ixs_cis;
			Data.zkratka = zkratka;
			Data.nazev = nazev;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.sloupec1 = sloupec1;
			Data.sloupec2 = sloupec2;
			Data.nazev1 = nazev1;
			Data.nazev2 = nazev2;
			Data.priz_velcis = priz_velcis;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_cis)
		{
			if (ixs_cis == null || ixs_cis.IsNull)
			{
				base.Clear();
				return false;
			}
			// If the same key is already loaded, no read happens. For example, a second
			// SetValidData with "A" after a successful first one returns true at once.
			if (DataValid && ixs_cis.Equals(Data.ixs_cis))
				return true;

			// The lookup uses only the key filter, so the reader's filter properties, aktivita
			// included, are not applied. The resulting table is handed to the base SetValidData
			// overload, which decides the outcome.
			GGinscisDataSet.SeznamDataTable dt = ReadDbDataFiltered(
				new GFilter<FilterGinscis>(FilterGinscis.ixs_cis, ixs_cis)
			);
			return SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only the first key is used, and an empty array throws IndexOutOfRangeException.
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			// The bool result is discarded, and the reader's own Data is returned rather than o.
			// Callers must check DataValid to know whether the key was found.
			SetValidData(o.ixs_cis);
			return Data;
		}

		public class Dto : IGDto
		{
			/// <summary>
			/// This marks ixs_cis as the key, matching IsKey on the class Field attribute and on
			/// the IxsCis property.
			/// </summary>
			[GKey]
			public GString ixs_cis;
			public GString zkratka;
			public GString nazev;
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GString sloupec1;
			public GString sloupec2;
			public GString nazev1;
			public GString nazev2;
			public GInt16 priz_velcis;
		}
	}
}
