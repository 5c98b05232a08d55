using Telvovio.ControlsLogic.Interface;
using General = Telvovio.General;
//using GeneratedBy = Telvovio.General.GeneratedBy; // the project names this alias for every file
using ELDENIA=Telvovio.General.ApplicationClient;
using System;
using System.Data;
using System.Linq;

namespace Telvovio.ControlsLogic.Client
 {
	#region Attributes & documentation
	/// <summary>
	/// Typed data reader class for query on GEkosvut used in application client.
	/// </summary>
	[ELDENIA.GDataReader.DataSource(typeof(IGEkosvut), typeof(GEkosvutDataSet.SeznamDataTable), typeof(FilterEkosvut))]
	[ELDENIA.GDataReader.Field("vu", 31850030, 70, IsKey=true)]
	[ELDENIA.GDataReader.Field("ico")]
	[ELDENIA.GDataReader.Field("nazev", 31850004, 150)]
	[ELDENIA.GDataReader.Field("nks", 31850083, 70)]
	[ELDENIA.GDataReader.Field("aktivita")]
	[ELDENIA.GDataReader.Field("poznamka")]
	[ELDENIA.GDataReader.Field("dat_od")]
	[ELDENIA.GDataReader.Field("dat_do")]
	[ELDENIA.GDataReader.Field("rok_od")]
	[ELDENIA.GDataReader.Field("rok_do")]
	[ELDENIA.GDataReader.Field("dat_zmena")]
	[ELDENIA.GDataReader.Field("zmenu_prov")]
	[ELDENIA.GDataReader.Field("akt_prohl")]

	[ELDENIA.GDataReader.Filter("vu")]
	[ELDENIA.GDataReader.Filter("ico")]
	[ELDENIA.GDataReader.Filter("nks")]
	[ELDENIA.GDataReader.Filter("nazev")]
	[ELDENIA.GDataReader.Filter("aktivita", DefaultValue=100)]
	[ELDENIA.GDataReader.Filter("poznamka")]
	[ELDENIA.GDataReader.Filter("dat_od")]
	[ELDENIA.GDataReader.Filter("dat_do")]
	[ELDENIA.GDataReader.Filter("rok_od")]
	[ELDENIA.GDataReader.Filter("rok_do")]
	[ELDENIA.GDataReader.Filter("dat_zmena")]
	[ELDENIA.GDataReader.Filter("zmenu_prov")]
	[ELDENIA.GDataReader.Filter("akt_prohl")]

	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEkosvut : ELDENIA.GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
	#endregion

		#region DB execution member

		private IGEkosvut m_Reader;
		/// <summary>
		/// Data reader object created by user process.
		/// </summary>
		protected virtual IGEkosvut Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGEkosvut) UserProcess.CreateObject(typeof(IGEkosvut));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		#endregion

		#region Data member accessors
		/// <summary>
		/// Value of buffered query data row. You can use this instance as argument
		/// for update query.
		/// </summary>
		public Dto Data = new Dto();
		#endregion

		#region Filter members
		private General.GBaseFilter<General.GString> m_FilterVu = new General.GBaseFilter<General.GString>();
		private General.GBaseFilter<General.GString> m_FilterIco = new General.GBaseFilter<General.GString>();
		private General.GBaseFilter<General.GString> m_FilterNks = new General.GBaseFilter<General.GString>();
		private General.GBaseFilter<General.GString> m_FilterNazev = new General.GBaseFilter<General.GString>();
		private General.GBaseFilter<General.GInt16> m_FilterAktivita = new General.GBaseFilter<General.GInt16>(100);
		private General.GBaseFilter<General.GString> m_FilterPoznamka = new General.GBaseFilter<General.GString>();
		private General.GBaseFilter<General.GDate> m_FilterDatOd = new General.GBaseFilter<General.GDate>();
		private General.GBaseFilter<General.GDate> m_FilterDatDo = new General.GBaseFilter<General.GDate>();
		private General.GBaseFilter<General.GInt16> m_FilterRokOd = new General.GBaseFilter<General.GInt16>();
		private General.GBaseFilter<General.GInt16> m_FilterRokDo = new General.GBaseFilter<General.GInt16>();
		private General.GBaseFilter<General.GDateTime> m_FilterDatZmena = new General.GBaseFilter<General.GDateTime>();
		private General.GBaseFilter<General.GString> m_FilterZmenuProv = new General.GBaseFilter<General.GString>();
		private General.GBaseFilter<General.GInt16> m_FilterAktProhl = new General.GBaseFilter<General.GInt16>();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes new data buffer
		/// </summary>
		/// <param name="userProcess">Instance of ELDENIA UserProcess</param>
		public GReaderEkosvut(ELDENIA.GUserProcess userProcess) : base(userProcess)
		{
		}
		#endregion

		#region Data access members
		/// <summary>
		/// Gets buffered data as DTO object.
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}
		/// <summary>
		/// vu
		/// </summary>
		[ELDENIA.GDataReader.Field(IsKey=true)]
		public General.GString Vu
		{
			get
			{
				return General.GString.Parse(Data.vu, 6);
			}
		}
		/// <summary>
		/// ico
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GString Ico
		{
			get
			{
				return General.GString.Parse(Data.ico, 10);
			}
		}
		/// <summary>
		/// nazev
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GString Nazev
		{
			get
			{
				return General.GString.Parse(Data.nazev, 50);
			}
		}
		/// <summary>
		/// nks
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GString Nks
		{
			get
			{
				return General.GString.Parse(Data.nks, 12);
			}
		}
		/// <summary>
		/// aktivita
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GInt16 Aktivita
		{
			get
			{
				return General.GInt16.Parse(Data.aktivita);
			}
		}
		/// <summary>
		/// poznamka
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GString Poznamka
		{
			get
			{
				return General.GString.Parse(Data.poznamka, 50);
			}
		}
		/// <summary>
		/// dat_od
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GDate DatOd
		{
			get
			{
				return General.GDate.Parse(Data.dat_od);
			}
		}
		/// <summary>
		/// dat_do
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GDate DatDo
		{
			get
			{
				return General.GDate.Parse(Data.dat_do);
			}
		}
		/// <summary>
		/// rok_od
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GInt16 RokOd
		{
			get
			{
				return General.GInt16.Parse(Data.rok_od);
			}
		}
		/// <summary>
		/// rok_do
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GInt16 RokDo
		{
			get
			{
				return General.GInt16.Parse(Data.rok_do);
			}
		}
		/// <summary>
		/// dat_zmena
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GDateTime DatZmena
		{
			get
			{
				return General.GDateTime.Parse(Data.dat_zmena);
			}
		}
		/// <summary>
		/// zmenu_prov
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GString ZmenuProv
		{
			get
			{
				return General.GString.Parse(Data.zmenu_prov, 12);
			}
		}
		/// <summary>
		/// akt_prohl
		/// </summary>
		[ELDENIA.GDataReader.Field()]
		public General.GInt16 AktProhl
		{
			get
			{
				return General.GInt16.Parse(Data.akt_prohl);
			}
		}
		#endregion

		#region Internal generic methods
		/// <summary>
		/// Clears data in buffer
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#endregion

		#region Filter properties
		/// <summary>
		/// Filter for column vu, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="vu")]
		public General.GBaseFilter<General.GString> FilterVu
		{
			get { return m_FilterVu; }
			set { m_FilterVu = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column ico, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="ico")]
		public General.GBaseFilter<General.GString> FilterIco
		{
			get { return m_FilterIco; }
			set { m_FilterIco = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column nks, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="nks")]
		public General.GBaseFilter<General.GString> FilterNks
		{
			get { return m_FilterNks; }
			set { m_FilterNks = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column nazev, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="nazev")]
		public General.GBaseFilter<General.GString> FilterNazev
		{
			get { return m_FilterNazev; }
			set { m_FilterNazev = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column aktivita, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="aktivita")]
		public General.GBaseFilter<General.GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column poznamka, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="poznamka")]
		public General.GBaseFilter<General.GString> FilterPoznamka
		{
			get { return m_FilterPoznamka; }
			set { m_FilterPoznamka = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column dat_od, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="dat_od")]
		public General.GBaseFilter<General.GDate> FilterDatOd
		{
			get { return m_FilterDatOd; }
			set { m_FilterDatOd = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column dat_do, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="dat_do")]
		public General.GBaseFilter<General.GDate> FilterDatDo
		{
			get { return m_FilterDatDo; }
			set { m_FilterDatDo = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column rok_od, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="rok_od")]
		public General.GBaseFilter<General.GInt16> FilterRokOd
		{
			get { return m_FilterRokOd; }
			set { m_FilterRokOd = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column rok_do, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="rok_do")]
		public General.GBaseFilter<General.GInt16> FilterRokDo
		{
			get { return m_FilterRokDo; }
			set { m_FilterRokDo = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column dat_zmena, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="dat_zmena")]
		public General.GBaseFilter<General.GDateTime> FilterDatZmena
		{
			get { return m_FilterDatZmena; }
			set { m_FilterDatZmena = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column zmenu_prov, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="zmenu_prov")]
		public General.GBaseFilter<General.GString> FilterZmenuProv
		{
			get { return m_FilterZmenuProv; }
			set { m_FilterZmenuProv = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		/// <summary>
		/// Filter for column akt_prohl, can be assigned as argument when calling ReadData()
		/// </summary>
		[ELDENIA.GDataReader.Filter(FilterColumn="akt_prohl")]
		public General.GBaseFilter<General.GInt16> FilterAktProhl
		{
			get { return m_FilterAktProhl; }
			set { m_FilterAktProhl = ELDENIA.GAppLogicClient.CheckNullFilter(value); }
		}
		#endregion

		#region Filter methods (internal / public)
		/// <summary>
		/// Get filters having set value
		/// </summary>
		protected virtual General.GFilter<FilterEkosvut>[] GetFilters()
		{
			return new General.GFilter<FilterEkosvut>[]
			{
				new General.GFilter<FilterEkosvut, General.GString>(FilterEkosvut.vu, this.FilterVu),
				new General.GFilter<FilterEkosvut, General.GString>(FilterEkosvut.ico, this.FilterIco),
				new General.GFilter<FilterEkosvut, General.GString>(FilterEkosvut.nks, this.FilterNks),
				new General.GFilter<FilterEkosvut, General.GString>(FilterEkosvut.nazev, this.FilterNazev),
				new General.GFilter<FilterEkosvut, General.GInt16>(FilterEkosvut.aktivita, this.FilterAktivita),
				new General.GFilter<FilterEkosvut, General.GString>(FilterEkosvut.poznamka, this.FilterPoznamka),
				new General.GFilter<FilterEkosvut, General.GDate>(FilterEkosvut.dat_od, this.FilterDatOd),
				new General.GFilter<FilterEkosvut, General.GDate>(FilterEkosvut.dat_do, this.FilterDatDo),
				new General.GFilter<FilterEkosvut, General.GInt16>(FilterEkosvut.rok_od, this.FilterRokOd),
				new General.GFilter<FilterEkosvut, General.GInt16>(FilterEkosvut.rok_do, this.FilterRokDo),
				new General.GFilter<FilterEkosvut, General.GDateTime>(FilterEkosvut.dat_zmena, this.FilterDatZmena),
				new General.GFilter<FilterEkosvut, General.GString>(FilterEkosvut.zmenu_prov, this.FilterZmenuProv),
				new General.GFilter<FilterEkosvut, General.GInt16>(FilterEkosvut.akt_prohl, this.FilterAktProhl)
			};
		}

		/// <summary>
		/// Creates (not recommended) request for new data set
		/// </summary>
		public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new General.ApplicationInterface.GAppLogicDataRequest<General.GFilter<FilterEkosvut>>() { Filters = GetFilters() };
		}

		/// <summary>
		/// Reads all data from DB call GetData() with filters; overidable
		/// </summary>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		/// <summary>
		/// Reads all data from Db with dynamic filters. This overload
		/// enables to read without changing the filter properties.
		/// </summary>
		/// <param name="filters">One ore more filter expressions</param>
		public GEkosvutDataSet.SeznamDataTable ReadData(params General.GFilter<FilterEkosvut>[] filters)
		{
			return ReadDbDataFiltered(General.GFilter<FilterEkosvut>.JoinFilters(GetFilters(), filters));
		}
		/// <summary>
		/// Reads data from DB with filter expressions
		/// </summary>
		/// <param name="filters">One or more filter expressions</param>
		protected virtual GEkosvutDataSet.SeznamDataTable ReadDbDataFiltered(params General.GFilter<FilterEkosvut>[] filters)
		{
			try
			{
				OnDbReadStart();

				return Reader.GetData(General.GFilterExtensions.Shrink(filters));
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		/// <summary>
		/// Creates request for reading with preset filters
		/// </summary>
		/// <param name="request">Request data (n/a)</param>
		/// <returns></returns>
		public override General.ApplicationInterface.IGAppLogicData ReadData(General.ApplicationInterface.IGAppLogicDataRequest request)
		{
			return ReadData((General.ApplicationInterface.GAppLogicDataRequest<General.GFilter<FilterEkosvut>>) request);
		}

		/// <summary>
		/// Reads data with selector filtering and visibility (local filter and grouping)
		/// </summary>
		/// <param name="request">Logic request specification</param>
		public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<General.GFilter<FilterEkosvut>> request)
		{
			return new General.ApplicationInterface.GAppLogicData<Dto>(request, General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(request.Filters)));
		}
		#endregion

		#region Internal data fill methods
		/// <summary>
		/// Sets data from datarow to buffer
		/// </summary>
		/// <param name="row">row Datatable row object (TableRow)</param>
		protected override void InternalSetData(DataRow row)
		{
			GEkosvutDataSet.SeznamRow tr = (GEkosvutDataSet.SeznamRow) row;
			Data.vu = tr.vu.Trimmed;
			Data.ico = tr.ico.Trimmed;
			Data.nazev = tr.nazev.Trimmed;
			Data.nks = tr.nks.Trimmed;
			Data.aktivita = tr.aktivita;
			Data.poznamka = tr.poznamka.Trimmed;
			Data.dat_od = tr.dat_od;
			Data.dat_do = tr.dat_do;
			Data.rok_od = tr.rok_od;
			Data.rok_do = tr.rok_do;
			Data.dat_zmena = tr.dat_zmena;
			Data.zmenu_prov = tr.zmenu_prov.Trimmed;
			Data.akt_prohl = tr.akt_prohl;
		}
		#endregion

		#region SetValidData methods
		/// <summary>
		/// Clones data from other instance - Data buffer and header are equal and valid
		/// </summary>
		/// <param name="from">Instance GReaderEkosvut to clone from</param>
		public void CopyFrom(GReaderEkosvut from)
		{
			Data = General.GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Sets the data in the buffer from input parameters and valid header
		/// </summary>
		/// <param name="vu"> (type GString)</param>
		/// <param name="ico"> (type GString)</param>
		/// <param name="nazev"> (type GString)</param>
		/// <param name="nks"> (type GString)</param>
		/// <param name="aktivita"> (type GInt16)</param>
		/// <param name="poznamka"> (type GString)</param>
		/// <param name="dat_od"> (type GDate)</param>
		/// <param name="dat_do"> (type GDate)</param>
		/// <param name="rok_od"> (type GInt16)</param>
		/// <param name="rok_do"> (type GInt16)</param>
		/// <param name="dat_zmena"> (type GDateTime)</param>
		/// <param name="zmenu_prov"> (type GString)</param>
		/// <param name="akt_prohl"> (type GInt16)</param>
		public bool SetValidData(General.GString vu, General.GString ico, General.GString nazev, General.GString nks, General.GInt16 aktivita, General.GString poznamka, General.GDate dat_od, General.GDate dat_do, General.GInt16 rok_od, General.GInt16 rok_do, General.GDateTime dat_zmena, General.GString zmenu_prov, General.GInt16 akt_prohl)
		{
			if (vu == null || vu.IsNull) { Clear(); return false; }
			Data.vu = vu;
			Data.ico = ico;
			Data.nazev = nazev;
			Data.nks = nks;
			Data.aktivita = aktivita;
			Data.poznamka = poznamka;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.rok_od = rok_od;
			Data.rok_do = rok_do;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.akt_prohl = akt_prohl;
			m_bDataValid = true;
			return true;
		}
		/// <summary>
		/// Reads data from DB by filter arguments and checks if the number of
		/// rows returned is equal to 1. Tries to read from database according
		/// to the Filter members if input parameter doesn't already contains
		/// current data of valid record. If return value is false, the buffer
		/// is filled by default values.
		/// </summary>
		/// <param name="vu">Filter expression for column vu</param>
		public bool SetValidData(General.GString vu)
		{
			if (vu == null || vu.IsNull) { Clear(); return false; }
			if (DataValid && vu.Equals(Data.vu)) { return true; }
			GEkosvutDataSet.SeznamDataTable dt = ReadDbDataFiltered(new General.GFilter<FilterEkosvut>(FilterEkosvut.vu, vu));
			return base.SetValidData(dt);
		}
		/// <summary>
		/// Sets current valid data from keys
		/// </summary>
		/// <param name="keys">Array of String values representing object keys in specific order</param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(General.GString.Parse(keys[0]));
		}
		#endregion

		#region Verify methods
		/// <summary>
		/// Verifies valid data object (for checking copied objects)
		/// </summary>
		/// <param name="o">Dto object to verify</param>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		/// <summary>
		/// Verifies valid data object (for checking copied objects)
		/// </summary>
		/// <param name="o">Dto object to verify</param>
		public virtual Dto Verify(Dto o)
		{

			SetValidData(o.vu);
			return Data;
		}
		#endregion

		#region Data transfer object
		/// <summary>
		/// Buffered data row of the query.
		/// </summary>
		public class Dto : General.IGDto
		{
			[General.GKey]
			public General.GString vu;
			public General.GString ico;
			public General.GString nazev;
			public General.GString nks;
			public General.GInt16 aktivita;
			public General.GString poznamka;
			public General.GDate dat_od;
			public General.GDate dat_do;
			public General.GInt16 rok_od;
			public General.GInt16 rok_do;
			public General.GDateTime dat_zmena;
			public General.GString zmenu_prov;
			public General.GInt16 akt_prohl;

			public Dto()
			{
			}
		}
		#endregion
	}
}
