/*
 * Reads a list of records keyed by `ico` through a server interface, applies optional per-column
 * filters, and holds one selected record as this object's current value. The four filter
 * properties are turned into filter objects by GetFilters and used by requests and database reads.
 * ReadDbDataFiltered wraps every read in OnDbReadStart/OnDbReadEnd and passes the filters to the
 * `Reader` object, which is created on first use. InternalSetData copies a row into the `Data`
 * DTO, and the typed properties parse their values back out of it. SetValidData either accepts
 * values directly or looks up the key through a filtered read.
 */
using Telvovio.General;
namespace Telvovio.ControlsLogic.Client
{
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(global::Telvovio.ControlsLogic.Interface.IGEkosico), typeof(global::Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable), typeof(global::Telvovio.ControlsLogic.Interface.FilterEkosico))]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ico", 31850009, 100, IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_org")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 31850004, 100)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_esu")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ico")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_org")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_esu")]
    public class GReaderEkosico : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        /// <summary>
        /// Cached interface object, null until the first `Reader` get or an explicit set.
        /// </summary>
        private global::Telvovio.ControlsLogic.Interface.IGEkosico m_Reader;
        /// <summary>
        /// Created on first access through UserProcess.CreateObject. Setting null makes the next
        /// get create a fresh instance.
        /// </summary>
        protected virtual global::Telvovio.ControlsLogic.Interface.IGEkosico Reader
        {
            get
            {
                if (((m_Reader == null)))
                {
                    m_Reader = ((global::Telvovio.ControlsLogic.Interface.IGEkosico)(UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGEkosico))));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

       
        /// <summary>
        /// Current record. InternalClear and CopyFrom replace the instance instead of changing its
        /// fields, so a reference taken earlier keeps the old values.
        /// </summary>
        public GReaderEkosico.Dto Data = new GReaderEkosico.Dto();
        /// <summary>
        /// Each filter starts as a new, empty filter object, so GetFilters can read the properties
        /// before any setter has run.
        /// </summary>
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIco = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterTypOrg = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterNazev = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxsEsu = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

        public GReaderEkosico(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess)
        {
        }

        /// <summary>
        /// Returns the live `Data` instance, not a copy, so changes made by the caller change this
        /// reader's state.
        /// </summary>
        public override System.Object GetDto()
        {
            return this.Data;
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
        public Telvovio.General.GString Ico
        {
            get
            {
                // Parsed from `Data` on every call, so this reflects the current record right
                // after SetValidData or InternalSetData. The length argument used here is 10,
                // while Nazev uses 100 and IxsEsu uses 12.
                return Telvovio.General.GString.Parse(this.Data.ico, ((ushort)(10)), true);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GInt16 TypOrg
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.typ_org, true);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GString Nazev
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.nazev, ((ushort)(100)), true);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GString IxsEsu
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.ixs_esu, ((ushort)(12)), true);
            }
        }

        /// <summary>
        /// Swaps in a new empty Dto, which discards all four values at once.
        /// </summary>
        protected override void InternalClear()
        {
            this.Data = new GReaderEkosico.Dto();
        }

        /// <summary>
        /// The FilterColumn names of the four filter properties match the field names declared in
        /// the class-level attributes.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ico")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIco
        {
            get
            {
                return this.m_FilterIco;
            }
            set
            {
                // The setter stores whatever CheckNullFilter returns, not the raw value it was
                // given.
                this.m_FilterIco = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="typ_org")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterTypOrg
        {
            get
            {
                return this.m_FilterTypOrg;
            }
            set
            {
                this.m_FilterTypOrg = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterNazev
        {
            get
            {
                return this.m_FilterNazev;
            }
            set
            {
                this.m_FilterNazev = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_esu")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxsEsu
        {
            get
            {
                return this.m_FilterIxsEsu;
            }
            set
            {
                this.m_FilterIxsEsu = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        /// <summary>
        /// Builds the filters in a fixed order (ico, typ_org, nazev, ixs_esu) from the property
        /// values at call time. A filter changed after a request was created is therefore not seen
        /// by that request.
        /// </summary>
        protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>[] GetFilters()
        {
            return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>[] {
                    new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterEkosico.ico, this.FilterIco),
                    new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterEkosico.typ_org, this.FilterTypOrg),
                    new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterEkosico.nazev, this.FilterNazev),
                    new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterEkosico.ixs_esu, this.FilterIxsEsu)};
        }

        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            // The request carries a snapshot array of the current filters, built once here.
            return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>>() {Filters = GetFilters()};
        }

        protected override global::System.Data.DataTable ReadDbData()
        {
            // Uses only the filters set on the properties. No extra conditions are added.
            return ReadDbDataFiltered(GetFilters());
        }

        /// <summary>
        /// Joins the property filters with the caller's extra filters. Called with no arguments,
        /// `filters` is an empty array and only the property filters apply.
        /// </summary>
        public Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>.JoinFilters(GetFilters(), filters));
        }

        protected virtual Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>[] filters)
        {
            // The finally block makes OnDbReadEnd run even when GetData throws, so start and end
            // calls stay paired.
            try {
                this.OnDbReadStart();
                // The filter array goes through Shrink before it reaches the interface's GetData.
                return Reader.GetData(filters.Shrink());
            }
            finally {
                this.OnDbReadEnd();
            }
        }

        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
        {
            // Explicit cast: a request of any other type throws InvalidCastException. A null
            // request passes the cast and then fails when `c.Filters` is read.
            return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>>)c);
        }

        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GReaderEkosico.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>> c)
        {
        	// Turns the returned table into a list of Dto objects and pairs it with the request it
        	// answers.
        	return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderEkosico.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<GReaderEkosico.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(global::System.Data.DataRow row)
        {
            // The cast requires a row from the Seznam table. A row from any other table throws
            // InvalidCastException.
            Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamRow SeznamRow = ((global::Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamRow)(row));
            // The three string columns are stored with their `Trimmed` value. `typ_org` is copied
            // unchanged.
            this.Data.ico = SeznamRow.ico.Trimmed;
            this.Data.typ_org = SeznamRow.typ_org;
            this.Data.nazev = SeznamRow.nazev.Trimmed;
            this.Data.ixs_esu = SeznamRow.ixs_esu.Trimmed;
        }

        public void CopyFrom(GReaderEkosico from)
        {
            // Deep-clones so the two readers never share one Dto, then takes over the source's
            // validity flag as well.
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }


        /// <summary>
        /// Sets the record from values without any database read. A null `ico`, or one whose IsNull
        /// is set, clears the reader and returns false. The other three arguments are stored as
        /// given, even if null.
        /// </summary>
        public bool SetValidData(Telvovio.General.GString ico, Telvovio.General.GInt16 typ_org, Telvovio.General.GString nazev, Telvovio.General.GString ixs_esu)
        {
            if (((ico == null) || ico.IsNull))
            {
                Clear();
                return false;
            }
            Data.ico = ico;
            Data.typ_org = typ_org;
            Data.nazev = nazev;
            Data.ixs_esu = ixs_esu;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(Telvovio.General.GString ico)
        {
            if (((ico == null) || ico.IsNull))
            {
                Clear();
                return false;
            }
            // Skips the read when the reader is already valid for this key. For example, if the
            // reader is valid with ico "A", calling SetValidData("A") again returns true without
            // calling the server.
            if ((DataValid && ico.Equals(Data.ico)))
            {
                return true;
            }
            // Looks up the record with a single ico filter. The filters set on the properties are
            // not applied to this lookup.
            Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable dt = this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosico>(Telvovio.ControlsLogic.Interface.FilterEkosico.ico, ico));
            return SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            // Uses only the first key. An empty array throws IndexOutOfRangeException.
            this.SetValidData(Telvovio.General.GString.Parse(keys[0]));
        }


        public override object Verify(object o)
        {
            // A non-Dto argument throws InvalidCastException here.
            return this.Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            // Only `o.ico` is used. Its other fields are ignored, and the result is this reader's
            // `Data` after the lookup, not `o`.
            SetValidData(o.ico);
            return this.Data;
        }


        /// <summary>
        /// Passes the call to the interface object, creating it first if needed, and does not
        /// change `Data` or the validity flag.
        /// </summary>
        [global::Telvovio.General.ApplicationClient.GDataReader.PropagateAttribute()]
        public Telvovio.General.GString NazevIco(Telvovio.General.GString ico)
        {
            return Reader.NazevIco(ico);
        }


        /// <summary>
        /// Plain field container that holds one record. `ico` is marked with GKeyAttribute as the
        /// key field.
        /// </summary>
        public class Dto : Telvovio.General.IGDto
        {
            [Telvovio.General.GKeyAttribute()]
            public Telvovio.General.GString ico;
            public Telvovio.General.GInt16 typ_org;
            public Telvovio.General.GString nazev;
            public Telvovio.General.GString ixs_esu;
        }
    }
}
