using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.CodeDom.Compiler;
using System.Data;

namespace Telvovio.ControlsLogic.Client {
    /// <summary>
    /// Pohled na tabulku wflcpob
    /// </summary>
    [DataSource(typeof(IGWflcpob), typeof(GWflcpobDataSet.SeznamDataTable), typeof(FilterWflcpob))]
    [Field("priz_obal", IsKey = true)]
    [Field("priz_obal_txt", 31850227, 100)]
    [Field("k_v")]
    [Filter("priz_obal")]
    [Filter("priz_obal_txt")]
    [Filter("k_v")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflcpob : GDataReader, ELDENIAClientGenerator482 {
        /// <summary>
        /// IGReader tabulky wflcpob
        /// </summary>
        private IGWflcpob m_Reader;
#pragma warning disable
        /// <summary>
        /// IGReader tabulky wflcpob
        /// </summary>
        protected virtual IGWflcpob Reader { get => m_Reader ?? (m_Reader = (IGWflcpob)UserProcess.CreateObject(typeof(IGWflcpob))); set => m_Reader = value; }
#pragma warning restore

        /// <summary>
        /// Data ke cteni
        /// </summary>
        public Dto Data = new Dto();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpob (priz_obal)
        /// </summary>
        private GBaseFilter<GInt16> m_FilterPrizObal = new GBaseFilter<GInt16>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpob (priz_obal_txt)
        /// </summary>
        private GBaseFilter<GString> m_FilterPrizObalTxt = new GBaseFilter<GString>();
        /// <summary>
        /// Filtr pro cteni dat tabulky wflcpob (k_v)
        /// </summary>
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

        /// <summary>
        /// Konstruktor data_reader pro tabulku wflcpob
        /// </summary>
        /// <param name="userProcess">Proces pro spolecna data, zvlaste databazove spojeni</param>
        public GReaderWflcpob(GUserProcess userProcess) : base(userProcess) {
        }

        /// <summary>
        /// Pristup k DTO objektu
        /// </summary>
        /// <returns></returns>
        public override object GetDto() {
            return Data;
        }

        /// <summary>
        /// Priznak postovneho obalu
        /// </summary>
        [Field(IsKey = true)]
        public GInt16 PrizObal {
            get => GInt16.Parse((object)Data.priz_obal, true);
        }
        /// <summary>
        /// Nazev posl. sluzby
        /// </summary>
        [Field]
        public GString PrizObalTxt {
            get => GString.Parse((object)Data.priz_obal_txt, 50, true);
        }
        /// <summary>
        /// Koeficient pro vypocet hmotnosti
        /// </summary>
        [Field]
        public GInt16 KV {
            get => GInt16.Parse((object)Data.k_v, true);
        }

        /// <summary>
        /// Zneplatneni dat
        /// </summary>
        protected override void InternalClear() {
            Data = new Dto();
        }

        #region Filtry

        /// <summary>
        /// filtr - Priznak postovneho obalu
        /// </summary>
        [Filter(FilterColumn = "priz_obal")]
        public GBaseFilter<GInt16> FilterPrizObal {
            get => m_FilterPrizObal;
            set => m_FilterPrizObal = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Nazev posl. sluzby
        /// </summary>
        [Filter(FilterColumn = "priz_obal_txt")]
        public GBaseFilter<GString> FilterPrizObalTxt {
            get => m_FilterPrizObalTxt;
            set => m_FilterPrizObalTxt = GAppLogicClient.CheckNullFilter(value);
        }
        /// <summary>
        /// filtr - Koeficient pro vypocet hmotnosti
        /// </summary>
        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV {
            get => m_FilterKV;
            set => m_FilterKV = GAppLogicClient.CheckNullFilter(value);
        }

        /// <summary>
        /// Filters from READER specification need to be used in AddCriteria()
        /// </summary>
        /// <returns></returns>
        protected virtual GFilter<FilterWflcpob>[] GetFilters() {
            return new GFilter<FilterWflcpob>[] {
                new GFilter<FilterWflcpob, GInt16>(FilterWflcpob.priz_obal, FilterPrizObal)
                , new GFilter<FilterWflcpob, GString>(FilterWflcpob.priz_obal_txt, FilterPrizObalTxt)
                , new GFilter<FilterWflcpob, GInt16>(FilterWflcpob.k_v, FilterKV)
            };
        }
        #endregion

        /// <summary>
        /// Vytvořit request pro čtení dat
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterWflcpob>> { Filters = GetFilters() };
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
        public GWflcpobDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcpob>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterWflcpob>.JoinFilters(GetFilters(), filters));
        }

        /// <summary>
        /// Nacist data z databaze
        /// </summary>
        protected virtual GWflcpobDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcpob>[] filters) {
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflcpob>>)c);
        }

        /// <summary>
        /// Nacist data z databaze
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcpob>> c) {
            return new GAppLogicData<Dto>(c, ((DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
        }

        /// <summary>
        /// Nastaveni dat z radky v REAL DAT
        /// </summary>
        protected override void InternalSetData(DataRow row) {
            var r = (GWflcpobDataSet.SeznamRow)row;
            Data.priz_obal = r.priz_obal;
            Data.priz_obal_txt = r.priz_obal_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        /// <summary>
        /// Prekopirovani dat, asi pro quick dataset/dataset
        /// </summary>
        public void CopyFrom(GReaderWflcpob from) {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastavi aktualni data v pohledu
        /// </summary>
        /// <param name="priz_obal">Pole PRIZ_OBAL</param>
        /// <param name="priz_obal_txt">Pole PRIZ_OBAL_TXT</param>
        /// <param name="k_v">Pole K_V</param>
        /// <returns>True pokud se nastavilo na existujici data, False pokud ne</returns>
        public bool SetValidData(GInt16 priz_obal, GString priz_obal_txt, GInt16 k_v) {
            // Nezadane klice
            if(priz_obal == null || priz_obal.IsNull) {
                base.Clear();
                return false;
            }

            Data.priz_obal = priz_obal;
            Data.priz_obal_txt = priz_obal_txt;
            Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nastavi aktualni data v pohledu
        /// </summary>
        /// <param name="priz_obal">Pole PRIZ_OBAL</param>
        /// <returns>True pokud se nastavilo na existujici data, False pokud ne</returns>
        public bool SetValidData(GInt16 priz_obal) {
            // Nezadane klice
            if(priz_obal == null || priz_obal.IsNull) {
                base.Clear();
                return false;
            }
            if(this.DataValid && priz_obal.Equals(Data.priz_obal)) return true;

            GWflcpobDataSet.SeznamDataTable oData = this.ReadDbDataFiltered(new GFilter<FilterWflcpob>(FilterWflcpob.priz_obal, priz_obal));

            return base.SetValidData(oData);
        }

        /// <summary>
        /// Nastavi aktualni data v pohledu
        /// </summary>
        /// <param name="keys">Pole klicu PRIZ_OBAL</param>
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
            SetValidData(o.priz_obal);
            return Data;
        }
        /// <summary>
        /// Datova struktura pro pohled wflcpob
        /// </summary>
        public class Dto: IGDto {
            /// <summary>
            /// Priznak postovneho obalu
            /// </summary>
            [GKey]
            public GInt16 priz_obal;
            /// <summary>
            /// Nazev posl. sluzby
            /// </summary>
            public GString priz_obal_txt;
            /// <summary>
            /// Koeficient pro vypocet hmotnosti
            /// </summary>
            public GInt16 k_v;
        }
    }
}
