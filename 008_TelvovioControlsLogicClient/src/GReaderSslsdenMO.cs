/*
 * Reads one list through a service that is created on first use and keeps the current row in a
 * Dto. Filter properties hold the query conditions. GetFilters turns them into one array, which
 * ReadDbData, the ReadData overloads and CreateRequest all use. Every read goes through
 * ReadDbDataFiltered, which wraps the service call in OnDbReadStart and OnDbReadEnd. Rows enter
 * Data through InternalSetData or the SetValidData overloads. SetValidData(sslden) and Verify look
 * a row up by its key, sslden.
 */
using Telvovio.General;
namespace Telvovio.ControlsLogic.Client
{
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.64.0.0")]
    [global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(global::Telvovio.ControlsLogic.Interface.IGSslsdenMO), typeof(global::Telvovio.ControlsLogic.Interface.GSslsdenMODataSet.SeznamDataTable), typeof(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO))]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("sslden", IsKey=true)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zkratka", 31850255, 100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_den_cj")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("sslden")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zkratka")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_den_cj")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("StupenUtajeniId", FilterType=typeof(global::Telvovio.General.GInt16))]
    public class GReaderSslsdenMO : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        // Cache for the service behind Reader; it stays null until the first get of Reader.
        private global::Telvovio.ControlsLogic.Interface.IGSslsdenMO m_Reader;
        protected virtual new global::Telvovio.ControlsLogic.Interface.IGSslsdenMO Reader
        {
            get
            {
                // The service is built through UserProcess only when the cache is empty, so
                // setting Reader to null makes the next read create a fresh one.
                if(this.m_Reader == null)
                {
                    this.m_Reader = (global::Telvovio.ControlsLogic.Interface.IGSslsdenMO)this.UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGSslsdenMO));
                }
                return this.m_Reader;
            }
            set
            {
                this.m_Reader = value;
            }
        }
        // Holds the current row. InternalClear and CopyFrom replace this object rather than
        // changing its fields, so any reference to an older Data goes stale after those calls.
        public GReaderSslsdenMO.Dto Data = new GReaderSslsdenMO.Dto();
        public GReaderSslsdenMO(global::Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        // Returns the live Data object itself, not a copy, so a caller that changes it changes
        // this reader's row.
        public override object GetDto()
        {
            return this.Data;
        }
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public global::Telvovio.General.GString Sslden
        {
            get
            {
                // Each column getter parses a new value from the Dto field on every call; the
                // string getters pass 7, 254 and 10 for sslden, nazev and zkratka.
                return global::Telvovio.General.GString.Parse(this.Data.sslden, 7, true);
            }
        }
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GInt16 Aktivita
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.aktivita, true);
            }
        }
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GString Nazev
        {
            get
            {
                return global::Telvovio.General.GString.Parse(this.Data.nazev, 254, true);
            }
        }
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GString Zkratka
        {
            get
            {
                return global::Telvovio.General.GString.Parse(this.Data.zkratka, 10, true);
            }
        }
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public global::Telvovio.General.GInt16 PrizDenCj
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.priz_den_cj, true);
            }
        }
        protected override void InternalClear()
        {
            // Clearing swaps in a new empty Dto, so every field goes back to its default rather
            // than keeping the last row.
            this.Data = new GReaderSslsdenMO.Dto();
        }
        // Filter fields start as empty filters, except aktivita, so a reader fresh from the
        // constructor sends a condition only on that column.
        global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterSslden = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sslden")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterSslden
        {
            get
            {
                return this.m_FilterSslden;
            }
            set
            {
                // Every filter setter stores what CheckNullFilter returns for the value rather
                // than the value itself; a new filter should keep the same pattern so GetFilters
                // sees it the same way.
                this.m_FilterSslden = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        // Preset to the single value 100, matching DefaultValue=100 on the class-level aktivita
        // filter attribute. Unless a caller replaces it, every read built from GetFilters carries
        // this aktivita condition.
        global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterAktivita = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>(new global::Telvovio.General.GInt16[] {
                    ((global::Telvovio.General.GInt16)(100))});
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterAktivita
        {
            get
            {
                return this.m_FilterAktivita;
            }
            set
            {
                this.m_FilterAktivita = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterNazev = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterNazev
        {
            get
            {
                return this.m_FilterNazev;
            }
            set
            {
                this.m_FilterNazev = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterZkratka = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zkratka")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterZkratka
        {
            get
            {
                return this.m_FilterZkratka;
            }
            set
            {
                this.m_FilterZkratka = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizDenCj = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_den_cj")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizDenCj
        {
            get
            {
                return this.m_FilterPrizDenCj;
            }
            set
            {
                this.m_FilterPrizDenCj = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        // StupenUtajeniId is a filter only: it has no Dto field, column getter or row mapping, so
        // it narrows reads without ever appearing in Data.
        global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterStupenUtajeniId = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="StupenUtajeniId")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterStupenUtajeniId
        {
            get
            {
                return this.m_FilterStupenUtajeniId;
            }
            set
            {
                this.m_FilterStupenUtajeniId = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }
        // Builds a new array from the current property values on each call, always six entries in
        // fixed order, so a filter changed between reads takes effect on the next read.
        protected virtual global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>[] GetFilters()
        {
            return new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>[] {
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO,global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO.@sslden, this.FilterSslden),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO,global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO.@aktivita, this.FilterAktivita),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO,global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO.@nazev, this.FilterNazev),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO,global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO.@zkratka, this.FilterZkratka),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO,global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO.@priz_den_cj, this.FilterPrizDenCj),
                    new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO,global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO.@StupenUtajeniId, this.FilterStupenUtajeniId)};
        }
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            // The request holds the filters as they stand at this call; later changes to the
            // filter properties do not reach a request that already exists.
            return new global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>>() {
                        Filters = this.GetFilters()};
        }
        protected override global::System.Data.DataTable ReadDbData()
        {
            // Uses only the reader's own filter properties, including the default aktivita filter.
            return this.ReadDbDataFiltered(this.GetFilters());
        }
        public global::Telvovio.ControlsLogic.Interface.GSslsdenMODataSet.SeznamDataTable ReadData(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>[] filters)
        {
            // Passes the reader's own filters and the caller's extra filters together through
            // JoinFilters, so the extra ones are added to the property filters and do not replace
            // them.
            return this.ReadDbDataFiltered(global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>.JoinFilters(this.GetFilters(), filters));
        }
        protected virtual global::Telvovio.ControlsLogic.Interface.GSslsdenMODataSet.SeznamDataTable ReadDbDataFiltered(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>[] filters)
        {
            try
            {
                // OnDbReadStart runs before Reader is first touched, and OnDbReadEnd sits in the
                // finally block. So a failure while creating the service or inside GetData still
                // reaches OnDbReadEnd before the exception leaves the method.
                this.OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
        {
            // The cast throws InvalidCastException for any request whose filter type differs from
            // the one CreateRequest builds here.
            return this.ReadData(((global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>>)(c)));
        }
        public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<GReaderSslsdenMO.Dto> ReadData(global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>> c)
        {
            // The answer wraps the original request together with the rows converted into a Dto
            // list, so the caller gets back the request it sent.
            return new global::Telvovio.General.ApplicationInterface.GAppLogicData<GReaderSslsdenMO.Dto>(c, global::Telvovio.General.GDtoConverter.ToDtoList<GReaderSslsdenMO.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        protected override void InternalSetData(global::System.Data.DataRow row)
        {
            // The cast fails for any row that does not come from this reader's own table type.
            global::Telvovio.ControlsLogic.Interface.GSslsdenMODataSet.SeznamRow r = ((global::Telvovio.ControlsLogic.Interface.GSslsdenMODataSet.SeznamRow)(row));
            // Strings from a database row are stored trimmed. The five-argument SetValidData
            // stores its strings exactly as given.
            this.Data.sslden = r.sslden.Trimmed;
            this.Data.aktivita = r.aktivita;
            this.Data.nazev = r.nazev.Trimmed;
            this.Data.zkratka = r.zkratka.Trimmed;
            this.Data.priz_den_cj = r.priz_den_cj;
        }
        public void CopyFrom(GReaderSslsdenMO from)
        {
            // A deep clone keeps the two readers from sharing one Dto. The validity flag is copied
            // too, so the copy counts as valid exactly when the source does.
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        public bool SetValidData(global::Telvovio.General.GString sslden, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString nazev, global::Telvovio.General.GString zkratka, global::Telvovio.General.GInt16 priz_den_cj)
        {
            // A null or IsNull key clears the reader and returns false, and the other four
            // arguments are ignored.
            if(((sslden == null) 
                        || sslden.IsNull))
            {
                this.Clear();
                return false;
            }
            this.Data.sslden = sslden;
            this.Data.aktivita = aktivita;
            this.Data.nazev = nazev;
            this.Data.zkratka = zkratka;
            this.Data.priz_den_cj = priz_den_cj;
            // Marks the data valid without any read, so the values are not checked against the
            // database.
            this.m_bDataValid = true;
            return true;
        }
        public bool SetValidData(global::Telvovio.General.GString sslden)
        {
            if(((sslden == null) 
                        || sslden.IsNull))
            {
                this.Clear();
                return false;
            }
            // Skips the database when the same key is already loaded: calling twice with the same
            // sslden reads only once.
            if((this.DataValid 
                        && sslden.Equals(this.Data.sslden)))
            {
                return true;
            }
            // This lookup filters on sslden alone and does not go through GetFilters. So the
            // default aktivita filter of 100 and any other filter property do not apply to a key
            // lookup.
            global::Telvovio.ControlsLogic.Interface.GSslsdenMODataSet.SeznamDataTable table = this.ReadDbDataFiltered(new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO>(global::Telvovio.ControlsLogic.Interface.FilterSslsdenMO.@sslden, sslden));
            // The table goes to the DataTable overload of SetValidData, whose result becomes this
            // method's result.
            return this.SetValidData(table);
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            // Only keys[0] is used and any further keys are ignored; an empty array throws
            // IndexOutOfRangeException.
            this.SetValidData(global::Telvovio.General.GString.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return this.Verify(((GReaderSslsdenMO.Dto)(o)));
        }
        public virtual GReaderSslsdenMO.Dto Verify(GReaderSslsdenMO.Dto o)
        {
            // The bool from SetValidData is dropped, so callers learn the outcome only from the
            // Data returned. A null o throws NullReferenceException here.
            this.SetValidData(o.sslden);
            return this.Data;
        }
        // The Dto for one row. The GKey mark on sslden matches the IsKey marks on the class
        // attribute and on Sslden; only sslden drives the key lookups.
        public class Dto : global::Telvovio.General.IGDto
        {
            [global::Telvovio.General.GKey()]
            public global::Telvovio.General.GString sslden;
            public global::Telvovio.General.GInt16 aktivita;
            public global::Telvovio.General.GString nazev;
            public global::Telvovio.General.GString zkratka;
            public global::Telvovio.General.GInt16 priz_den_cj;
        }
    }
}
