/*
 * Reads rows of one data table through a service object that is created on first use, and holds a
 * single selected row in a `Dto` for typed access. Callers set the filter properties. `GetFilters`
 * turns them into an array, adding one more filter taken from an optional dependent reader, and
 * `ReadDbDataFiltered` sends that array to the service between `OnDbReadStart` and `OnDbReadEnd`.
 * A row from the result is copied into `Data` by `InternalSetData`. The `SetValidData` overloads,
 * `Verify` and `SetValidDataFromKeys` select a row by its `utvar` key, either from given values or
 * by a filtered read. State shared across calls is `Data`, the validity flag, the filter fields,
 * the cached service and `DependancyMvokr`.
 */
using Telvovio.General;
namespace Telvovio.ControlsLogic.Client {
    
    
    // These attributes name the service interface, the result table and the filter enum, and mark
    // `utvar` as the key. They tie `mvokr` to `GReaderWflsmvo` and give the `aktivita` filter a
    // default of 100, the same value `m_FilterAktivita` is built with below.
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(global::Telvovio.ControlsLogic.Interface.IGWflsutv), typeof(global::Telvovio.ControlsLogic.Interface.GWflsutvDataSet.SeznamDataTable), typeof(global::Telvovio.ControlsLogic.Interface.FilterWflsutv))]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("utvar", IsKey=true)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("utvar_txt", 31850319, 100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("mvokr")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_zmena")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zmenu_prov")]
    [global::Telvovio.General.ApplicationClient.GDataReader.DependancyAttribute("mvokr", typeof(GReaderWflsmvo))]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("utvar")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("utvar_txt")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("mvokr")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dat_zmena")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zmenu_prov")]
    public class GReaderWflsutv : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        
        // Cached service instance that stays null until the `Reader` getter first runs.
        private global::Telvovio.ControlsLogic.Interface.IGWflsutv m_Reader;

        // When this is set and its `DataValid` is true, its `Mvokr` becomes an extra `mvokr`
        // filter in `GetFilters`; otherwise that slot gets an empty filter.
        [global::Telvovio.General.ApplicationClient.GDataReader.DependancyAttribute()]
        public GReaderWflsmvo DependancyMvokr;

        // The getter creates the service through `UserProcess.CreateObject` only when the cache is
        // null, then reuses it. The setter can put in another instance, and assigning null makes
        // the next get create a new one.
        protected virtual global::Telvovio.ControlsLogic.Interface.IGWflsutv Reader {
            get {
                if ((m_Reader == null)) {
                    m_Reader = ((global::Telvovio.ControlsLogic.Interface.IGWflsutv)(this.UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGWflsutv))));
                }
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }
        
        // Current row. `InternalClear` and `CopyFrom` replace the instance, while
        // `InternalSetData` and `SetValidData` overwrite its fields.
        public GReaderWflsutv.Dto Data = new GReaderWflsutv.Dto();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterUtvar = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterUtvarTxt = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterMvokr = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        // Unlike the other filters, which start without a value, this one starts with 100. Every
        // read therefore includes it unless the property is replaced.
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterAktivita = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>(((global::Telvovio.General.GInt16)(((short)(100)))));
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime> m_FilterDatZmena = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime>();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterZmenuProv = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        public GReaderWflsutv(global::Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess) {
        }
        
        // Hands out the live `Data` instance, so changes a caller makes to it show up in the typed
        // properties below.
        public override object GetDto() {
            return this.Data;
        }
        
        // Each typed property parses its `Dto` field again on every get, with the limits 6 for
        // `utvar`, 254 for `utvar_txt`, 6 for `mvokr` and 12 for `zmenu_prov`. Each get returns a
        // newly parsed value rather than a stored one.
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public global::Telvovio.General.GString Utvar {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.utvar, 6, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GString UtvarTxt {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.utvar_txt, 254, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GString Mvokr {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.mvokr, 6, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GInt16 Aktivita {
            get {
                return global::Telvovio.General.GInt16.Parse(this.Data.aktivita, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GDateTime DatZmena {
            get {
                return global::Telvovio.General.GDateTime.Parse(this.Data.dat_zmena, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GString ZmenuProv {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.zmenu_prov, 12, true);
            }
        }
        
        // A fresh `Dto` leaves every field null; the filter properties and `DependancyMvokr` are
        // kept as they are.
        protected override void InternalClear() {
            this.Data = new GReaderWflsutv.Dto();
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="utvar")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterUtvar {
            get {
                return this.m_FilterUtvar;
            }
            set {
                // Each filter setter passes the value through `CheckNullFilter` instead of storing
                // it directly; the same pattern repeats for the five filters below.
                this.m_FilterUtvar = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="utvar_txt")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterUtvarTxt {
            get {
                return this.m_FilterUtvarTxt;
            }
            set {
                this.m_FilterUtvarTxt = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="mvokr")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterMvokr {
            get {
                return this.m_FilterMvokr;
            }
            set {
                this.m_FilterMvokr = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterAktivita {
            get {
                return this.m_FilterAktivita;
            }
            set {
                this.m_FilterAktivita = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_zmena")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime> FilterDatZmena {
            get {
                return this.m_FilterDatZmena;
            }
            set {
                this.m_FilterDatZmena = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zmenu_prov")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterZmenuProv {
            get {
                return this.m_FilterZmenuProv;
            }
            set {
                this.m_FilterZmenuProv = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        // Builds seven entries in a fixed order: the six filter properties, then a second `mvokr`
        // entry from the dependency. For example, with `FilterMvokr` set to "A" and a valid
        // dependency whose `Mvokr` is "B", both "A" and "B" are sent for `mvokr`. All the reads
        // below start from this array.
        protected virtual global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>[] GetFilters() {
            return new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>[] {
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterWflsutv.utvar, this.FilterUtvar),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterWflsutv.utvar_txt, this.FilterUtvarTxt),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterWflsutv.mvokr, this.FilterMvokr),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterWflsutv.aktivita, this.FilterAktivita),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv, global::Telvovio.General.GDateTime>(global::Telvovio.ControlsLogic.Interface.FilterWflsutv.dat_zmena, this.FilterDatZmena),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterWflsutv.zmenu_prov, this.FilterZmenuProv),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterWflsutv.mvokr, ((this.DependancyMvokr != null) 
                                    && this.DependancyMvokr.DataValid) 
                                        ? new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>(this.DependancyMvokr.Mvokr) 
                                        : new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>())};
        }
        
        // The request gets the array built at this moment, so assigning a new filter property
        // later does not change this request's array.
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
            global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>> request = new global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>>();
            request.Filters = this.GetFilters();
            return request;
        }
        
        // Reads with the reader's own filters only, adding no caller filters.
        protected override global::System.Data.DataTable ReadDbData() {
            return this.ReadDbDataFiltered(this.GetFilters());
        }
        
        // Joins the caller's filters onto the reader's own. Called with no arguments, as
        // `SetValidData(utvar)` does, it reads with the reader's filters alone.
        public global::Telvovio.ControlsLogic.Interface.GWflsutvDataSet.SeznamDataTable ReadData(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>[] filters) {
            return this.ReadDbDataFiltered(global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>.JoinFilters(this.GetFilters(), filters));
        }
        
        // The `finally` makes sure `OnDbReadEnd` runs even when `GetData` throws, so every start
        // is paired with an end. The array goes through `Shrink` before it is sent.
        protected virtual global::Telvovio.ControlsLogic.Interface.GWflsutvDataSet.SeznamDataTable ReadDbDataFiltered(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>[] filters) {
            try {
                this.OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                this.OnDbReadEnd();
            }
        }
        
        // The cast throws `InvalidCastException` if the request was not built with this reader's
        // filter type, as `CreateRequest` builds it.
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
            return this.ReadData(((global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>>)(c)));
        }
        
        // Uses only the filters stored in the request, not the current filter properties, and
        // turns every result row into a `Dto` in the returned list.
        public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<GReaderWflsutv.Dto> ReadData(global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflsutv>> c) {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicData<GReaderWflsutv.Dto>(c, global::Telvovio.General.GDtoConverter.ToDtoList<GReaderWflsutv.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        // The row must be a `SeznamRow`, or the cast throws. String columns are stored trimmed,
        // while `aktivita` and `dat_zmena` are copied unchanged.
        protected override void InternalSetData(global::System.Data.DataRow row) {
            global::Telvovio.ControlsLogic.Interface.GWflsutvDataSet.SeznamRow Datarow = ((global::Telvovio.ControlsLogic.Interface.GWflsutvDataSet.SeznamRow)(row));
            this.Data.utvar = Datarow.utvar.Trimmed;
            this.Data.utvar_txt = Datarow.utvar_txt.Trimmed;
            this.Data.mvokr = Datarow.mvokr.Trimmed;
            this.Data.aktivita = Datarow.aktivita;
            this.Data.dat_zmena = Datarow.dat_zmena;
            this.Data.zmenu_prov = Datarow.zmenu_prov.Trimmed;
        }
        
        // The deep clone means the two readers do not share one `Dto`, so later edits to either
        // stay separate. The validity flag is copied, but filters, the cached service and
        // `DependancyMvokr` are not.
        public void CopyFrom(GReaderWflsutv from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        
        // With a non-null key, the given values are stored as they are with no read, and the data
        // is marked valid. Only `utvar` is checked; the other arguments may be null. A null or
        // `IsNull` key clears the reader and returns false.
        public bool SetValidData(global::Telvovio.General.GString utvar, global::Telvovio.General.GString utvar_txt, global::Telvovio.General.GString mvokr, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov) {
            if (((utvar == null) 
                        || ((utvar as global::Telvovio.General.GDbType)).IsNull)) {
                this.Clear();
                return false;
            }
            this.Data.utvar = utvar;
            this.Data.utvar_txt = utvar_txt;
            this.Data.mvokr = mvokr;
            this.Data.aktivita = aktivita;
            this.Data.dat_zmena = dat_zmena;
            this.Data.zmenu_prov = zmenu_prov;
            this.m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(global::Telvovio.General.GString utvar) {
            if (((utvar == null) 
                        || ((utvar as global::Telvovio.General.GDbType)).IsNull)) {
                this.Clear();
                return false;
            }
            // Skips the read when the reader already holds valid data with an equal key. For
            // example, asking twice in a row for the same `utvar` reads only once.
            if ((this.DataValid && utvar.Equals(this.Data.utvar))) {
                return true;
            }
            // The key is written into `FilterUtvar` and stays there after the call, so later reads
            // are limited to this key as well. The read also applies the other filters, including
            // `aktivita` at 100 and the dependency's `mvokr`, so a row that exists but fails those
            // filters is not returned. The resulting table is then passed to the base
            // `SetValidData`.
            this.FilterUtvar.EqualsValue = utvar;
            global::Telvovio.ControlsLogic.Interface.GWflsutvDataSet.SeznamDataTable dt = this.ReadData();
            return this.SetValidData(dt);
        }
        
        // Only the first key is used; an empty array throws `IndexOutOfRangeException`, and
        // `keys[0]` is parsed with `GString.Parse` before the lookup.
        public override void SetValidDataFromKeys(string[] keys) {
            this.SetValidData(global::Telvovio.General.GString.Parse(keys[0]));
        }
        
        public override object Verify(object o) {
            return this.Verify(((GReaderWflsutv.Dto)(o)));
        }
        
        // Looks up by `o.utvar` alone and returns the reader's own `Data`, not `o`. The other
        // fields of `o` are ignored, and after a failed lookup the returned object reflects
        // whatever state that lookup left.
        public virtual GReaderWflsutv.Dto Verify(GReaderWflsutv.Dto o) {
            this.SetValidData(o.utvar);
            return this.Data;
        }
        
        // Plain holder whose fields match the columns by name. `utvar` carries `GKeyAttribute` as
        // the key, and `SetValidData` treats a null `utvar` as "no row".
        public class Dto : global::Telvovio.General.IGDto {
            
            [global::Telvovio.General.GKeyAttribute()]
            public global::Telvovio.General.GString utvar;
            
            public global::Telvovio.General.GString utvar_txt;
            
            public global::Telvovio.General.GString mvokr;
            
            public global::Telvovio.General.GInt16 aktivita;
            
            public global::Telvovio.General.GDateTime dat_zmena;
            
            public global::Telvovio.General.GString zmenu_prov;
        }
    }
}
