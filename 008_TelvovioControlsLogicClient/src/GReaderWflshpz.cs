/*
 * Loads one record at a time from a data source reached through a lazily created IGWflshpz object,
 * and keeps the current record in the nested Dto held by Data. Eight column filters, one per Dto
 * field, are packed into a GFilter array by GetFilters. Every read path (ReadDbData, both ReadData
 * variants and SetValidData by key) ends in ReadDbDataFiltered, which wraps the fetch in
 * OnDbReadStart and OnDbReadEnd. InternalSetData copies a fetched row into Data, while
 * SetValidData and CopyFrom fill Data directly and set the validity flag. Verify and
 * SetValidDataFromKeys look a record up by its ixs_hpz key.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;

using Telvovio.General;


using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using CSharp = Telvovio.ControlsLogic.Interface;
using Client = Telvovio.ControlsLogic.Client;
namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
                 /// Automaticky generovany read tabulky [WFLSHPZ] z databaze
                 /// </summary>
    [DataSource(typeof(CSharp.IGWflshpz), typeof(CSharp.GWflshpzDataSet.SeznamDataTable), typeof(FilterWflshpz))]
    [Field("ixs_hpz", IsKey = true)]
    [Field("nazev")]
    [Field("popis")]
    [Field("kod_stand_zak")]
    [Field("kod_dopln_slu")]
      [Field("aktivita")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]

    [Filter("ixs_hpz")]
    [Filter("nazev")]
    [Filter("popis")]
    [Filter("kod_stand_zak")]
    [Filter("kod_dopln_slu")]
      [Filter("aktivita", DefaultValue = 100)]
    [Filter("dat_zmena")]
    [Filter("zmenu_prov")]

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflshpz : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
     
        #region Public classes/Enums/Struct
      
        #region Dto informations
        /// <summary>
        /// Datova tridy pro prenos dat v ramci ApplicationServer
        /// </summary>
        public class Dto : IGDto
        {
                    /// <summary>
                    /// GKey marks ixs_hpz as the record key, and SetValidData treats a null or
                    /// IsNull value here as no record at all.
                    /// </summary>
                    [GKey]
                    public GString ixs_hpz;
                        public GString nazev;
                        public GString popis;
                        public GString kod_stand_zak;
                        public GString kod_dopln_slu;
                        public GInt16 aktivita;
                        public GDateTime dat_zmena;
                        public GString zmenu_prov;
                    }
        #endregion Dto informations
        #endregion Public classes/Enums/Struct

        #region Private properties
        /// <summary>
                 /// Reader
                 /// </summary>
        private CSharp.IGWflshpz m_Reader;
        /// <summary>
                 /// Reader
                 /// </summary>
        protected virtual CSharp.IGWflshpz Reader
        {
            get
            {
                // The reader is created through UserProcess on first access only. A subclass can
                // swap it through the setter, and assigning null makes the next get create a fresh
                // one.
                if (m_Reader == null)
                    m_Reader = (CSharp.IGWflshpz)UserProcess.CreateObject(typeof(CSharp.IGWflshpz));
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        #endregion Private properties

        #region Constructors and destructors
        /// <summary>
                 /// Konstruktor
                 /// </summary>
        public GReaderWflshpz(GUserProcess userProcess) : base(userProcess) { }
        #endregion Constructors and destructors

        #region Get properties
        /// <summary>
                 /// GetDto for dataport 
                 /// </summary>
        public override object GetDto()
        {
            // Returns the live Data object rather than a copy, so the caller and this reader share
            // the same Dto until InternalClear or CopyFrom replaces it.
            return this.Data;
        }
        #endregion Get properties

        #region Public Fields
    
        /// <summary>
        /// DtoData
        /// </summary>
        public Dto Data = new Dto();
                        /// <summary>
                        /// Each filter is built up front with no argument. The aktivita filter
                        /// below is the only one constructed with a value, 100, which matches the
                        /// DefaultValue on the class-level Filter attribute.
                        /// </summary>
                        private GBaseFilter<GString> m_FilterIxsHpz = new GBaseFilter<GString>();
                        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
                        private GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();
                        private GBaseFilter<GString> m_FilterKodStandZak = new GBaseFilter<GString>();
                        private GBaseFilter<GString> m_FilterKodDoplnSlu = new GBaseFilter<GString>();
        /// <summary>
        /// Hodnota filtru m_FilterAktivita
        /// </summary>
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
                        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
                        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        #endregion Public Fields
  
        #region Public properties
            /// <summary>
            /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
            /// </summary>
                        [Field(IsKey=true)]
            public GString IxsHpz
            {
                get
                {
                    // Reads from whatever record is currently in Data, through GString.Parse with
                    // a per-column size argument: 12 here and for zmenu_prov, 50 for nazev and
                    // both codes, and 100 for popis.
                    return GString.Parse(Data.ixs_hpz,12);
                }
            }
                    /// <summary>
                    /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
                    /// </summary>
                                [Field]
            public GString Nazev
            {
                get
                {
                    return GString.Parse(Data.nazev,50);
                }
            }
            /// <summary>
            /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
            /// </summary>
                        [Field]
            public GString Popis
            {
                get
                {
                    return GString.Parse(Data.popis,100);
                }
            }
            /// <summary>
            /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
            /// </summary>
                        [Field]
            public GString KodStandZak
            {
                get
                {
                    return GString.Parse(Data.kod_stand_zak,50);
                }
            }
            /// <summary>
            /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
            /// </summary>
                        [Field]
            public GString KodDoplnSlu
            {
                get
                {
                    return GString.Parse(Data.kod_dopln_slu,50);
                }
            }
            /// <summary>
            /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
            /// </summary>
                        [Field]
            public GInt16 Aktivita
            {
                get
                {
                    // The numeric and date getters call Parse without a size argument, unlike the
                    // string getters.
                    return GInt16.Parse(Data.aktivita);
                }
            }
            /// <summary>
            /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
            /// </summary>
                        [Field]
            public GDateTime DatZmena
            {
                get
                {
                    return GDateTime.Parse(Data.dat_zmena);
                }
            }
            /// <summary>
            /// Pomocné proměnné pro uložení hodnoty atributu pro porovnání s daty
            /// </summary>
                        [Field]
            public GString ZmenuProv
            {
                get
                {
                    return GString.Parse(Data.zmenu_prov,12);
                }
            }
        #endregion Public properties

        #region Public methods

        /// <summary>
                 /// Clear all values
                 /// </summary>
        protected override void InternalClear()
        {
            // Replaces Data instead of resetting its fields, so an object handed out earlier by
            // GetDto or Verify keeps the old values.
            this.Data = new Dto();
        }
        #region Filter
    
        #region Filter attributes
        [Filter(FilterColumn = "ixs_hpz")]
        public GBaseFilter<GString> FilterIxsHpz
        {
            get { return m_FilterIxsHpz; }
            // The setter stores the value only after passing it through CheckNullFilter, and every
            // other filter setter does the same.
            set { m_FilterIxsHpz = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "popis")]
        public GBaseFilter<GString> FilterPopis
        {
            get { return m_FilterPopis; }
            set { m_FilterPopis = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "kod_stand_zak")]
        public GBaseFilter<GString> FilterKodStandZak
        {
            get { return m_FilterKodStandZak; }
            set { m_FilterKodStandZak = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "kod_dopln_slu")]
        public GBaseFilter<GString> FilterKodDoplnSlu
        {
            get { return m_FilterKodDoplnSlu; }
            set { m_FilterKodDoplnSlu = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            // This is the only filter whose default already holds a value (100), so a reader used
            // without changes already carries an aktivita condition into ReadDbData, ReadData and
            // CreateRequest.
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena
        {
            get { return m_FilterDatZmena; }
            set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv
        {
            get { return m_FilterZmenuProv; }
            set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
        }
        #endregion Filter attributes
        #region Filter methods
        protected virtual GFilter<FilterWflshpz>[] GetFilters()
        {
            // Builds a new array on each call from the current filter properties. Reassigning a
            // property therefore affects later calls but not arrays already handed out.
            return new GFilter<FilterWflshpz>[] {
                                                      new GFilter<FilterWflshpz, GString>(FilterWflshpz.ixs_hpz, this.FilterIxsHpz),
                                                      new GFilter<FilterWflshpz, GString>(FilterWflshpz.nazev, this.FilterNazev),
                                                      new GFilter<FilterWflshpz, GString>(FilterWflshpz.popis, this.FilterPopis),
                                                      new GFilter<FilterWflshpz, GString>(FilterWflshpz.kod_stand_zak, this.FilterKodStandZak),
                                                      new GFilter<FilterWflshpz, GString>(FilterWflshpz.kod_dopln_slu, this.FilterKodDoplnSlu),
                                                      new GFilter<FilterWflshpz, GInt16>(FilterWflshpz.aktivita, this.FilterAktivita),
                                                      new GFilter<FilterWflshpz, GDateTime>(FilterWflshpz.dat_zmena, this.FilterDatZmena),
                                                      new GFilter<FilterWflshpz, GString>(FilterWflshpz.zmenu_prov, this.FilterZmenuProv),
                                                  };
        }
        public override IGAppLogicDataRequest CreateRequest()
        {
            // The request takes a snapshot of the filters as they are now. ReadData(request) later
            // reads with exactly these filters, whatever the reader's properties hold at that
            // point.
            return new GAppLogicDataRequest<GFilter<FilterWflshpz>>()
            {
                Filters = this.GetFilters()
            };
        }

        

        /// <summary>
        /// Ctení dat z db
        /// </summary>
        /// <returns>Vraci data DataTable</returns>
        protected override DataTable ReadDbData()
        {
            // The base read path uses only the property filters and adds no extra conditions.
            return ReadDbDataFiltered(GetFilters());
        }
        #endregion Filter methods
        #endregion Filter


        #region Table methods


         /// <summary>
         /// Ctení dat z db
         /// </summary>
         /// <returns>Vraci data datasetu</returns>
        public GWflshpzDataSet.SeznamDataTable ReadData(params GFilter<FilterWflshpz>[] filters)
        {
            // Caller filters are merged with the property filters through JoinFilters, so the
            // defaults, including the aktivita one, take part in the read together with the extra
            // conditions.
            return ReadDbDataFiltered(GFilter<FilterWflshpz>.JoinFilters(GetFilters(),filters));
        }
     
        /// <summary>
        /// Ctení dat z db
        /// </summary>
        /// <returns>Vraci data DataTable</returns>
        protected virtual GWflshpzDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflshpz>[] filters)
        {
            try
            {
                // OnDbReadStart runs before the fetch and OnDbReadEnd runs in finally, so the end
                // hook fires even when GetData throws.
                OnDbReadStart();
                // Shrink is applied to the filter array before it reaches GetData, and the typed
                // table from the reader is returned unchanged.
                return this.Reader.GetData(filters.Shrink());
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }

        /// <summary>
        /// Reader a data
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            // Any request that is not a GAppLogicDataRequest<GFilter<FilterWflshpz>> makes this
            // cast throw InvalidCastException.
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflshpz>>)c);
        }
        /// <summary>
        /// Reader a data
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflshpz>> c)
        {
            // Reads with the request's own filters, converts the rows to a Dto list through
            // GDtoConverter, and wraps that list together with the original request.
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        #endregion Table methods
    
        #region Specific methods for Data set
        /// <summary>
                 /// Naplneni promennych z Data Row
                 /// </summary>
                 /// <param name="row"></param>
        protected override void InternalSetData(DataRow row)
        {
            // A row that is not a SeznamRow makes this cast throw InvalidCastException.
            CSharp.GWflshpzDataSet.SeznamRow dsrow = (CSharp.GWflshpzDataSet.SeznamRow)row;

                        // The string columns are taken through Trimmed, while aktivita and
                        // dat_zmena are copied as they are.
                        this.Data.ixs_hpz = dsrow.ixs_hpz.Trimmed;
                        this.Data.nazev = dsrow.nazev.Trimmed;
                        this.Data.popis = dsrow.popis.Trimmed;
                        this.Data.kod_stand_zak = dsrow.kod_stand_zak.Trimmed;
                        this.Data.kod_dopln_slu = dsrow.kod_dopln_slu.Trimmed;
                        this.Data.aktivita = dsrow.aktivita;
                        this.Data.dat_zmena = dsrow.dat_zmena;
                        this.Data.zmenu_prov = dsrow.zmenu_prov.Trimmed;
                    }
        #endregion Specific methods for Data set

        #region Copy
    


        /// <summary>
                 /// Kopirovani dat z ReaderuWflshpz
                 /// </summary>
        public void CopyFrom( GReaderWflshpz from)
        {
            // DeepClone keeps the two readers from sharing one Dto. The validity flag comes from
            // the source, so a copy of a reader with no loaded record stays invalid. Filters are
            // not copied.
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        #endregion//Copy --------------------------------------------------------      

  
        #region Set Validní Data
            
        #region Data pro ReaderWflshpz
        public bool SetValidData(GString ixs_hpz, GString nazev, GString popis, GString kod_stand_zak, GString kod_dopln_slu, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
        {
            // A missing key clears the reader through base.Clear and returns false, and all the
            // other arguments are ignored.
            if (ixs_hpz == null || ixs_hpz.IsNull)
            {
                base.Clear();
                return false;
            }
            // Values are stored exactly as passed, without the trimming that InternalSetData
            // applies to rows read from the source.
            this.Data.ixs_hpz = ixs_hpz;
            this.Data.nazev = nazev;
            this.Data.popis = popis;
            this.Data.kod_stand_zak = kod_stand_zak;
            this.Data.kod_dopln_slu = kod_dopln_slu;
            this.Data.aktivita = aktivita;
            this.Data.dat_zmena = dat_zmena;
            this.Data.zmenu_prov = zmenu_prov;
    
            // The reader is marked valid with no read at all, so the data is only as correct as
            // the arguments.
            this.m_bDataValid = true;
            return true;
        }
         /// <summary>
             /// Nastaveni dat podle parametru
             /// </summary>
        public bool SetValidData(GString ixs_hpz)
        {
            if (ixs_hpz == null || ixs_hpz.IsNull)
            {
                base.Clear();
                return false;
            }

            // This is a cache check. If a valid record with an equal key is already loaded, no
            // read happens, so calling SetValidData(k) twice in a row reads only once.
            if (this.m_bDataValid && ixs_hpz.Equals(this.Data.ixs_hpz))
            {
                return true;
            }

            // Reads with the key filter alone, not with GetFilters, so the aktivita default and
            // any other property filters do not apply to this lookup.
            CSharp.GWflshpzDataSet.SeznamDataTable dt = ReadDbDataFiltered(
                         new GFilter<FilterWflshpz>(FilterWflshpz.ixs_hpz, ixs_hpz));

                
            // The fetched table goes to the SetValidData overload that takes a table, and its
            // result is returned as is.
            return SetValidData(dt);
        }
        #endregion Data pro ReaderWflshpz
        /// <summary>
        /// Nastaveni dat podle klicu
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            // Only keys[0] is used, as the ixs_hpz value. An empty array throws
            // IndexOutOfRangeException, and any further elements are ignored.
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion Nastav nastav Data

        #region ApplicationInterface
        /// <summary>
        /// prevod objektu na datovy model
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public override object Verify(object o)
        {
           
            // An argument that is not a Dto makes this cast throw InvalidCastException.
            return Verify((Dto)o);
        }

        /// <summary>
        /// Nahrazeni vnitrni ixs reference externi
        /// ve spravnem modelu
        /// </summary>
        /// <param name="o">externí identifikace</param>
        /// <returns></returns>
        public virtual Dto Verify(Dto o)
        {
            
            // Loads the record whose key matches the incoming Dto. The bool result is not passed
            // on, and the other fields of o are not used.
            SetValidData(o.ixs_hpz);

            // Returns this reader's own Data rather than o, so the caller gets the record as
            // loaded by key, shared with this reader.
            return Data;
        }
        #endregion ApplicationInterface
        #endregion Public methods
    }
}
