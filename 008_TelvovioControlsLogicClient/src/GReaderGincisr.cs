/*
 * Wraps the IGGincisr service as a reader over its Seznam table and keeps one row of it as the
 * current record in Data. The filter properties are gathered by GetFilters. ReadDbData, the params
 * ReadData and CreateRequest start from those filters, and every read ends in ReadDbDataFiltered,
 * the only caller of Reader.GetData. Data is filled from a typed row by InternalSetData, from
 * values or a keyed lookup by the SetValidData overloads, and replaced by InternalClear. The field
 * getters parse Data's members on each get, so they always reflect whatever Data holds at that
 * moment.
 */
namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Data;
	using Telvovio.General.ApplicationClient;
	
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGincisr), typeof(Telvovio.ControlsLogic.Interface.GGincisrDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincisr))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("druh_stav_rizeni", IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("druh_stav_r_txt", 31850250, 100)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_xml")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita_isir")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("druh_stav_rizeni")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("druh_stav_r_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_xml")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita_isir")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("PridejVsechnyStavyInsolvence", IsValueFilter=true, FilterType=typeof(Telvovio.General.GBoolean))]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("PridejNeniVInsolvenci", IsValueFilter=true, FilterType=typeof(Telvovio.General.GBoolean))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincisr : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		// Cached service object; it stays null until the Reader getter first runs, and assigning
		// null through the setter makes the next get create a new one.
		private Telvovio.ControlsLogic.Interface.IGGincisr m_Reader;
		// Virtual so a subclass can supply another source; the setter lets a caller inject a
		// service object instead of the one from UserProcess.CreateObject.
		protected virtual Telvovio.ControlsLogic.Interface.IGGincisr Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = ((Telvovio.ControlsLogic.Interface.IGGincisr)(UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGincisr))));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		// Public field, so callers can read or replace the current record directly; InternalClear,
		// CopyFrom and SetValidData overwrite or fill it.
		public Telvovio.ControlsLogic.Client.GReaderGincisr.Dto Data = new Telvovio.ControlsLogic.Client.GReaderGincisr.Dto();
        // Each filter starts as a new instance, so GetFilters has an object to wrap even if no
        // setter was ever called.
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterDruhStavRizeni = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterDruhStavRTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterKXml = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivitaIsir = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        // The two GValueFilter fields back the filters marked IsValueFilter on the class; they map
        // to no member of Dto and only travel to the service with the other filters.
        private Telvovio.General.GValueFilter<Telvovio.General.GBoolean> m_FilterPridejVsechnyStavyInsolvence = new Telvovio.General.GValueFilter<Telvovio.General.GBoolean>();
        private Telvovio.General.GValueFilter<Telvovio.General.GBoolean> m_FilterPridejNeniVInsolvenci = new Telvovio.General.GValueFilter<Telvovio.General.GBoolean>();
		
		public GReaderGincisr(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
				base(userProcess)
		{
		}
		
		// Returns the live Data instance rather than a copy, so changes made through the result
		// show in this reader until Data is replaced.
		public override object GetDto()
		{
			return this.Data;
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public Telvovio.General.GInt16 DruhStavRizeni
		{
			// Parsed from Data on every get; this key is the field both SetValidData overloads
			// check before storing anything.
			get { return Telvovio.General.GInt16.Parse(Data.druh_stav_rizeni, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString DruhStavRTxt
		{
			get { return Telvovio.General.GString.Parse(Data.druh_stav_r_txt, 50, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GInt16 KV
		{
			get { return Telvovio.General.GInt16.Parse(Data.k_v, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString KXml
		{
			get { return Telvovio.General.GString.Parse(Data.k_xml, 254, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GInt16 AktivitaIsir
		{
			get { return Telvovio.General.GInt16.Parse(Data.aktivita_isir, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="druh_stav_rizeni")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterDruhStavRizeni
		{
			get { return m_FilterDruhStavRizeni; }
			// Assigned values go through GAppLogicClient.CheckNullFilter instead of being stored
			// as given; every filter setter below follows the same pattern.
			set { m_FilterDruhStavRizeni = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="druh_stav_r_txt")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterDruhStavRTxt
		{
			get { return m_FilterDruhStavRTxt; }
			set { m_FilterDruhStavRTxt = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="k_v")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="k_xml")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set { m_FilterKXml = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita_isir")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivitaIsir
		{
			get { return m_FilterAktivitaIsir; }
			set { m_FilterAktivitaIsir = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="PridejVsechnyStavyInsolvence")]
		public Telvovio.General.GValueFilter<Telvovio.General.GBoolean> FilterPridejVsechnyStavyInsolvence
		{
			get { return m_FilterPridejVsechnyStavyInsolvence; }
			set { m_FilterPridejVsechnyStavyInsolvence = GAppLogicClient.CheckNullFilter<Telvovio.General.GBoolean>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="PridejNeniVInsolvenci")]
		public Telvovio.General.GValueFilter<Telvovio.General.GBoolean> FilterPridejNeniVInsolvenci
		{
			get { return m_FilterPridejNeniVInsolvenci; }
			set { m_FilterPridejNeniVInsolvenci = GAppLogicClient.CheckNullFilter<Telvovio.General.GBoolean>(value); }
		}
		
		// Swaps in a new Dto instead of blanking fields, so a Dto obtained earlier through GetDto
		// keeps its old values.
		protected override void InternalClear()
		{
			this.Data = new Telvovio.ControlsLogic.Client.GReaderGincisr.Dto();
		}

		// Builds a new array on each call, pairing each FilterGincisr member with the current
		// filter property, seven entries in declaration order; overriding it changes ReadDbData,
		// the params ReadData and CreateRequest together.
		protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>[] {
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincisr.druh_stav_rizeni, FilterDruhStavRizeni),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincisr.druh_stav_r_txt, FilterDruhStavRTxt),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincisr.k_v, FilterKV),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincisr.k_xml, FilterKXml),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincisr.aktivita_isir, FilterAktivitaIsir),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr, Telvovio.General.GBoolean>(Telvovio.ControlsLogic.Interface.FilterGincisr.PridejVsechnyStavyInsolvence, FilterPridejVsechnyStavyInsolvence),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr, Telvovio.General.GBoolean>(Telvovio.ControlsLogic.Interface.FilterGincisr.PridejNeniVInsolvenci, FilterPridejNeniVInsolvenci)};
		}

		// The request carries the filters as they are now; ReadData(IGAppLogicDataRequest) later
		// reads with the request's Filters and does not call GetFilters again.
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>>(){Filters = GetFilters()};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public Telvovio.ControlsLogic.Interface.GGincisrDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>[] filters)
		{
			// Joins the reader's own filters with the caller's extra ones before reading; called
			// with no arguments it reads with the reader's filters like ReadDbData, but returns
			// the typed table.
			return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>.JoinFilters(GetFilters(), filters));
		}

		// The try/finally pairs each OnDbReadStart with OnDbReadEnd even when GetData throws; the
		// exception then propagates and no table is returned.
		protected virtual Telvovio.ControlsLogic.Interface.GGincisrDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>[] filters)
		{
			Telvovio.ControlsLogic.Interface.GGincisrDataSet.SeznamDataTable Result;
			try
			{
				this.OnDbReadStart();
				// The filter array passes through GFilterExtensions.Shrink before it reaches the
				// service.
				Result = this.Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters));
			}
			finally
			{
				this.OnDbReadEnd();
			}
			return Result;
		}

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			// A request that is not this generic request type makes the cast throw
			// InvalidCastException.
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>>)c);
		}
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>> c)
			{
				// Reads with the request's Filters, converts the resulting table to a list of Dto
				// and returns it together with the request it answers.
				return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
			}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			// The cast requires a row of the Seznam table; any other DataRow throws
			// InvalidCastException.
			Telvovio.ControlsLogic.Interface.GGincisrDataSet.SeznamRow r = ((Telvovio.ControlsLogic.Interface.GGincisrDataSet.SeznamRow)(row));
			this.Data.druh_stav_rizeni = r.druh_stav_rizeni;
			// Text columns are stored trimmed, numeric columns as read.
			this.Data.druh_stav_r_txt = r.druh_stav_r_txt.Trimmed;
			this.Data.k_v = r.k_v;
			this.Data.k_xml = r.k_xml.Trimmed;
			this.Data.aktivita_isir = r.aktivita_isir;
		}
		
		public void CopyFrom(GReaderGincisr from)
		{
			// Deep-cloning keeps the two readers from sharing one Dto, and copying the flag makes
			// this reader valid exactly when the source is.
			this.Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}
		// Stores the given values with no service call; only the key is checked, so a null or
		// IsNull key clears the reader and returns false while any other argument may be null.
		public bool SetValidData(Telvovio.General.GInt16 druh_stav_rizeni, Telvovio.General.GString druh_stav_r_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_xml, Telvovio.General.GInt16 aktivita_isir)
		{
			if (((druh_stav_rizeni == null) || druh_stav_rizeni.IsNull))
			{
				this.Clear();
				return false;
			}
			this.Data.druh_stav_rizeni = druh_stav_rizeni;
			this.Data.druh_stav_r_txt = druh_stav_r_txt;
			this.Data.k_v = k_v;
			this.Data.k_xml = k_xml;
			this.Data.aktivita_isir = aktivita_isir;
			this.m_bDataValid = true;
			return true;
		}
		// Loads a record by key: a null or IsNull key clears and returns false, and an equal key
		// on an already valid reader returns true at once. Otherwise the method reads with only
		// the key filter, leaving the filter properties out, and passes the table to the
		// SetValidData overload that takes it.
		public bool SetValidData(Telvovio.General.GInt16 druh_stav_rizeni)
		{
			if (((druh_stav_rizeni == null) || druh_stav_rizeni.IsNull))
			{
				this.Clear();
				return false;
			}
			// Example: with Data holding key 5 and DataValid true, a call with 5 returns true
			// without touching the service, while a call with 6 runs the query.
			if ((this.DataValid && druh_stav_rizeni.Equals(Data.druh_stav_rizeni)))
				return true;
			global::Telvovio.ControlsLogic.Interface.GGincisrDataSet.SeznamDataTable c = this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincisr>(Telvovio.ControlsLogic.Interface.FilterGincisr.druh_stav_rizeni, druh_stav_rizeni));
			return this.SetValidData(c);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only keys[0] is used, parsed as GInt16; any further entries are ignored.
			SetValidData(Telvovio.General.GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			// The argument must be this reader's Dto, or the cast throws.
			return this.Verify(((Dto)(o)));
		}

		// Reloads by the Dto's key and returns the reader's Data, not the argument, so the result
		// holds the stored values; on a null key it returns whatever Data holds after Clear.
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.druh_stav_rizeni);
			return this.Data;
		}

		// Holds one record's columns; GKeyAttribute marks druh_stav_rizeni as the key that
		// SetValidData and Verify look up by.
		public class Dto : Telvovio.General.IGDto
		{
            [Telvovio.General.GKeyAttribute()]
			public Telvovio.General.GInt16 druh_stav_rizeni;
			public Telvovio.General.GString druh_stav_r_txt;
			public Telvovio.General.GInt16 k_v;
			public Telvovio.General.GString k_xml;
			public Telvovio.General.GInt16 aktivita_isir;
			
			public Dto()
			{}
		}
	}
}
