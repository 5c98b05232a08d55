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
    /// Centrální třída, která obsluhuje načítání z databázové tabulky SZRS_AGE v koordinaci s třídou SZRS_AGE
    /// </summary>
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGSzrsage), typeof(GSzrsageDataSet.SeznamDataTable), typeof(FilterSzrsage))]
    [Field("agenda", 31850102, 50, IsKey = true)]
    [Field("nazev", 31850004, 100)]
    [Field("aktivita")]
    [Field("poznamka")]
    [Field("ur_pri")]
    [Field("s_prist_rob")]
    [Filter("agenda")]
    [Filter("nazev")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("ur_pri")]
    [Filter("ixs_fun", FilterType = typeof(GString))]
    [Filter("faze", FilterType = typeof(GString))]
    [Filter("ixs_typ", FilterType = typeof(GString))]
    [Filter("ixp_den", FilterType = typeof(GString))]
    [Filter("typ_phl", FilterType = typeof(GString))]
    public class GReaderSzrsage: GDataReader, ELDENIAClientGenerator482 {

        private IGSzrsage m_Reader = null;

        protected virtual IGSzrsage Reader {
            get {
                if(m_Reader == null) {
                    m_Reader = (IGSzrsage)UserProcess.CreateObject(typeof(IGSzrsage));
                };
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }

        public GReaderSzrsage(GUserProcess userProcess) : base(userProcess) {
        }

        /// <summary>
        /// Struktura dat s typovými daty.
        /// </summary>
        public class Dto: IGDto {
            [GKey]
            public GString agenda;
            public GString nazev;
            public GInt16 aktivita;
            public GString poznamka;
            public GInt16 ur_pri;
            public GInt16 s_prist_rob;
        }

        /// <summary>
        /// Proměnná obsahující data načtena z databáze
        /// </summary>
        public Dto Data = new Dto();

        public override object GetDto() {
            return Data;
        }

        [Field(IsKey = true)]
        public GString Agenda { get { return GString.Parse(Data.agenda, 15, true); } }
        [Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 65535, true); } }
        [Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
        [Field]
        public GString Poznamka { get { return GString.Parse(Data.poznamka, 65535, true); } }
        [Field]
        public GInt16 UrPri { get { return GInt16.Parse(Data.ur_pri, true); } }
        [Field]
        public GInt16 SPristRob { get { return GInt16.Parse(Data.s_prist_rob, true); } }

        protected override void InternalClear() {
            Data = new Dto();
        }

        // Filtry pro čtení

        private GBaseFilter<GString> m_FilterAgenda = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        private GBaseFilter<GInt16> m_FilterUrPri = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterFaze = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterTypPhl = new GBaseFilter<GString>();
        [Filter(FilterColumn = "agenda")]
        public GBaseFilter<GString> FilterAgenda {
            get { return m_FilterAgenda; }
            set { m_FilterAgenda = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "ur_pri")]
        public GBaseFilter<GInt16> FilterUrPri {
            get { return m_FilterUrPri; }
            set { m_FilterUrPri = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "ixs_fun")]
        public GBaseFilter<GString> FilterIxsFun {
            get { return m_FilterIxsFun; }
            set { m_FilterIxsFun = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "faze")]
        public GBaseFilter<GString> FilterFaze {
            get { return m_FilterFaze; }
            set { m_FilterFaze = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "ixs_typ")]
        public GBaseFilter<GString> FilterIxsTyp {
            get { return m_FilterIxsTyp; }
            set { m_FilterIxsTyp = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen {
            get { return m_FilterIxpDen; }
            set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "typ_phl")]
        public GBaseFilter<GString> FilterTypPhl {
            get { return m_FilterTypPhl; }
            set { m_FilterTypPhl = GAppLogicClient.CheckNullFilter(value); }
        }
        protected virtual GFilter<FilterSzrsage>[] GetFilters() {
            return new GFilter<FilterSzrsage>[] { 
                 new GFilter<FilterSzrsage, GString>(FilterSzrsage.agenda, FilterAgenda)
                ,new GFilter<FilterSzrsage, GString>(FilterSzrsage.nazev, FilterNazev)
                ,new GFilter<FilterSzrsage, GInt16>(FilterSzrsage.aktivita, FilterAktivita)
                ,new GFilter<FilterSzrsage, GInt16>(FilterSzrsage.ur_pri, FilterUrPri)
                ,new GFilter<FilterSzrsage, GString>(FilterSzrsage.ixs_fun, FilterIxsFun)
                ,new GFilter<FilterSzrsage, GString>(FilterSzrsage.faze, FilterFaze)
                ,new GFilter<FilterSzrsage, GString>(FilterSzrsage.ixs_typ, FilterIxsTyp)
                ,new GFilter<FilterSzrsage, GString>(FilterSzrsage.ixp_den, FilterIxpDen)
                ,new GFilter<FilterSzrsage, GString>(FilterSzrsage.typ_phl, FilterTypPhl)
            };
        }
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterSzrsage>> { Filters = GetFilters() };
        }

        // Vlastní funkce pro čtení dat

        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Funkce pro načtení dat z databáze. Pokud je zadán filtr, tak stáhne pouze odpovídající záznamy, jinak celou tabulku. Nutno použít pro Dictionary. 
        /// </summary>
        public GSzrsageDataSet.SeznamDataTable ReadData(params GFilter<FilterSzrsage>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterSzrsage>.JoinFilters(GetFilters(), filters));
        }
        protected virtual GSzrsageDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSzrsage>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GAppLogicDataRequest<GFilter<FilterSzrsage>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSzrsage>> c) {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        // Vlastní funkce pro čtení dat
            //Metoda, která po úspěšném načtení záznamu nastaví jeho data
            protected override void InternalSetData(DataRow row) {
                GSzrsageDataSet.SeznamRow r = (GSzrsageDataSet.SeznamRow)row;
                Data.agenda = r.agenda.Trimmed;
                Data.nazev = r.nazev.Trimmed;
                Data.aktivita = r.aktivita;
                Data.poznamka = r.poznamka.Trimmed;
                Data.ur_pri = r.ur_pri;
                Data.s_prist_rob = r.s_prist_rob;

            }

        // Pomocné funkce

        /// <summary>
        /// Funkce pro skopírování cache z GReader z jiné čtečky, pokud je stejná struktura. Překládá typy do lokálních typů objektu.
        /// </summary>
        public void CopyFrom(GReaderSzrsage from) {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastaví obsah třídy podle zadané filtrace pro čtení
        /// </summary>
        public bool SetValidData(
                GString agenda,
                GString nazev,
                GInt16 aktivita,
                GString poznamka,
                GInt16 ur_pri,
                GInt16 s_prist_rob
        ) {
            if(agenda == null || agenda.IsNull) { Clear(); return false; }

            Data.agenda = agenda;
            Data.nazev = nazev;
            Data.aktivita = aktivita;
            Data.poznamka = poznamka;
            Data.ur_pri = ur_pri;
            Data.s_prist_rob = s_prist_rob;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Funkce pro načtení dat podle klíče
        /// </summary>
        public bool SetValidData (
                GString agenda) {
            // Kontrola, jeslti se nečte zbytečně znova totožný záznam
            if(agenda == null || agenda.IsNull) { Clear(); return false; }
            if(DataValid && agenda.Equals(Data.agenda)) { return true; }
            GSzrsageDataSet.SeznamDataTable dataTable = ReadDbDataFiltered(FilterSzrsage.agenda.FilterEqual(agenda));
            return SetValidData(dataTable);
        }

        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GString.Parse(keys[0]));
        }
        public override object Verify(object o) {
            return Verify((Dto)o);
        }
        public virtual Dto Verify(Dto o) {
            SetValidData(o.agenda);
            return Data;
        }
    }
}
