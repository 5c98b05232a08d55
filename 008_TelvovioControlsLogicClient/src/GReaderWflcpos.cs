using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.CodeDom.Compiler;
using System.Data;

namespace Telvovio.ControlsLogic.Client {
    /// <summary>
    /// Pohled na tabulku wflcpos
    /// </summary>
    [DataSource(typeof(IGWflcpos), typeof(GWflcposDataSet.SeznamDataTable), typeof(FilterWflcpos))]
    [Field("post_sluzba", IsKey = true)]
    [Field("post_sluzba_zkr", 23350035, 25)]
    [Field("post_sluzba_txt", 31850267, 100)]
    [Field("post_sluzba_poz")]
    [Field("priz_doruc")]
    [Field("filtr_format")]
    [Field("aktivita")]
    [Filter("post_sluzba")]
    [Filter("post_sluzba_zkr")]
    [Filter("post_sluzba_txt")]
    [Filter("post_sluzba_poz")]
    [Filter("priz_doruc")]
    [Filter("filtr_format")]
    [Filter("aktivita", DefaultValue = 100)]
    [GeneratedCode("ELDENIAClientGenerator482", "482.65.0.0")]
    public class GReaderWflcpos : GDataReader, ELDENIAClientGenerator482 {
        /// <summary>
        /// IGReader tabulky wflcpos
        /// </summary>
        private IGWflcpos m_Reader;
#pragma warning disable
        /// <summary>
        /// IGReader tabulky wflcpos
        /// </summary>
        protected virtual IGWflcpos Reader { get => m_Reader ?? (m_Reader = (IGWflcpos)UserProcess.CreateObject(typeof(IGWflcpos))); set => m_Reader = value; }
#pragma warning restore

        /// <summary>
        /// Data ke cteni
        /// </summary>
        public Dto Data = new Dto();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpos (post_sluzba)
        /// </summary>
        private GBaseFilter<GInt16> m_FilterPostSluzba = new GBaseFilter<GInt16>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpos (post_sluzba_zkr)
        /// </summary>
        private GBaseFilter<GString> m_FilterPostSluzbaZkr = new GBaseFilter<GString>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpos (post_sluzba_txt)
        /// </summary>
        private GBaseFilter<GString> m_FilterPostSluzbaTxt = new GBaseFilter<GString>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpos (post_sluzba_poz)
        /// </summary>
        private GBaseFilter<GString> m_FilterPostSluzbaPoz = new GBaseFilter<GString>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpos (priz_doruc)
        /// </summary>
        private GBaseFilter<GInt16> m_FilterPrizDoruc = new GBaseFilter<GInt16>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpos (filtr_format)
        /// </summary>
        private GBaseFilter<GString> m_FilterFiltrFormat = new GBaseFilter<GString>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpos (aktivita)
        /// </summary>
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

        /// <summary>
        /// Konstruktor data_reader pro tabulku wflcpos
        /// </summary>
        /// <param name="userProcess">Proces pro spolecna data, zvlaste databazove spojeni</param>
        public GReaderWflcpos(GUserProcess userProcess) : base(userProcess) {
        }

        /// <summary>
        /// Pristup k DTO objektu
        /// </summary>
        /// <returns></returns>
        public override object GetDto() {
            return Data;
        }

        /// <summary>
        /// Cislo aktivity sl 
        /// </summary>
        [Field(IsKey = true)]
        public GInt16 PostSluzba {
            get => GInt16.Parse((object)Data.post_sluzba, true);
        }
        /// <summary>
        /// Zkratka posl.sluzby
        /// </summary>
        [Field]
        public GString PostSluzbaZkr {
            get => GString.Parse((object)Data.post_sluzba_zkr, 10, true);
        }
        /// <summary>
        /// Nazev posl. sluzby
        /// </summary>
        [Field]
        public GString PostSluzbaTxt {
            get => GString.Parse((object)Data.post_sluzba_txt, 50, true);
        }
        /// <summary>
        /// Poznamka k posta sluzbe
        /// </summary>
        [Field]
        public GString PostSluzbaPoz {
            get => GString.Parse((object)Data.post_sluzba_poz, 50, true);
        }
        /// <summary>
        /// Priznak poslednich doruceni
        /// </summary>
        [Field]
        public GInt16 PrizDoruc {
            get => GInt16.Parse((object)Data.priz_doruc, true);
        }
        /// <summary>
        /// Textova hladinka pro filtr
        /// </summary>
        [Field]
        public GString FiltrFormat {
            get => GString.Parse((object)Data.filtr_format, 50, true);
        }
        /// <summary>
        /// Priznak aktivity posl.sluzby
        /// </summary>
        [Field]
        public GInt16 Aktivita {
            get => GInt16.Parse((object)Data.aktivita, true);
        }

