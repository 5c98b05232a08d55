/*
 * Reads rows of one list through an IGGinssoz service object and holds a single selected row in a
 * Dto whose composite key is faze plus ip_adr. Seven column filters, one per Dto field, are
 * gathered by GetFilters into the filter array that feeds every list read and every outgoing
 * request. A list read goes through ReadDbDataFiltered, which brackets the service call with
 * OnDbReadStart and OnDbReadEnd. Selecting a row by its keys either keeps the current Dto, when it
 * is valid and the keys match, or runs a keyed read and hands the resulting table to the base
 * SetValidData. Rows returned by the service enter Data through InternalSetData.
 */
namespace Telvovio.ControlsLogic.Client {
    
    
    // The class attributes register the interface, the result table type and the filter enum for
    // the base reader, and mark faze and ip_adr as the key fields; the aktivita filter is declared
    // with a default of 100, matching the initial value of m_FilterAktivita.
    [global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGinssoz), typeof(Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGinssoz))]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("faze", IsKey=true)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ip_adr", 31850122, 80, IsKey=true)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 31850015, 150)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("poznamka")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_zmena")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zmenu_prov")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("faze")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ip_adr")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("poznamka")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dat_zmena")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zmenu_prov")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderGinssoz : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        
        // Backing field for Reader; it stays null until the first get of Reader or until a caller
        // assigns one.
        private global::Telvovio.ControlsLogic.Interface.IGGinssoz m_Reader;
        
        // Passes straight through to the service object, so reading or writing this property
        // forces Reader to create that object if it does not exist yet.
        public bool IncludeNotSpecified {
            get {
                return this.Reader.IncludeNotSpecified;
            }
            set {
                this.Reader.IncludeNotSpecified = value;
            }
        }
        
        // Creates the service through UserProcess on first use and then reuses it. Assigning null
        // makes the next get create a fresh one, and overriding or setting this property lets a
        // different IGGinssoz be used for all reads.
        protected virtual global::Telvovio.ControlsLogic.Interface.IGGinssoz Reader {
            get {
                if ((this.m_Reader == null)) {
                    this.m_Reader = ((global::Telvovio.ControlsLogic.Interface.IGGinssoz)(this.UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGGinssoz))));
                }
                return this.m_Reader;
            }
            set {
                this.m_Reader = value;
            }
        }
        
        // The currently selected row; GetDto, the typed properties, InternalSetData, CopyFrom and
        // both SetValidData overloads all read or write this instance.
        public global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto Data = new global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterFaze = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterIpAdr = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterNazev = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterPoznamka = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        // Starts with the single value 100, so unless a caller replaces or changes this filter,
        // every read built from GetFilters is restricted by aktivita.
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterAktivita = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>(new global::Telvovio.General.GInt16[] {
                    ((global::Telvovio.General.GInt16)(100))});
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime> m_FilterDatZmena = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime>();
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterZmenuProv = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        
        public GReaderGinssoz(global::Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess) {
        }
        
        // Returns the live Data object rather than a copy, so later changes to this reader's
        // fields show through it until InternalClear swaps Data for a new instance.
        public override object GetDto() {
            return this.Data;
        }
        
        // Each typed property parses the raw Dto field on every get, so the result reflects
        // whatever Data holds at that moment; the numbers passed to Parse differ per column, for
        // example 8 here, 50 for ip_adr and 12 for zmenu_prov.
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public global::Telvovio.General.GString Faze {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.faze, 8, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public global::Telvovio.General.GString IpAdr {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.ip_adr, 50, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GString Nazev {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.nazev, 50, true);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GString Poznamka {
            get {
                return global::Telvovio.General.GString.Parse(this.Data.poznamka, 50, true);
            }
        }
        
        // Aktivita and DatZmena use the type-specific Parse overloads, which take no length
        // argument.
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
        
        protected override void InternalClear() {
            // Replaces the Dto rather than resetting its fields, so a Dto already handed out by
            // GetDto keeps its old values.
            this.Data = new global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto();
        }
        
        // Each filter property hands back the stored filter object itself, so a caller can change
        // it in place; a value assigned through the setter is passed through CheckNullFilter
        // before it is stored.
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="faze")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterFaze {
            get {
                return this.m_FilterFaze;
            }
            set {
                this.m_FilterFaze = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ip_adr")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterIpAdr {
            get {
                return this.m_FilterIpAdr;
            }
            set {
                this.m_FilterIpAdr = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterNazev {
            get {
                return this.m_FilterNazev;
            }
            set {
                this.m_FilterNazev = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="poznamka")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterPoznamka {
            get {
                return this.m_FilterPoznamka;
            }
            set {
                this.m_FilterPoznamka = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterAktivita {
            get {
                return this.m_FilterAktivita;
            }
            set {
                this.m_FilterAktivita = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_zmena")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime> FilterDatZmena {
            get {
                return this.m_FilterDatZmena;
            }
            set {
                this.m_FilterDatZmena = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GDateTime>(value);
            }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zmenu_prov")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterZmenuProv {
            get {
                return this.m_FilterZmenuProv;
            }
            set {
                this.m_FilterZmenuProv = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
            }
        }
        
        // Builds a new array on each call, pairing every filter enum member with the current
        // filter property, seven entries in the same order as the Dto fields. Overriding it
        // changes what ReadDbData, ReadData and CreateRequest send.
        protected virtual global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>[] GetFilters() {
            return new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>[] {
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.faze, this.FilterFaze),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.ip_adr, this.FilterIpAdr),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.nazev, this.FilterNazev),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.poznamka, this.FilterPoznamka),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.aktivita, this.FilterAktivita),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz, global::Telvovio.General.GDateTime>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.dat_zmena, this.FilterDatZmena),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.zmenu_prov, this.FilterZmenuProv)};
        }
        
        // The request takes the filters as they are when it is created, and the typed ReadData
        // overload later reads only c.Filters, so filter changes made after this call do not reach
        // that request.
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>>() {
                    Filters = this.GetFilters()};
        }
        
        // The base class's unparameterised read: the full filter set with no extra conditions.
        protected override global::System.Data.DataTable ReadDbData() {
            return this.ReadDbDataFiltered(this.GetFilters());
        }
        
        // Extra filters are combined with the reader's own filters through JoinFilters, so a
        // caller can narrow a read without touching the filter properties.
        public global::Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable ReadData(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>[] filters) {
            return this.ReadDbDataFiltered(global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>.JoinFilters(this.GetFilters(), filters));
        }
        
        // Every read in this class ends here. The finally block runs OnDbReadEnd even when GetData
        // throws, so each OnDbReadStart always has a matching end call.
        protected virtual global::Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable ReadDbDataFiltered(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>[] filters) {
            try {
                this.OnDbReadStart();
                // The filter array is first reduced by Shrink, and the service receives that
                // result rather than the raw array.
                return this.Reader.GetData(global::Telvovio.General.GFilterExtensions.Shrink<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>(filters));
            }
            finally {
                this.OnDbReadEnd();
            }
        }
        
        // An explicit cast to the generic request type, so a request of any other class makes this
        // throw InvalidCastException.
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
            return this.ReadData(((global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>>)(c)));
        }
        
        // Reads with the request's own filters, converts the resulting table into a Dto list and
        // pairs that list with the original request in the returned data object.
        public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto> ReadData(global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>> c) {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicData<global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto>(((global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest)(c)), global::Telvovio.General.GDtoConverter.ToDtoList<global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        // The base class supplies a DataRow, which must be a SeznamRow or the cast throws. Values
        // are written into the existing Data instance rather than a new one.
        protected override void InternalSetData(global::System.Data.DataRow row) {
            global::Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamRow SeznamRow = ((global::Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamRow)(row));
            // The text columns are stored in trimmed form, so a stored faze or ip_adr compares
            // equal to a caller's untrimmed key only if the two match once trimmed.
            this.Data.faze = SeznamRow.faze.Trimmed;
            this.Data.ip_adr = SeznamRow.ip_adr.Trimmed;
            this.Data.nazev = SeznamRow.nazev.Trimmed;
            this.Data.poznamka = SeznamRow.poznamka.Trimmed;
            // The numeric and date columns have no Trimmed step and are copied as they are.
            this.Data.aktivita = SeznamRow.aktivita;
            this.Data.dat_zmena = SeznamRow.dat_zmena;
            this.Data.zmenu_prov = SeznamRow.zmenu_prov.Trimmed;
        }
        
        // Copies the other reader's row as a deep clone, so later edits on either reader do not
        // show in the other, and takes over its validity flag without running a read.
        public void CopyFrom(global::Telvovio.ControlsLogic.Client.GReaderGinssoz from) {
            this.Data = global::Telvovio.General.GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        
        // Fills Data straight from the arguments with no read. Only the two key arguments are
        // checked; any of the other five may be null and is stored that way, and the row is then
        // marked valid.
        public bool SetValidData(global::Telvovio.General.GString faze, global::Telvovio.General.GString ip_adr, global::Telvovio.General.GString nazev, global::Telvovio.General.GString poznamka, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov) {
            // A missing key clears the reader and returns false. For example, a null faze with a
            // valid ip_adr goes through Clear, and none of the other arguments are stored.
            if (((faze == null) 
                        || faze.IsNull)) {
                this.Clear();
                return false;
            }
            if (((ip_adr == null) 
                        || ip_adr.IsNull)) {
                this.Clear();
                return false;
            }
            this.Data.faze = faze;
            this.Data.ip_adr = ip_adr;
            this.Data.nazev = nazev;
            this.Data.poznamka = poznamka;
            this.Data.aktivita = aktivita;
            this.Data.dat_zmena = dat_zmena;
            this.Data.zmenu_prov = zmenu_prov;
            this.m_bDataValid = true;
            return true;
        }
        
        // Selects a row by its two keys, reading it only when needed; the bool result reports
        // whether a valid row is held afterwards.
        public bool SetValidData(global::Telvovio.General.GString faze, global::Telvovio.General.GString ip_adr) {
            if (((faze == null) 
                        || faze.IsNull)) {
                this.Clear();
                return false;
            }
            if (((ip_adr == null) 
                        || ip_adr.IsNull)) {
                this.Clear();
                return false;
            }
            // Short-circuits when the valid row already has these keys, avoiding a read. Because
            // InternalSetData stores trimmed values, the comparison is against the trimmed form.
            if ((this.DataValid 
                        && (faze.Equals(this.Data.faze) 
                        && ip_adr.Equals(this.Data.ip_adr)))) {
                return true;
            }
            // The keyed read passes only the two key filters and leaves out GetFilters. The filter
            // properties, including the aktivita default of 100, therefore do not restrict a
            // lookup by key.
            global::Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable data = this.ReadDbDataFiltered(new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.faze, 
                            ((global::Telvovio.General.GBaseFilter<global::Telvovio.General.IGDbType>)(faze))), new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterGinssoz>(global::Telvovio.ControlsLogic.Interface.FilterGinssoz.ip_adr, 
                            ((global::Telvovio.General.GBaseFilter<global::Telvovio.General.IGDbType>)(ip_adr))));
            // The base class overload decides from the returned table whether a row was found and
            // loads it through InternalSetData.
            return this.SetValidData(data);
        }
        
        // Expects at least two entries in Dto key order, faze first and ip_adr second; a shorter
        // array makes the indexing throw, and any extra entries are ignored.
        public override void SetValidDataFromKeys(string[] keys) {
            this.SetValidData(global::Telvovio.General.GString.Parse(keys[0]), global::Telvovio.General.GString.Parse(keys[1]));
        }
        
        // The object passed in must be this reader's Dto, or the cast throws.
        public override object Verify(object o) {
            return this.Verify(((global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto)(o)));
        }
        
        // Selects the row matching the Dto's two keys and returns Data. The returned object is
        // this reader's own Dto, not o, and it holds freshly read values rather than the caller's
        // non-key fields.
        public virtual global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto Verify(global::Telvovio.ControlsLogic.Client.GReaderGinssoz.Dto o) {
            this.SetValidData(o.faze, o.ip_adr);
            return this.Data;
        }
        
        // A plain field holder for one row; the GKey attributes give the composite key order used
        // by SetValidDataFromKeys, with faze first and ip_adr at Order 1.
        public class Dto : global::Telvovio.General.IGDtoWithCompositeKey {
            
            /// <summary>
            /// No Order is given here, while ip_adr has Order 1; together with the keys[0] and
            /// keys[1] indexing, this places faze first in the key order.
            /// </summary>
            [global::Telvovio.General.GKeyAttribute()]
            public global::Telvovio.General.GString faze;
            
            [global::Telvovio.General.GKeyAttribute(Order=1)]
            public global::Telvovio.General.GString ip_adr;
            
            public global::Telvovio.General.GString nazev;
            
            public global::Telvovio.General.GString poznamka;
            
            public global::Telvovio.General.GInt16 aktivita;
            
            public global::Telvovio.General.GDateTime dat_zmena;
            
            public global::Telvovio.General.GString zmenu_prov;
        }
    }
}
#pragma warning restore 1591
