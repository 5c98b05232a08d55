using Telvovio.General;
namespace Telvovio.ControlsLogic.Client
{

	[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGinswgp), typeof(Telvovio.ControlsLogic.Interface.GGinswgpDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGinswgp))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_wgp", IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 31850004, 150)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("duvod_vzniku")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("poznamka", 31850038, 100)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_zmena")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zmenu_prov")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_lpc")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_wgp")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("duvod_vzniku")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("poznamka")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dat_zmena")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zmenu_prov")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_lpc")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderGinswgp : Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
	
		/// <summary>
		/// Source for data in form of business logic interface
		/// Internal use only. Can be overridden in derived classes.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.IGGinswgp Reader
		{
			get
			{
				// The business-logic object is created lazily on first use and then reused. A
				// derived class or the setter can replace it, for example with a different
				// implementation.
				if (m_Reader == null)
				{
					m_Reader = (Telvovio.ControlsLogic.Interface.IGGinswgp)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGinswgp));
				}
					
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		private Telvovio.ControlsLogic.Interface.IGGinswgp m_Reader;
		
				
		public Telvovio.ControlsLogic.Client.GReaderGinswgp.Dto Data = new Telvovio.ControlsLogic.Client.GReaderGinswgp.Dto();
		
		public GReaderGinswgp(Telvovio.General.ApplicationClient.GUserProcess userProcess)
			: base(userProcess)
		{
		}
		
	    /// <summary>
		/// Returns the row as dynamic object,
		/// </summary>
		public override object GetDto()
		{
			// The live Data instance is returned, not a copy, so callers see later reads and can
			// change the reader's current row.
			return Data;
		}
		
		//---------------------- Properties - getters -----------------------------
		
		
		/// <summary> 
		///ixs_wgp, Cislo WGP
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public Telvovio.General.GString IxsWgp
		{
			get
			{
				// Parse limits the value to 12 characters. The same limit applies to zmenu_prov
				// and ixs_lpc, while nazev is limited to 50 and the text fields to 254.
				return Telvovio.General.GString.Parse(Data.ixs_wgp, 12, true);
			}
		}

		
		/// <summary> 
		///nazev, Nazev
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString Nazev
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.nazev, 50, true);
			}
		}

		
		/// <summary> 
		///duvod_vzniku, Duvod vzniku
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString DuvodVzniku
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.duvod_vzniku, 254, true);
			}
		}

		
		/// <summary> 
		///poznamka, poznamka
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString Poznamka
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.poznamka, 254, true);
			}
		}

		
		/// <summary> 
		///aktivita, Aktivita
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GInt16 Aktivita
		{
			get
			{
				return Telvovio.General.GInt16.Parse(Data.aktivita, true);
			}
		}

		
		/// <summary> 
		///dat_zmena, datum aktualizace
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GDateTime DatZmena
		{
			get
			{
				return Telvovio.General.GDateTime.Parse(Data.dat_zmena, true);
			}
		}

		
		/// <summary> 
		///zmenu_prov, prov aktualizace
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString ZmenuProv
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.zmenu_prov, 12, true);
			}
		}

		
		/// <summary> 
		///ixs_lpc, Cislo predmetu
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString IxsLpc
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.ixs_lpc, 12, true);
			}
		}

		//---------------------- Clear all data ------------------
		
		/// <summary>
		/// Internal use only! Clear all data.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Telvovio.ControlsLogic.Client.GReaderGinswgp.Dto();
		}
		
		//---------------------- Properties - getters/setters -----------------------------

		
		/// <summary> 
		///ixs_wgp, Cislo WGP
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_wgp")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxsWgp
		{
			get
			{
				return m_FilterIxsWgp;
			}
			
			set
			{
				// CheckNullFilter is applied to every filter setter, so assigning null goes
				// through it instead of storing null directly. GetFilters relies on the fields
				// being usable.
				m_FilterIxsWgp = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxsWgp = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

		
		/// <summary> 
		///nazev, Nazev
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			
			set
			{
				m_FilterNazev = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterNazev = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

		
		/// <summary> 
		///duvod_vzniku, Duvod vzniku
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="duvod_vzniku")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterDuvodVzniku
		{
			get
			{
				return m_FilterDuvodVzniku;
			}
			
			set
			{
				m_FilterDuvodVzniku = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterDuvodVzniku = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

		
		/// <summary> 
		///poznamka, poznamka
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="poznamka")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterPoznamka
		{
			get
			{
				return m_FilterPoznamka;
			}
			
			set
			{
				m_FilterPoznamka = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterPoznamka = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

		
		/// <summary> 
		///aktivita, Aktivita
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			
			set
			{
				m_FilterAktivita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		// The aktivita filter starts at 100, matching the DefaultValue on the class attribute.
		// Reads that never touch this filter therefore use that value.
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>((Telvovio.General.GInt16)(short)100);

		
		/// <summary> 
		///dat_zmena, datum aktualizace
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_zmena")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GDateTime> FilterDatZmena
		{
			get
			{
				return m_FilterDatZmena;
			}
			
			set
			{
				m_FilterDatZmena = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		private Telvovio.General.GBaseFilter<Telvovio.General.GDateTime> m_FilterDatZmena = new Telvovio.General.GBaseFilter<Telvovio.General.GDateTime>();

		
		/// <summary> 
		///zmenu_prov, prov aktualizace
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zmenu_prov")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterZmenuProv
		{
			get
			{
				return m_FilterZmenuProv;
			}
			
			set
			{
				m_FilterZmenuProv = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterZmenuProv = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

		
		/// <summary> 
		///ixs_lpc, Cislo predmetu
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_lpc")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxsLpc
		{
			get
			{
				return m_FilterIxsLpc;
			}
			
			set
			{
				m_FilterIxsLpc = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
	
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxsLpc = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();



		/// <summary>
		/// Returns the list of defined filter data.
		/// </summary>
		protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>[] 
			{
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinswgp.ixs_wgp, this.FilterIxsWgp),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinswgp.nazev, this.FilterNazev),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinswgp.duvod_vzniku, this.FilterDuvodVzniku),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinswgp.poznamka, this.FilterPoznamka),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGinswgp.aktivita, this.FilterAktivita),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GDateTime>(Telvovio.ControlsLogic.Interface.FilterGinswgp.dat_zmena, this.FilterDatZmena),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinswgp.zmenu_prov, this.FilterZmenuProv),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinswgp.ixs_lpc, this.FilterIxsLpc),
			};
		}

		/// <summary>
		/// Creates an instance of an empty request.
		/// </summary>
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>>()
			{
				Filters = GetFilters()
			};
		}

		/// <summary>
		/// Internal use only!
		/// Read data using current filters
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Reads data using current filters joined with the additional ones.
		/// </summary>
		/// <param name="filters">Optional list of additional filters</param>
		/// <returns>Collection of data</returns>
		public Telvovio.ControlsLogic.Interface.GGinswgpDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>[] filters)
		{
			// The filters already set on this reader always apply. The extra ones are joined to
			// them, so they can only add conditions to the query, not replace the reader's own.
			return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>.JoinFilters(this.GetFilters(), filters));
		}
		
		/// <summary>
		/// Virtual method you might override to do the DB read.
		/// </summary>
		/// <param name="filters">Optional list of additional filters</param>
		/// <returns>Collection of data</returns>
		protected virtual Telvovio.ControlsLogic.Interface.GGinswgpDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>[] filters)
		{
			// OnDbReadEnd runs in finally, so the end notification is raised even when GetData
			// throws. Every start is matched by an end.
			try
			{
				OnDbReadStart();
				// Shrink is applied to the joined filter array before the call, so the business
				// logic gets the reduced list, not the raw one.
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			// The cast throws InvalidCastException for a request of another type. Requests should
			// come from CreateRequest.
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>>)c);
		}
		
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderGinswgp.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinswgp>> c)
		{
			// Only the filters carried in the request are used here, not this reader's Filter*
			// properties. The rows are turned into Dto objects.
			return new global::Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		/// <summary>
		/// Sets values to current data of this , based on current data row
		/// </summary>
		/// <param name="row"></param>
		protected override void InternalSetData(System.Data.DataRow row)
		{	
			var typedRow = (Telvovio.ControlsLogic.Interface.GGinswgpDataSet.SeznamRow) row;
			
			// String columns are trimmed on the way in, so the padded database values do not carry
			// into Data.
			Data.ixs_wgp = typedRow.ixs_wgp.Trimmed;
			Data.nazev = typedRow.nazev.Trimmed;
			Data.duvod_vzniku = typedRow.duvod_vzniku.Trimmed;
			Data.poznamka = typedRow.poznamka.Trimmed;
			// Non-string values are copied as they are.
			Data.aktivita = typedRow.aktivita;
			Data.dat_zmena = typedRow.dat_zmena;
			Data.zmenu_prov = typedRow.zmenu_prov.Trimmed;
			Data.ixs_lpc = typedRow.ixs_lpc.Trimmed;
		}

		/// <summary>
		/// Takes over the data of another reader.
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderGinswgp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
      

		/// <summary>
		/// Sets valid data if not exists in database. Returns true if data are valid (values exists)
		///  IMPORTANT: Use SetData and SetValidData functions with caution.
		///  Use only if you need to optimize queries between client applications
		///  and there are no more users connected to the database.
		///  Out of this context, use GValueChoice component to set data safely.
		/// </summary>
		/// <param name="ixs_wgp">Cislo WGP</param>
		/// <param name="nazev">Nazev</param>
		/// <param name="duvod_vzniku">Duvod vzniku</param>
		/// <param name="poznamka">poznamka</param>
		/// <param name="aktivita">Aktivita</param>
		/// <param name="dat_zmena">datum aktualizace</param>
		/// <param name="zmenu_prov">prov aktualizace</param>
		/// <param name="ixs_lpc">Cislo predmetu</param>
		public bool SetValidData(
			Telvovio.General.GString ixs_wgp,
			Telvovio.General.GString nazev,
			Telvovio.General.GString duvod_vzniku,
			Telvovio.General.GString poznamka,
			Telvovio.General.GInt16 aktivita,
			Telvovio.General.GDateTime dat_zmena,
			Telvovio.General.GString zmenu_prov,
			Telvovio.General.GString ixs_lpc)
		{
			// A null reference and a GString holding null are both treated as "no record". The
			// reader is cleared so Data no longer shows the previous row, and false is returned.
			if ((ixs_wgp == null) || ixs_wgp.IsNull )
			{
				Clear();
				return false;
			}
			
			// The values are stored as given, without trimming and without a database check,
			// unlike rows read through InternalSetData. The caller is responsible for passing
			// values that really exist.
			Data.ixs_wgp = ixs_wgp;
			Data.nazev = nazev;
			Data.duvod_vzniku = duvod_vzniku;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.ixs_lpc = ixs_lpc;
			
			// Marks the data valid without any read, so a later SetValidData with the same key
			// returns true without going to the database.
			m_bDataValid = true;
			
			return true;
		}


		/// <summary>
		/// Sets valid data read from the database by its key. Returns true if data are valid (values exists)
		///  IMPORTANT: Use SetData and SetValidData functions with caution.
		///  Use only if you need to optimize queries between client applications
		///  and there are no more users connected to the database.
		///  Out of this context, use GValueChoice component to set data safely.
		/// </summary>
		/// <param name="ixs_wgp">Cislo WGP</param>
		public bool SetValidData(
			Telvovio.General.GString ixs_wgp)
		{
			// Same null rule as the other overload: clear and report no record.
			if ((ixs_wgp == null) || ixs_wgp.IsNull )
			{
				Clear();
				return false;
			}
			
			// Shortcut: when the reader already holds valid data for the same key, no read is
			// made. Passing a different key always goes to the database, even if the row was read
			// before.
			if (base.DataValid && ixs_wgp.Equals(Data.ixs_wgp))
			{
				return true;
			}
			
			// The lookup uses only the key filter, not the current Filter* properties, so a record
			// stays findable even when it would not pass the user's filters (for example an
			// inactive one).
			var t = ReadDbDataFiltered(Telvovio.ControlsLogic.Interface.FilterGinswgp.ixs_wgp.FilterEqual(ixs_wgp));
			// The base class decides validity from the table returned here. The row is copied into
			// Data through InternalSetData, which trims the string fields.
			return base.SetValidData(t);
		}
		


		/// <summary>
		/// Sets valid data, using its keys
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys) 
		{
			// Only the first key is used, because ixs_wgp is the single key column. An empty array
			// throws IndexOutOfRangeException.
			SetValidData(Telvovio.General.GString.Parse(keys[0]));
		}

		public override object Verify(object o) { return Verify((Dto)o); }

		/// <summary>
		/// Sets valid data, using its keys
		/// </summary>
		public virtual Dto Verify(Dto o)
		{
			// The row is looked up by the key of the given Dto. The returned object is this
			// reader's Data, not the one passed in. When the key is missing or not found, what is
			// returned is the cleared or base-class state, not the input.
			SetValidData(o.ixs_wgp);
			return Data;
		}

		/// <summary>
		/// Represents a single record in database.
		/// </summary>
		public class Dto: Telvovio.General.IGDto
		{
			/// <summary>
			/// key - ixs_wgp
			/// </summary>
			[Telvovio.General.GKey]
			public Telvovio.General.GString ixs_wgp;
			
			public Telvovio.General.GString nazev;
			
			public Telvovio.General.GString duvod_vzniku;
			
			public Telvovio.General.GString poznamka;
			
			public Telvovio.General.GInt16 aktivita;
			
			public Telvovio.General.GDateTime dat_zmena;
			
			public Telvovio.General.GString zmenu_prov;
			
			public Telvovio.General.GString ixs_lpc;
		}
	}
}