        /// <summary>
        /// Zneplatneni dat
        /// </summary>
        protected override void InternalClear() {
            Data = new Dto();
        }

        #region Filtry

        /// <summary>
        /// filtr - Cislo aktivity sl
        /// </summary>
        [Filter(FilterColumn = "post_sluzba")]
        public GBaseFilter<GInt16> FilterPostSluzba {
            get => m_FilterPostSluzba;
            set => m_FilterPostSluzba = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Zkratka posl.sluzby
        /// </summary>
        [Filter(FilterColumn = "post_sluzba_zkr")]
        public GBaseFilter<GString> FilterPostSluzbaZkr {
            get => m_FilterPostSluzbaZkr;
            set => m_FilterPostSluzbaZkr = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Nazev posl. sluzby
        /// </summary>
        [Filter(FilterColumn = "post_sluzba_txt")]
        public GBaseFilter<GString> FilterPostSluzbaTxt {
            get => m_FilterPostSluzbaTxt;
            set => m_FilterPostSluzbaTxt = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Poznamka k posta sluzbe
        /// </summary>
        [Filter(FilterColumn = "post_sluzba_poz")]
        public GBaseFilter<GString> FilterPostSluzbaPoz {
            get => m_FilterPostSluzbaPoz;
            set => m_FilterPostSluzbaPoz = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Priznak poslednich doruceni
        /// </summary>
        [Filter(FilterColumn = "priz_doruc")]
        public GBaseFilter<GInt16> FilterPrizDoruc {
            get => m_FilterPrizDoruc;
            set => m_FilterPrizDoruc = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Textova hladinka pro filtr
        /// </summary>
        [Filter(FilterColumn = "filtr_format")]
        public GBaseFilter<GString> FilterFiltrFormat {
            get => m_FilterFiltrFormat;
            set => m_FilterFiltrFormat = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Priznak aktivity posl.sluzby
        /// </summary>
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita {
            get => m_FilterAktivita;
            set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
        }

        /// <summary>
        /// Filters from READER specification need to be used in AddCriteria()
        /// </summary>
        /// <returns></returns>
        protected virtual GFilter<FilterWflcpos>[] GetFilters() {
            return new GFilter<FilterWflcpos>[] {
                new GFilter<FilterWflcpos, GInt16>(FilterWflcpos.post_sluzba, FilterPostSluzba)
                , new GFilter<FilterWflcpos, GString>(FilterWflcpos.post_sluzba_zkr, FilterPostSluzbaZkr)
                , new GFilter<FilterWflcpos, GString>(FilterWflcpos.post_sluzba_txt, FilterPostSluzbaTxt)
                , new GFilter<FilterWflcpos, GString>(FilterWflcpos.post_sluzba_poz, FilterPostSluzbaPoz)
                , new GFilter<FilterWflcpos, GInt16>(FilterWflcpos.priz_doruc, FilterPrizDoruc)
                , new GFilter<FilterWflcpos, GString>(FilterWflcpos.filtr_format, FilterFiltrFormat)
                , new GFilter<FilterWflcpos, GInt16>(FilterWflcpos.aktivita, FilterAktivita)
            };
        }
        #endregion

        /// <summary>
        /// Vytvořit request pro čtení dat
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterWflcpos>> { Filters = GetFilters() };
        }

        /// <summary>
        /// Nacist data z databaze
        /// </summary>
        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Nacist data z databaze
        /// </summary>
        public GWflcposDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcpos>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterWflcpos>.JoinFilters(GetFilters(), filters));
        }

        /// <summary>
        /// Nacist data z databaze
        /// </summary>
        protected virtual GWflcposDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcpos>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }

        /// <summary>
        /// Nacist data z databaze
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflcpos>>)c);
        }

