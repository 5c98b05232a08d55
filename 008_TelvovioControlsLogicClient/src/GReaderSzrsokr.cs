using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client {
    /// <summary>
    /// Centrální třída, která obsluhuje načítání z tady SZRSOKR v koordinaci s třídou SZRSOKR
    /// </summary>
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGSzrsokr), typeof(GSzrsokrDataSet.SeznamDataTable), typeof(FilterSzrsokr))]
    [Field("okres_kod", IsKey = true)]
    [Field("okres_nazev", 31850105, 100)]
    [Field("vusc_kod")]
    [Field("aktivita")]
    [Filter("okres_kod")]
    [Filter("okres_nazev")]
    [Filter("vusc_kod")]
    [Filter("aktivita", DefaultValue = 100)]
    public class GReaderSzrsokr: GDataReader, ELDENIAClientGenerator482 {

        private IGSzrsokr m_Reader = null;

        protected virtual IGSzrsokr Reader {
            get {
                if(m_Reader == null) {
                    m_Reader = (IGSzrsokr)UserProcess.CreateObject(typeof(IGSzrsokr));
                };
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }

        public GReaderSzrsokr(GUserProcess userProcess) : base(userProcess) {
        }

        /// <summary>
        /// Struktura dat s typovými daty.
        /// </summary>
        public class Dto: IGDto {
            [GKey]
            public GInt16 okres_kod;
            public GString okres_nazev;
            public GInt16 vusc_kod;
            public GInt16 aktivita;
        }

        /// <summary>
        /// Proměnná obsahující data načtena z databáze
        /// </summary>
        public Dto Data = new Dto();

        public override object GetDto() {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 OkresKod { get { return GInt16.Parse(Data.okres_kod, true); } }
        [Field]
        public GString OkresNazev { get { return GString.Parse(Data.okres_nazev, 65535, true); } }
        [Field]
        public GInt16 VuscKod { get { return GInt16.Parse(Data.vusc_kod, true); } }
        [Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

        protected override void InternalClear() {
            Data = new Dto();
        }

        // Filtry pro čtení

        private GBaseFilter<GInt16> m_FilterOkresKod = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterOkresNazev = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterVuscKod = new GBaseFilter<GInt16>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        [Filter(FilterColumn = "okres_kod")]
        public GBaseFilter<GInt16> FilterOkresKod {
            get { return m_FilterOkresKod; }
            set { m_FilterOkresKod = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "okres_nazev")]
        public GBaseFilter<GString> FilterOkresNazev {
            get { return m_FilterOkresNazev; }
            set { m_FilterOkresNazev = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "vusc_kod")]
        public GBaseFilter<GInt16> FilterVuscKod {
            get { return m_FilterVuscKod; }
            set { m_FilterVuscKod = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }
        protected virtual GFilter<FilterSzrsokr>[] GetFilters() {
            return new GFilter<FilterSzrsokr>[] { 
                 new GFilter<FilterSzrsokr, GInt16>(FilterSzrsokr.okres_kod, FilterOkresKod)
                ,new GFilter<FilterSzrsokr, GString>(FilterSzrsokr.okres_nazev, FilterOkresNazev)
                ,new GFilter<FilterSzrsokr, GInt16>(FilterSzrsokr.vusc_kod, FilterVuscKod)
                ,new GFilter<FilterSzrsokr, GInt16>(FilterSzrsokr.aktivita, FilterAktivita)
            };
        }
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterSzrsokr>> { Filters = GetFilters() };
        }

        // Vlastní funkce pro čtení dat

        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Funkce pro načtení dat z databáze. Pokud je zadán filtr, tak stáhne pouze odpovídající záznamy, jinak celou tabulku. Nutno použít pro Dictionary. 
        /// </summary>
        public GSzrsokrDataSet.SeznamDataTable ReadData(params GFilter<FilterSzrsokr>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterSzrsokr>.JoinFilters(GetFilters(), filters));
        }
        protected virtual GSzrsokrDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSzrsokr>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GAppLogicDataRequest<GFilter<FilterSzrsokr>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSzrsokr>> c) {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        // Vlastní funkce pro čtení dat
            //Metoda, která po úspěšném načtení záznamu nastaví jeho data
            protected override void InternalSetData(DataRow row) {
                GSzrsokrDataSet.SeznamRow r = (GSzrsokrDataSet.SeznamRow)row;
                Data.okres_kod = r.okres_kod;
                Data.okres_nazev = r.okres_nazev.Trimmed;
                Data.vusc_kod = r.vusc_kod;
                Data.aktivita = r.aktivita;

            }

        // Pomocné funkce

        /// <summary>
        /// Funkce pro skopírování cache z GReader z jiné čtečky, pokud je stejná struktura. Překládá typy do lokálních typů objektu.
        /// </summary>
        public void CopyFrom(GReaderSzrsokr from) {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastaví obsah třídy podle zadané filtrace pro čtení
        /// </summary>
        public bool SetValidData(
                GInt16 okres_kod,
                GString okres_nazev,
                GInt16 vusc_kod,
                GInt16 aktivita
        ) {
            if(okres_kod == null || okres_kod.IsNull) { Clear(); return false; }

            Data.okres_kod = okres_kod;
            Data.okres_nazev = okres_nazev;
            Data.vusc_kod = vusc_kod;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Funkce pro načtení dat podle klíče
        /// </summary>
        public bool SetValidData (
                GInt16 okres_kod) {
            // Kontrola, jeslti se nečte zbytečně znova totožný záznam
            if(okres_kod == null || okres_kod.IsNull) { Clear(); return false; }
            if(DataValid && okres_kod.Equals(Data.okres_kod)) { return true; }
            GSzrsokrDataSet.SeznamDataTable dataTable = ReadDbDataFiltered(FilterSzrsokr.okres_kod.FilterEqual(okres_kod));
            return SetValidData(dataTable);
        }

        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }
        public override object Verify(object o) {
            return Verify((Dto)o);
        }
        public virtual Dto Verify(Dto o) {
            SetValidData(o.okres_kod);
            return Data;
        }
    }
}
