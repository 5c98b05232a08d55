namespace Telvovio.ControlsLogic.Client {
    using System;
    using Telvovio.ControlsLogic.Interface;
    using System.Linq;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using GDAL = Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderSslsspz.Dto>;
    using GDAC = Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslsspz>>;
    using GDA = Telvovio.General.ApplicationInterface.IGAppLogicData;
    using SYSALIX = Telvovio.General.ApplicationInterface.IGAppLogicDataRequest;

    /// <summary>
    /// Čtečka seznamu spisových značek
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(IGSslsspz), typeof(Telvovio.ControlsLogic.Interface.GSslsspzDataSet.SeznamDataTable), typeof(FilterSslsspz))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("spis_pl", 31850264, 40, IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("spis_znak", 31850306, 30, IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("skar_znak", 31850307, 20)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("skar_lhuta_txt", 31850308, 30)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("skar_lhuta")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("nazev", 31850004, 100)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("popis", 31850015, 60)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("poznamka", 31850038, 60)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("cs2_spis_znak")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("skar_lhuta_spra")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("skar_znak_zkr")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("typ_spis_z")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("spis_znak_comma")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ixs_spu")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("spis_pl")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("spis_znak")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue = 100)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita_plan", FilterType = typeof(Telvovio.General.GInt16))]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("nazev")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("skar_znak")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("skar_lhuta")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("popis")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("poznamka")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("cs2_spis_znak")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("skar_lhuta_spra")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("typ_spis_z")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("spis_znak_comma")]
    public class GReaderSslsspz : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        private Telvovio.ControlsLogic.Interface.IGSslsspz m_Reader;

        protected virtual Telvovio.ControlsLogic.Interface.IGSslsspz Reader {
            get {
                if (m_Reader == null) {
                    m_Reader = (Telvovio.ControlsLogic.Interface.IGSslsspz)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGSslsspz));
                }
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }

        /// <summary>
        /// Datový záznam
        /// </summary>
        public Dto Data = new Dto();

        /// <summary>
        /// Vnitřní úřad  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterSpisPl = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// Spisová značka  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterSpisZnak = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// Stav záznamu TRUE, FALSE, VŠE (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<GInt16>((GInt16)(short)100);
        /// <summary>
        /// Aktivita (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GInt16> m_FilterAktivitaPlan = new Telvovio.General.GBaseFilter<GInt16>();
        /// <summary>
        /// Název  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterNazev = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// Skartační znak (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterSkarZnak = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// Skartační lhůta - kód  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GInt16> m_FilterSkarLhuta = new Telvovio.General.GBaseFilter<GInt16>();
        /// <summary>
        /// Popis SZ:[name]  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterPopis = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// Poznámka SZ:[poznamka]  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterPoznamka = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// C2S - na kterou spisovou značkou přecházet.  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterCs2SpisZnak = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// SKF - od kdy běží skartační lhůta: 0 - po vyřízení, 1- po založení roku  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GInt16> m_FilterSkarLhutaSpra = new Telvovio.General.GBaseFilter<GInt16>();
        /// <summary>
        /// Typ SZ  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GInt16> m_FilterTypSpisZ = new Telvovio.General.GBaseFilter<GInt16>();
        /// <summary>
        /// Spisové značky oddělené střední závorkou  (52/93)
        /// </summary>
        private Telvovio.General.GBaseFilter<GString> m_FilterSpisZnakComma = new Telvovio.General.GBaseFilter<GString>();
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GReaderSslsspz(Telvovio.General.ApplicationClient.GUserProcess userProcess)
            : base(userProcess) {
        }

        public override object GetDto() {
            return Data;
        }

        /// <summary>
        /// Vnitřní úřad 
        /// Pole 'spis_pl' ve formuláři Lss_spz.
        /// Atribut 31850264 (2849, string)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
        public Telvovio.General.GString SpisPl {
            get {
                return Telvovio.General.GString.Parse(Data.spis_pl, 5, true);
            }
        }
        /// <summary>
        /// Spisová značka 
        /// Pole 'spis_znak' ve formuláři Lss_spz.
        /// Atribut 31850306 (3729, string)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
        public Telvovio.General.GString SpisZnak {
            get {
                return Telvovio.General.GString.Parse(Data.spis_znak, 50, true);
            }
        }
        /// <summary>
        /// Stav záznamu TRUE, FALSE, VŠE 
        /// Pole 'aktivita' ve formuláři Lss_spz.
        /// Atribut 31850285 (3089, short integer)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GInt16 Aktivita {
            get {
                return Telvovio.General.GInt16.Parse(Data.aktivita, true);
            }
        }
        /// <summary>
        /// Skartační znak 
        /// Pole 'skar_znak' ve formuláři Lss_spz.
        /// Atribut 31850307 (3849, string)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString SkarZnak {
            get {
                return Telvovio.General.GString.Parse(Data.skar_znak, 2, true);
            }
        }
        /// <summary>
        /// Skartační lhůta - text 
        /// Pole 'skar_lhuta_txt' ve formuláři Lss_spz.
        /// Atribut 31850308 (3929, string)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString SkarLhutaTxt {
            get {
                return Telvovio.General.GString.Parse(Data.skar_lhuta_txt, 65535, true);
            }
        }
        /// <summary>
        /// Skartační lhůta - let 
        /// Pole 'skar_lhuta' ve formuláři Lss_spz.
        /// Atribut 31850711 (3569, short integer)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GInt16 SkarLhuta {
            get {
                return Telvovio.General.GInt16.Parse(Data.skar_lhuta, true);
            }
        }
        /// <summary>
        /// Popis SZ 
        /// Pole 'nazev' ve formuláři Lss_spz.
        /// Atribut 31850004 (3254, string)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString Nazev {
            get {
                return Telvovio.General.GString.Parse(Data.nazev, 100, true);
            }
        }
        /// <summary>
        /// Popis SZ 
        /// Pole 'popis' ve formuláři Lss_spz.
        /// Atribut 31850015 (3489, string)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString Popis {
            get {
                return Telvovio.General.GString.Parse(Data.popis, 254, true);
            }
        }
        /// <summary>
        /// Poznámka SZ 
        /// Pole 'poznamka' ve formuláři Lss_spz.
        /// Atribut 31850038 (3331, string)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString Poznamka {
            get {
                return Telvovio.General.GString.Parse(Data.poznamka, 65535, true);
            }
        }
        /// <summary>
        /// C2S - na kterou spisovou značkou přecházet. 
        /// Pole 'cs2_spis_znak' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString Cs2SpisZnak {
            get {
                return Telvovio.General.GString.Parse(Data.cs2_spis_znak, 254, true);
            }
        }
        /// <summary>
        /// SKF - od kdy běží skartační lhůta: 0 - po vyřízení, 1- po založení roku 
        /// Pole 'skar_lhuta_spra' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GInt16 SkarLhutaSpra {
            get {
                return Telvovio.General.GInt16.Parse(Data.skar_lhuta_spra, true);
            }
        }
        /// <summary>
        /// Skartační znak - zkratka 
        /// Pole 'skar_znak_zkr' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString SkarZnakZkr {
            get {
                return Telvovio.General.GString.Parse(Data.skar_znak_zkr, 2, true);
            }
        }
        /// <summary>
        /// Typ SZ 
        /// Pole 'typ_spis_z' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GInt16 TypSpisZ {
            get {
                return Telvovio.General.GInt16.Parse(Data.typ_spis_z, true);
            }
        }
        /// <summary>
        /// Spisové značky oddělené střední závorkou 
        /// Pole 'spis_znak_comma' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString SpisZnakComma {
            get {
                return Telvovio.General.GString.Parse(Data.spis_znak_comma, 50, true);
            }
        }
        /// <summary>
        /// Název služby SPU 
        /// Pole 'ixs_spu' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public Telvovio.General.GString IxsSpu {
            get {
                return Telvovio.General.GString.Parse(Data.ixs_spu, 12, true);
            }
        }
        protected override void InternalClear() {
            // Inicializuji data
            Data = new Dto();
        }
        /// <summary>
        /// Vnitřní úřad 
        /// Filtrovací pole 'spis_pl' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "spis_pl")]
        public Telvovio.General.GBaseFilter<GString> FilterSpisPl {
            get {
                return m_FilterSpisPl;
            }
            set {
                m_FilterSpisPl = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Spisová značka 
        /// Filtrovací pole 'spis_znak' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "spis_znak")]
        public Telvovio.General.GBaseFilter<GString> FilterSpisZnak {
            get {
                return m_FilterSpisZnak;
            }
            set {
                m_FilterSpisZnak = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Stav záznamu TRUE, FALSE, VŠE 
        /// Filtrovací pole 'aktivita' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "aktivita")]
        public Telvovio.General.GBaseFilter<GInt16> FilterAktivita {
            get {
                return m_FilterAktivita;
            }
            set {
                m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        /// <summary>
        /// Aktivita 
        /// Filtrovací pole 'aktivita_plan' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "aktivita_plan")]
        public Telvovio.General.GBaseFilter<GInt16> FilterAktivitaPlan {
            get {
                return m_FilterAktivitaPlan;
            }
            set {
                m_FilterAktivitaPlan = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        /// <summary>
        /// Název 
        /// Filtrovací pole 'nazev' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "nazev")]
        public Telvovio.General.GBaseFilter<GString> FilterNazev {
            get {
                return m_FilterNazev;
            }
            set {
                m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Skartační znak 
        /// Filtrovací pole 'skar_znak' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "skar_znak")]
        public Telvovio.General.GBaseFilter<GString> FilterSkarZnak {
            get {
                return m_FilterSkarZnak;
            }
            set {
                m_FilterSkarZnak = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Skartační lhůta - kód 
        /// Filtrovací pole 'skar_lhuta' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "skar_lhuta")]
        public Telvovio.General.GBaseFilter<GInt16> FilterSkarLhuta {
            get {
                return m_FilterSkarLhuta;
            }
            set {
                m_FilterSkarLhuta = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        /// <summary>
        /// Popis SZ:[name] 
        /// Filtrovací pole 'popis' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "popis")]
        public Telvovio.General.GBaseFilter<GString> FilterPopis {
            get {
                return m_FilterPopis;
            }
            set {
                m_FilterPopis = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Poznámka SZ:[poznamka] 
        /// Filtrovací pole 'poznamka' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "poznamka")]
        public Telvovio.General.GBaseFilter<GString> FilterPoznamka {
            get {
                return m_FilterPoznamka;
            }
            set {
                m_FilterPoznamka = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// C2S - na kterou spisovou značkou přecházet. 
        /// Filtrovací pole 'cs2_spis_znak' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "cs2_spis_znak")]
        public Telvovio.General.GBaseFilter<GString> FilterCs2SpisZnak {
            get {
                return m_FilterCs2SpisZnak;
            }
            set {
                m_FilterCs2SpisZnak = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// SKF - od kdy běží skartační lhůta: 0 - po vyřízení, 1- po založení roku 
        /// Filtrovací pole 'skar_lhuta_spra' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "skar_lhuta_spra")]
        public Telvovio.General.GBaseFilter<GInt16> FilterSkarLhutaSpra {
            get {
                return m_FilterSkarLhutaSpra;
            }
            set {
                m_FilterSkarLhutaSpra = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        /// <summary>
        /// Typ SZ 
        /// Filtrovací pole 'typ_spis_z' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "typ_spis_z")]
        public Telvovio.General.GBaseFilter<GInt16> FilterTypSpisZ {
            get {
                return m_FilterTypSpisZ;
            }
            set {
                m_FilterTypSpisZ = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        /// <summary>
        /// Spisové značky oddělené střední závorkou 
        /// Filtrovací pole 'spis_znak_comma' ve formuláři Lss_spz.
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "spis_znak_comma")]
        public Telvovio.General.GBaseFilter<GString> FilterSpisZnakComma {
            get {
                return m_FilterSpisZnakComma;
            }
            set {
                m_FilterSpisZnakComma = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }

        /// <summary>
        /// Převod filtrů na generický typ a jejich dočasné uložení
        /// </summary>
        /// <returns>Filtry</returns>
        private System.Collections.Generic.List<Telvovio.General.GFilter<FilterSslsspz>> InternalFilters() {
            return new System.Collections.Generic.List<GFilter<FilterSslsspz>> {
                  new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.spis_pl, FilterSpisPl)
                , new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.spis_znak, FilterSpisZnak)
                , new Telvovio.General.GFilter<FilterSslsspz, GInt16>(FilterSslsspz.aktivita, FilterAktivita)
                , new Telvovio.General.GFilter<FilterSslsspz, GInt16>(FilterSslsspz.aktivita_plan, FilterAktivitaPlan)
                , new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.nazev, FilterNazev)
                , new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.skar_znak, FilterSkarZnak)
                , new Telvovio.General.GFilter<FilterSslsspz, GInt16>(FilterSslsspz.skar_lhuta, FilterSkarLhuta)
                , new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.popis, FilterPopis)
                , new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.poznamka, FilterPoznamka)
                , new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.cs2_spis_znak, FilterCs2SpisZnak)
                , new Telvovio.General.GFilter<FilterSslsspz, GInt16>(FilterSslsspz.skar_lhuta_spra, FilterSkarLhutaSpra)
                , new Telvovio.General.GFilter<FilterSslsspz, GInt16>(FilterSslsspz.typ_spis_z, FilterTypSpisZ)
                , new Telvovio.General.GFilter<FilterSslsspz, GString>(FilterSslsspz.spis_znak_comma, FilterSpisZnakComma)
                };
        }
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
            return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSslsspz>> {
                    Filters = GetFilters()
            };
        }
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Načítání dat z DB
        /// </summary>
        /// <returns>DataSet</returns>
        public Telvovio.ControlsLogic.Interface.GSslsspzDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<FilterSslsspz>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterSslsspz>.JoinFilters(GetFilters(), filters));
        }

        protected virtual Telvovio.ControlsLogic.Interface.GSslsspzDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<FilterSslsspz>[] filters) {
            try {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GDAC)c);
        }

        public virtual GDAL ReadData(GDAC c) {
            return new GDAL(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(System.Data.DataRow row) {
            var drow = (Telvovio.ControlsLogic.Interface.GSslsspzDataSet.SeznamRow)row;

            Data.spis_pl = drow.spis_pl.Trimmed;
            Data.spis_znak = drow.spis_znak.Trimmed;
            Data.aktivita = drow.aktivita;
            Data.skar_znak = drow.skar_znak.Trimmed;
            Data.skar_lhuta_txt = drow.skar_lhuta_txt.Trimmed;
            Data.skar_lhuta = drow.skar_lhuta;
            Data.nazev = drow.nazev.Trimmed;
            Data.popis = drow.popis.Trimmed;
            Data.poznamka = drow.poznamka.Trimmed;
            Data.cs2_spis_znak = drow.cs2_spis_znak.Trimmed;
            Data.skar_lhuta_spra = drow.skar_lhuta_spra;
            Data.skar_znak_zkr = drow.skar_znak_zkr.Trimmed;
            Data.typ_spis_z = drow.typ_spis_z;
            Data.spis_znak_comma = drow.spis_znak_comma.Trimmed;
            Data.ixs_spu = drow.ixs_spu.Trimmed;
        }

        /// <summary>
        /// Kopírování hodnot z jiné čtečky stejného typu.
        /// </summary>
        /// <param name="from">Čtečka, ze které se mají hodnoty zkopírovat</param>
        public void CopyFrom(GReaderSslsspz from) {
            Data = GDtoConverter.DeepClone(from.Data);     
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastavuje údaje načtené čtečky.
        /// </summary>
        /// <param name="spis_pl">Vnitřní úřad </param>
        /// <param name="spis_znak">Spisová značka </param>
        /// <param name="aktivita">Stav záznamu TRUE, FALSE, VŠE </param>
        /// <param name="skar_znak">Skartační znak </param>
        /// <param name="skar_lhuta_txt">Skartační lhůta - text </param>
        /// <param name="skar_lhuta">Skartační lhůta - let </param>
        /// <param name="nazev">Popis SZ </param>
        /// <param name="popis">Popis SZ </param>
        /// <param name="poznamka">Poznámka SZ </param>
        /// <param name="cs2_spis_znak">C2S - na kterou spisovou značkou přecházet. </param>
        /// <param name="skar_lhuta_spra">SKF - od kdy běží skartační lhůta: 0 - po vyřízení, 1- po založení roku </param>
        /// <param name="skar_znak_zkr">Skartační znak - zkratka</param>
        /// <param name="typ_spis_z">Typ SZ </param>
        /// <param name="spis_znak_comma">Spisové značky oddělené střední závorkou </param>
        /// <returns>Vrací true, pokud jsou vstupní parametry validní, jinak false a nastavuje DataValid na false.</returns>
        public bool SetValidData(GString spis_pl, GString spis_znak, GInt16 aktivita, GString skar_znak, GString skar_lhuta_txt, GInt16 skar_lhuta, GString nazev, GString popis, GString poznamka, GString cs2_spis_znak, GInt16 skar_lhuta_spra, GString skar_znak_zkr, GInt16 typ_spis_z, GString spis_znak_comma, GString ixs_spu) {
            if (spis_pl == null || spis_pl.IsNull) {
                Clear();
                return false;
            }
            if (spis_znak == null || spis_znak.IsNull) {
                Clear();
                return false;
            }
            Data.spis_pl = spis_pl;
            Data.spis_znak = spis_znak;
            Data.aktivita = aktivita;
            Data.skar_znak = skar_znak;
            Data.skar_lhuta_txt = skar_lhuta_txt;
            Data.skar_lhuta = skar_lhuta;
            Data.nazev = nazev;
            Data.popis = popis;
            Data.poznamka = poznamka;
            Data.cs2_spis_znak = cs2_spis_znak;
            Data.skar_lhuta_spra = skar_lhuta_spra;
            Data.skar_znak_zkr = skar_znak_zkr;
            Data.typ_spis_z = typ_spis_z;
            Data.spis_znak_comma = spis_znak_comma;
            Data.ixs_spu = ixs_spu;
            m_bDataValid = true;

            return true;
        }
        /// <summary>
        /// Načítá data z databáze podle zadaných indexů (sloupců s atributem atribut IsKey) a vrací true, pokud se data načetla.
        /// </summary>
        public bool SetValidData(GString spis_pl, GString spis_znak) {
            if (spis_pl == null || spis_pl.IsNull) {
                Clear();
                return false;
            }
            if (spis_znak == null || spis_znak.IsNull) {
                Clear();
                return false;
            }
            if (this.DataValid && spis_pl.Equals(Data.spis_pl) && spis_znak.Equals(Data.spis_znak)) {
                return true; // data jsou již načítaná
            }


            var data = this.ReadDbDataFiltered(
                new GFilter<FilterSslsspz>(FilterSslsspz.spis_pl, spis_pl)
                , new GFilter<FilterSslsspz>(FilterSslsspz.spis_znak, spis_znak)
            );
            return SetValidData(data);
        }

        public override void SetValidDataFromKeys(String[] keys) {
            SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }

        public override object Verify(object o) {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o) {
            SetValidData(o.spis_pl, o.spis_znak);
            return Data;
        }
        /// <summary>
        /// Flag filteru používaného kvůli propagování oblíbených SZ do čtečky
        /// </summary>
        private bool m_bFilterOblibeneSz;
        /// <summary>
        /// Flag filteru používaného kvůli propagování oblíbených SZ do čtečky
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.Propagate()]
        public bool FilterOblibeneSz {
            get {
                return m_bFilterOblibeneSz;
            }
            set {
                m_bFilterOblibeneSz = value;
            }
        }
        /// <summary>
        /// Přídá spis. znak do seznamu oblíbených
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.Propagate()]
        public void PridejOblibenySz(GString spisPl, GString spisZnak) {
            var tn = (GDateTime)DateTime.Now;
            var oblSzDat = NactiSeznamOblibenychSz();
            Telvovio.ControlsLogic.Interface.SeznamOblibenychSpisovychZnakuDataSet.SeznamOblibenychSpisovychZnakuRow najSeznamOblibenychSzEditoval = null;
            bool bPridavamTen = false;
            if (spisPl != null && spisZnak != null
                && !spisZnak.IsNull && !spisPl.IsNull) {
                oblSzDat.SeznamOblibenychSpisovychZnaku.AddSeznamOblibenychSpisovychZnakuRow(spisPl, spisZnak, tn);


                // Kontrola nevkládání stejných.
                foreach (var oblibenySz in oblSzDat.SeznamOblibenychSpisovychZnaku) {
                    if (oblibenySz.spis_pl == spisPl && oblibenySz.spis_znak == spisZnak) {
                        if (null == najSeznamOblibenychSzEditoval && oblibenySz.dat_zmena < tn
                            || (najSeznamOblibenychSzEditoval != null
                                && (oblibenySz.dat_zmena.Value < najSeznamOblibenychSzEditoval.dat_zmena))) {
                            najSeznamOblibenychSzEditoval = oblibenySz;
                        }
                    }
                }

                if (najSeznamOblibenychSzEditoval != null) {
                    oblSzDat.SeznamOblibenychSpisovychZnaku.Rows.Remove(najSeznamOblibenychSzEditoval);
                    bPridavamTen = true;
                }
            }

            if (false == bPridavamTen) {
                // Limituji ukládání posledních editovaných záznamů (limit se nastavuje v konfiguraci).
                najSeznamOblibenychSzEditoval = null;
                // Defaultní velikost počtu si ukládám neuživatelký.            
                int iMax;
                if (false == Int32.TryParse(UserProcess.UserSettings.GetUserSetting("000000N0BZGV").Trim(), out iMax)) {
                    iMax = 20;
                }
                foreach (var oblibenySz in oblSzDat.SeznamOblibenychSpisovychZnaku) {
                    if (oblibenySz.spis_pl == spisPl) {
                        iMax--;
                        if (null == najSeznamOblibenychSzEditoval || oblibenySz.dat_zmena.Value < najSeznamOblibenychSzEditoval.dat_zmena) {
                            najSeznamOblibenychSzEditoval = oblibenySz;
                        }
                    }
                }

                if (iMax < 0 && najSeznamOblibenychSzEditoval != null) {
                    oblSzDat.SeznamOblibenychSpisovychZnaku.Rows.Remove(najSeznamOblibenychSzEditoval);
                }
            }
            UlozSeznamOblibenychSz(oblSzDat);
        }
        /// <summary>
        /// Odeber spis. znak ze seznamu oblíbených
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.Propagate()]
        public void OdeberOblibenySz(GString spisPl, GString spisZnak) {
            var oblSzDat = NactiSeznamOblibenychSz();
            if (spisPl != null && spisZnak != null
                && !spisZnak.IsNull && !spisPl.IsNull) {
                var removeRow = oblSzDat.SeznamOblibenychSpisovychZnaku.FirstOrDefault(row => {
                    return row.spis_pl.BaseValueTrimmed == spisPl.BaseValueTrimmed
                        && row.spis_znak.BaseValueTrimmed == spisZnak.BaseValueTrimmed;
                });
                if (removeRow != null) {
                    oblSzDat.SeznamOblibenychSpisovychZnaku.Rows.Remove(removeRow);
                }
            }
            UlozSeznamOblibenychSz(oblSzDat);
        }
        /// <summary>
        /// Ulož seznam položek do uživatel. nastavení v konfigu nebo jinde.
        /// </summary>
        protected void UlozSeznamOblibenychSz(Telvovio.ControlsLogic.Interface.SeznamOblibenychSpisovychZnakuDataSet seznam) {
            var stringBuilder = new System.Text.StringBuilder();
            seznam.WriteXml(new System.IO.StringWriter(stringBuilder));
            UserProcess.UserSettings.SetUserSetting("000000N0A3GG", stringBuilder.ToString());
        }
        /// <summary>
        /// Načti seznam položek do uživatel. nastavení v konfigu nebo jinde.
        /// </summary>
        public Telvovio.ControlsLogic.Interface.SeznamOblibenychSpisovychZnakuDataSet NactiSeznamOblibenychSz() {
            var seznam = new Telvovio.ControlsLogic.Interface.SeznamOblibenychSpisovychZnakuDataSet();
            var sNacitanyObsah = UserProcess.UserSettings.GetUserSetting("000000N0A3GG");
            try {
                if (false == string.IsNullOrEmpty(sNacitanyObsah)) {
                    seznam.ReadXml(new System.IO.StringReader(sNacitanyObsah));
                }
            } catch (Exception e) {
                // Problém s parsováním - špatný formát, pravděp. null...je to ok.
            }
            return seznam;
        }
        /// <summary>
        /// Metoda pro zastřešení případných hacků ohledně převedení filterů
        /// 
        /// Je určená pro voláni od potomků gc čtečky
        /// </summary>
        /// <returns>Generické filtry</returns>
        protected virtual GFilter<FilterSslsspz>[] GetFilters() {
            var f = InternalFilters();

            foreach (var filterAll in f) {
                if (filterAll.FilterId == FilterSslsspz.skar_znak) {
                    foreach (GOperatorValue<IGDbType> filterValue in filterAll.OperatorValueList) {
                        var val = filterValue.Value;
                        var str = val as GString;
                        if (str != null && false == str.IsNullOrEmpty) {
                            filterValue.Value = new GString(str.Value.Replace(",", "."), str.MaxSize);
                        }
                    }
                }
            }

            // Propagace příznaku pro filtrování oblíbených.
            if (FilterOblibeneSz) {
                var seznamStr = NactiSeznamOblibenychSz().SeznamOblibenychSpisovychZnaku;
                if (seznamStr.Rows.Count > 0) {
                    var filter = new GFilter<FilterSslsspz>(FilterSslsspz.spis_znak, seznamStr.Rows.Select(r => r.spis_znak).ToArray());
                    f.Add(filter);
                }
            }

            return f.ToArray();
        }

        /// <summary>
        /// Datový záznam čtečky
        /// </summary>
        public class Dto : Telvovio.General.IGDtoWithCompositeKey, Telvovio.General.IGDto {
            [Telvovio.General.GKey]
            public GString spis_pl;
            [Telvovio.General.GKey(Order = 1)]
            public GString spis_znak;
            public GInt16 aktivita;
            public GString skar_znak;
            public GString skar_lhuta_txt;
            public GInt16 skar_lhuta;
            public GString nazev;
            public GString popis;
            public GString poznamka;
            public GString cs2_spis_znak;
            public GInt16 skar_lhuta_spra;
            public GString skar_znak_zkr;
            public GInt16 typ_spis_z;
            public GString spis_znak_comma;
            public GString ixs_spu;
        }
    }





}