        /// <summary>
        /// Nacist data z databaze
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcpos>> c) {
            return new GAppLogicData<Dto>(c, ((DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
        }

        /// <summary>
        /// Nastaveni dat z radky v REAL DAT
        /// </summary>
        protected override void InternalSetData(DataRow row) {
            var r = (GWflcposDataSet.SeznamRow)row;
            Data.post_sluzba = r.post_sluzba;
            Data.post_sluzba_zkr = r.post_sluzba_zkr.Trimmed;
            Data.post_sluzba_txt = r.post_sluzba_txt.Trimmed;
            Data.post_sluzba_poz = r.post_sluzba_poz.Trimmed;
            Data.priz_doruc = r.priz_doruc;
            Data.filtr_format = r.filtr_format.Trimmed;
            Data.aktivita = r.aktivita;
        }

        /// <summary>
        /// Prekopirovani dat, asi pro quick dataset/dataset
        /// </summary>
        public void CopyFrom(GReaderWflcpos from) {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastavi aktualni data v pohledu
        /// </summary>
        /// <param name="post_sluzba">Pole POST_SLUZBA</param>
        /// <param name="post_sluzba_zkr">Pole POST_SLUZBA_ZKR</param>
        /// <param name="post_sluzba_txt">Pole POST_SLUZBA_TXT</param>
        /// <param name="post_sluzba_poz">Pole POST_SLUZBA_POZ</param>
        /// <param name="priz_doruc">Pole PRIZ_DORUC</param>
        /// <param name="filtr_format">Pole FILTR_FORMAT</param>
        /// <param name="aktivita">Pole AKTIVITA</param>
        /// <returns>True pokud se nastavilo na existujici data, False pokud ne</returns>
        public bool SetValidData(GInt16 post_sluzba, GString post_sluzba_zkr, GString post_sluzba_txt, GString post_sluzba_poz, GInt16 priz_doruc, GString filtr_format, GInt16 aktivita) {
            // Nezadane klice
            if(post_sluzba == null || post_sluzba.IsNull) {
                base.Clear();
                return false;
            }

            Data.post_sluzba = post_sluzba;
            Data.post_sluzba_zkr = post_sluzba_zkr;
            Data.post_sluzba_txt = post_sluzba_txt;
            Data.post_sluzba_poz = post_sluzba_poz;
            Data.priz_doruc = priz_doruc;
            Data.filtr_format = filtr_format;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nastavi aktualni data v pohledu
        /// </summary>
        /// <param name="post_sluzba">Pole POST_SLUZBA</param>
        /// <returns>True pokud se nastavilo na existujici data, False pokud ne</returns>
        public bool SetValidData(GInt16 post_sluzba) {
            // Nezadane klice
            if(post_sluzba == null || post_sluzba.IsNull) {
                base.Clear();
                return false;
            }
            if(this.DataValid && post_sluzba.Equals(Data.post_sluzba)) return true;

            GWflcposDataSet.SeznamDataTable oData = this.ReadDbDataFiltered(new GFilter<FilterWflcpos>(FilterWflcpos.post_sluzba, post_sluzba));

            return base.SetValidData(oData);
        }

        /// <summary>
        /// Nastavi aktualni data v pohledu
        /// </summary>
        /// <param name="keys">Pole klicu POST_SLUZBA</param>
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(
                GInt16.Parse(keys[0])
            );
        }

        /// <summary>
        /// Pristup k verify. DTO je stejny Dto
        /// </summary>
        public override object Verify(object o) {
            return Verify((Dto)o);
        }

        /// <summary>
        /// Zvalidovat data a vratit DTO
        /// </summary>
        public virtual Dto Verify(Dto o) {
            SetValidData(o.post_sluzba);
            return Data;
        }
        /// <summary>
        /// Datova struktura pro pohled wflcpos
        /// </summary>
        public class Dto: IGDto {
            /// <summary>
            /// Cislo aktivity sl
            /// </summary>
            [GKey]
            public GInt16 post_sluzba;
            /// <summary>
            /// Zkratka posl.sluzby
            /// </summary>
            public GString post_sluzba_zkr;
            /// <summary>
            /// Nazev posl. sluzby
            /// </summary>
            public GString post_sluzba_txt;
            /// <summary>
            /// Poznamka k posta sluzbe
            /// </summary>
            public GString post_sluzba_poz;
            /// <summary>
            /// Priznak poslednich doruceni
            /// </summary>
            public GInt16 priz_doruc;
            /// <summary>
            /// Textova hladinka pro filtr
            /// </summary>
            public GString filtr_format;
            /// <summary>
            /// Priznak aktivity posl.sluzby
            /// </summary>
            public GInt16 aktivita;
        }
    }
}
