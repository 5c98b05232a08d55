/*
 * Reads records from an IGUctdroz service and holds the current one in a Dto. Each record is keyed
 * by the three string columns xuete, ixs_roz and uroven_kon, and the Dto's fields are exposed as
 * typed read-only properties. GetFilters gathers one filter object per filterable column, plus two
 * value filters, into the array used by ReadDbData, CreateRequest and the ReadData overloads.
 * Every database read goes through ReadDbDataFiltered, which wraps the service call between
 * OnDbReadStart and OnDbReadEnd. SetValidData loads one record by its key and skips the read when
 * the current data is already valid for that key. SetValidDataFromKeys and Verify both lead into
 * SetValidData.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using GDataSource=Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute;
using GField=Telvovio.General.ApplicationClient.GDataReader.FieldAttribute;
using GFilter=Telvovio.General.ApplicationClient.GDataReader.FilterAttribute;
using Telvovio.ControlsLogic.Interface;
using GUctdrozDataSet=Telvovio.ControlsLogic.Interface.GUctdrozDataSet;
using GReaderControls=Telvovio.General.ApplicationClient.GAppLogicClient;


namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// The GField list names the three key columns first and then the other columns; only code and
	/// nazev carry an explicit dbType and size. The GFilter list adds uea and ueb, which have no
	/// field property or Dto member here, and two value filters, with CntKnihyOnly defaulting to
	/// false.
	/// </summary>
	[GDataSource(typeof(IGUctdroz), 
				typeof(GUctdrozDataSet.SeznamDataTable),
				typeof(FilterUctdroz))]

	[GField( "xuete", IsKey=true),
	 GField( "ixs_roz", IsKey=true),
	 GField( "uroven_kon", IsKey=true),
	 GField( "code", dbType: 31850048, size: 120),
	 GField( "aktivita_uct"),
	 GField( "aktivita_roz"),
	 GField( "zkratka"),
	 GField( "nazev", dbType: 31850004, size: 250),
	 GField( "dat_od"),
	 GField( "dat_do")]
	[@GFilter( "xuete"),
	 @GFilter( "ixs_roz"),
	 @GFilter( "uroven_kon"),
	 @GFilter( "code"),
	 @GFilter( "aktivita_uct"),
	 @GFilter( "aktivita_roz"),
	 @GFilter( "zkratka"),
	 @GFilter( "nazev"),
	 @GFilter( "dat_od"),
	 @GFilter( "dat_do"),
	 @GFilter( "uea"),
	 @GFilter( "ueb"),
	 @GFilter("NapovedaColumn", FilterType = typeof(GString), IsValueFilter=true),
	 @GFilter("CntKnihyOnly", FilterType = typeof(GBoolean), IsValueFilter=true, DefaultValue = false),
	 GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0") ]

	public class GReaderUctdroz : GDataReader, ELDENIAClientGenerator482
	{
		IGUctdroz m_Reader;
		/// <summary>
		/// The service is created through UserProcess.CreateObject on the first get and cached in
		/// m_Reader. Assigning a value replaces it, and assigning null makes the next get create a
		/// new one.
		/// </summary>
		protected virtual IGUctdroz Reader
		{
			get 
			{
				if (m_Reader == null)
				{
					m_Reader =
						(IGUctdroz)UserProcess.CreateObject(typeof(IGUctdroz));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		/// <summary>
		/// Holds the current record. InternalClear and CopyFrom replace this instance, while
		/// InternalSetData and SetValidData write into its fields in place.
		/// </summary>
		public Dto Data = new Dto();

		GBaseFilter<GString> m_FilterXuete = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterIxsRoz = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterUrovenKon = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterCode = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterAktivitaUct = new GBaseFilter<GInt16>();
		GBaseFilter<GInt16> m_FilterAktivitaRoz = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
		GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
		GBaseFilter<GString> m_FilterUea = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterUeb = new GBaseFilter<GString>();
		/// <summary>
		/// The value filters have no Dto field of their own. CntKnihyOnly starts as false, matching
		/// the DefaultValue given in the class attribute.
		/// </summary>
		GValueFilter<GString> m_FilterNapovedaColumn = new GValueFilter<GString>();
		GValueFilter<GBoolean> m_FilterCntKnihyOnly =
			new GValueFilter<GBoolean>(false);

		public GReaderUctdroz(GUserProcess userProcess) : base(userProcess){}
		/// <summary>
		/// Returns inner Dto object.
		/// </summary>
		/// <returns>Data Transfer Object.</returns>
		public override object  GetDto()
		{
			return Data;
		}

		[GField(IsKey=true)]
		public GString Xuete
		{
			// Each getter parses the current Data field on every read, so its result follows
			// whatever was last loaded or cleared.
			get{ return GString.Parse(Data.xuete, 148, true); }
		}
		[GField(IsKey=true)]
		public GString IxsRoz
		{
			get{ return GString.Parse(Data.ixs_roz, 12, true); }
		}
		[GField(IsKey=true)]
		public GString UrovenKon
		{
			get{ return GString.Parse(Data.uroven_kon, 1, true); }
		}
		[GField()]
		public GString Code
		{
			get{ return GString.Parse(Data.code, 16, true); }
		}
		[GField()]
		public GInt16 AktivitaUct
		{
			get{ return GInt16.Parse(Data.aktivita_uct, true); }
		}
		[GField()]
		public GInt16 AktivitaRoz
		{
			get{ return GInt16.Parse(Data.aktivita_roz, true); }
		}
		[GField()]
		public GString Zkratka
		{
			get{ return GString.Parse(Data.zkratka, 16, true); }
		}
		[GField()]
		public GString Nazev
		{
			get{ return GString.Parse(Data.nazev, 50, true); }
		}
		[GField()]
		public GDate DatOd
		{
			get{ return GDate.Parse(Data.dat_od, true); }
		}
		[GField()]
		public GDate DatDo
		{
			get{ return GDate.Parse(Data.dat_do, true); }
		}

		/// <summary>
		/// Replacing the whole Dto resets every field to null, so no values from the previous
		/// record survive.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}

		/// <summary>
		/// Each filter setter stores the result of GReaderControls.CheckNullFilter rather than the
		/// argument itself. The same pattern repeats for every filter property below.
		/// </summary>
		[@GFilter( FilterColumn = "xuete")]
		public GBaseFilter<GString> FilterXuete 
		{ 
			get { return m_FilterXuete; }
			set
			{
				m_FilterXuete = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "ixs_roz")]
		public GBaseFilter<GString> FilterIxsRoz 
		{ 
			get { return m_FilterIxsRoz; }
			set
			{
				m_FilterIxsRoz = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "uroven_kon")]
		public GBaseFilter<GString> FilterUrovenKon 
		{ 
			get { return m_FilterUrovenKon; }
			set
			{
				m_FilterUrovenKon = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "code")]
		public GBaseFilter<GString> FilterCode 
		{ 
			get { return m_FilterCode; }
			set
			{
				m_FilterCode = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "aktivita_uct")]
		public GBaseFilter<GInt16> FilterAktivitaUct 
		{ 
			get { return m_FilterAktivitaUct; }
			set
			{
				m_FilterAktivitaUct = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "aktivita_roz")]
		public GBaseFilter<GInt16> FilterAktivitaRoz 
		{ 
			get { return m_FilterAktivitaRoz; }
			set
			{
				m_FilterAktivitaRoz = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka 
		{ 
			get { return m_FilterZkratka; }
			set
			{
				m_FilterZkratka = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev 
		{ 
			get { return m_FilterNazev; }
			set
			{
				m_FilterNazev = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "dat_od")]
		public GBaseFilter<GDate> FilterDatOd 
		{ 
			get { return m_FilterDatOd; }
			set
			{
				m_FilterDatOd = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "dat_do")]
		public GBaseFilter<GDate> FilterDatDo 
		{ 
			get { return m_FilterDatDo; }
			set
			{
				m_FilterDatDo = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "uea")]
		public GBaseFilter<GString> FilterUea 
		{ 
			get { return m_FilterUea; }
			set
			{
				m_FilterUea = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "ueb")]
		public GBaseFilter<GString> FilterUeb 
		{ 
			get { return m_FilterUeb; }
			set
			{
				m_FilterUeb = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "NapovedaColumn")]
		public GValueFilter<GString> FilterNapovedaColumn 
		{ 
			get { return m_FilterNapovedaColumn; }
			set
			{
				m_FilterNapovedaColumn = GReaderControls.CheckNullFilter(value);
			}
		}
		[@GFilter( FilterColumn = "CntKnihyOnly")]
		public GValueFilter<GBoolean> FilterCntKnihyOnly 
		{ 
			get { return m_FilterCntKnihyOnly; }
			set
			{
				m_FilterCntKnihyOnly = GReaderControls.CheckNullFilter(value);
			}
		}

		/// <summary>
		/// A new array is built on every call from the current filter properties, with 14 entries
		/// in a fixed order. Changing a filter property after a call does not affect an array that
		/// was already returned.
		/// </summary>
		protected virtual GFilter<FilterUctdroz>[] GetFilters()
		{ 
			return new GFilter<FilterUctdroz>[] 
			{
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.xuete, FilterXuete) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.ixs_roz, FilterIxsRoz) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.uroven_kon, FilterUrovenKon) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.code, FilterCode) ,
				new GFilter<FilterUctdroz, GInt16>(FilterUctdroz.aktivita_uct, FilterAktivitaUct) ,
				new GFilter<FilterUctdroz, GInt16>(FilterUctdroz.aktivita_roz, FilterAktivitaRoz) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.zkratka, FilterZkratka) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.nazev, FilterNazev) ,
				new GFilter<FilterUctdroz, GDate>(FilterUctdroz.dat_od, FilterDatOd) ,
				new GFilter<FilterUctdroz, GDate>(FilterUctdroz.dat_do, FilterDatDo) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.uea, FilterUea) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.ueb, FilterUeb) ,
				new GFilter<FilterUctdroz, GString>(FilterUctdroz.NapovedaColumn, FilterNapovedaColumn) ,
				new GFilter<FilterUctdroz, GBoolean>(FilterUctdroz.CntKnihyOnly, FilterCntKnihyOnly) 
			};
		}

		/// <summary>
		/// The request captures the filters as they are now. ReadData(request) later reads with
		/// those captured filters, not with the reader's current properties.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterUctdroz>>() 
				{ Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			// Reads using the reader's current filter properties only.
			return ReadDbDataFiltered(GetFilters());
		}
		public GUctdrozDataSet.SeznamDataTable ReadData(
				params GFilter<FilterUctdroz>[] filters
			)
		{
			// Combines the reader's own filters with the extra filters passed by the caller before
			// reading.
			return ReadDbDataFiltered(GFilter<FilterUctdroz>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GUctdrozDataSet.SeznamDataTable ReadDbDataFiltered(
				params GFilter<FilterUctdroz>[] filters
			)
		{
			// The finally block makes OnDbReadEnd run even when GetData throws, so every start
			// notification is matched by an end notification.
			try 
			{
				OnDbReadStart();
				// The filter array is passed through Shrink before it is sent to the service.
				return Reader.GetData( filters.Shrink());
			}
			finally{
				OnDbReadEnd();
			}
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			// The cast throws InvalidCastException if the request was not made as a
			// GAppLogicDataRequest of this filter type, for example one created by a different
			// reader.
			return ReadData((GAppLogicDataRequest<GFilter<FilterUctdroz>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(
				GAppLogicDataRequest<GFilter<FilterUctdroz>> c
			)
		{
			// The rows read are converted into a list of Dto objects and returned together with
			// the request that produced them.
			return new GAppLogicData<Dto>(c, 
				GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		protected override void InternalSetData(DataRow row)
		{
			// The cast throws InvalidCastException for rows from any other table type. String
			// columns are copied through Trimmed, while the numeric and date columns are copied as
			// they are.
			GUctdrozDataSet.SeznamRow r 
				= (GUctdrozDataSet.SeznamRow)row;
			Data.xuete = r.xuete.Trimmed;
			Data.ixs_roz = r.ixs_roz.Trimmed;
			Data.uroven_kon = r.uroven_kon.Trimmed;
			Data.code = r.code.Trimmed;
			Data.aktivita_uct = r.aktivita_uct;
			Data.aktivita_roz = r.aktivita_roz;
			Data.zkratka = r.zkratka.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.dat_od = r.dat_od;
			Data.dat_do = r.dat_do;
		}

		protected override void InternalSetData(IGDto dto)
		{
			// Loading from a Dto is rejected. To take data from another reader, use CopyFrom or
			// one of the SetValidData overloads.
			throw new NotSupportedException();
		}
		public void CopyFrom(GReaderUctdroz from)
		{
			// DeepClone keeps this reader from sharing the source's Dto. The validity flag is
			// copied as well, so a cleared source gives an invalid copy.
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// This overload stores the given values without reading the database. If any key part is
		/// null or IsNull, it calls Clear and returns false, and the other arguments are ignored.
		/// For example, passing ixs_roz as null clears the reader even when xuete and uroven_kon
		/// are set.
		/// </summary>
		public bool SetValidData(GString xuete
			, GString ixs_roz
			, GString uroven_kon
			, GString code
			, GInt16 aktivita_uct
			, GInt16 aktivita_roz
			, GString zkratka
			, GString nazev
			, GDate dat_od
			, GDate dat_do
		)
		{
			if (xuete == null || xuete.IsNull)
			{
				Clear();
				return false;
			}
			if (ixs_roz == null || ixs_roz.IsNull)
			{
				Clear();
				return false;
			}
			if (uroven_kon == null || uroven_kon.IsNull)
			{
				Clear();
				return false;
			}
			Data.xuete = xuete;
			Data.ixs_roz = ixs_roz;
			Data.uroven_kon = uroven_kon;
			Data.code = code;
			Data.aktivita_uct = aktivita_uct;
			Data.aktivita_roz = aktivita_roz;
			Data.zkratka = zkratka;
			Data.nazev = nazev;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GString xuete
			, GString ixs_roz
			, GString uroven_kon
		)
		{
			if (xuete == null || xuete.IsNull)
			{
				Clear();
				return false;
			}
			if (ixs_roz == null || ixs_roz.IsNull)
			{
				Clear();
				return false;
			}
			if (uroven_kon == null || uroven_kon.IsNull)
			{
				Clear();
				return false;
			}
			// When the data is already valid for the same three key values, the method returns
			// true without another read.
			if (DataValid && xuete.Equals(Data.xuete) &&
				ixs_roz.Equals(Data.ixs_roz) &&
				uroven_kon.Equals(Data.uroven_kon))
			{
				return true;
			}
			// Only the three key filters are used here, so the reader's filter properties do not
			// limit this lookup. The resulting table goes to the SetValidData(DataTable) overload.
			GUctdrozDataSet.SeznamDataTable oTable = ReadDbDataFiltered(
					new GFilter<FilterUctdroz>(FilterUctdroz.xuete, xuete) ,
					new GFilter<FilterUctdroz>(FilterUctdroz.ixs_roz, ixs_roz) ,
					new GFilter<FilterUctdroz>(FilterUctdroz.uroven_kon, uroven_kon) 
				);
			return SetValidData(oTable);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			// keys must hold at least three strings in key order, otherwise indexing throws
			// IndexOutOfRangeException. The success flag is discarded.
			SetValidData(
				GString.Parse((keys[0])),
				GString.Parse((keys[1])),
				GString.Parse((keys[2])));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		/// <summary>
		/// The returned object is the reader's own Data instance, not a copy. It is returned
		/// whatever SetValidData reports, so check DataValid to know whether the lookup succeeded.
		/// </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.xuete,
				o.ixs_roz,
				o.uroven_kon);
			return Data;
		}
 
	
		/// <summary>
		/// The key order comes from the GKey attributes: xuete first, then ixs_roz with Order 1,
		/// then uroven_kon with Order 2.
		/// </summary>
		public class Dto : IGDtoWithCompositeKey, IGDto
		{ 
			[GKey()]public GString xuete;
			[GKey(Order = 1)]public GString ixs_roz;
			[GKey(Order = 2)]public GString uroven_kon;
			public GString code;
			public GInt16 aktivita_uct;	
			public GInt16 aktivita_roz;	
			public GString zkratka;
			public GString nazev;
			public GDate dat_od;	
			public GDate dat_do;		
		}


	}
}
