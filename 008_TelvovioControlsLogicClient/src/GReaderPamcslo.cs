namespace Telvovio.ControlsLogic.Client {
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.Ginis.DbModel;
    using Telvovio.ControlsLogic.Interface;
    using static Telvovio.ControlsLogic.Interface.GPamcsloDataSet;
    using SeznamDataTable = Telvovio.ControlsLogic.Interface.GPamcsloDataSet.SeznamDataTable;


    /// <summary> Datová čtečka <c>GReaderPamcslo</c> </summary>
    [DataSource(typeof(IGPamcslo), typeof(SeznamDataTable), typeof(FilterPamcslo))]
    [Field("slozka_mzdy", IsKey = true)]
    [Field("slozka_mzdy_txt", 31850258, 100)]
    [Field("k_v")]
    [Field("typ_frm")]
    [Field("zp_vyp")]
    [Field("ktg_upo")]
    [Field("c_saz1")]
    [Field("c_saz2")]
    [Field("c_imp")]
    [Field("typ_saz_imp")]
    [Field("typ_saz")]
    [Field("typ_upr")]
    [Field("typ_slozky")]
    [Field("dat_mpd")]
    [Field("priz_pl_vym")]
    [Field("poradi_vypoctu")]
    [Field("pv_lock")]
    [Field("vsloord")]
    [Filter("slozka_mzdy")]
    [Filter("slozka_mzdy_txt")]
    [Filter("k_v")]
    [Filter("typ_frm")]
    [Filter("zp_vyp")]
    [Filter("ktg_upo")]
    [Filter("c_saz1")]
    [Filter("c_saz2")]
    [Filter("c_imp")]
    [Filter("typ_saz_imp")]
    [Filter("typ_saz")]
    [Filter("typ_upr")]
    [Filter("typ_slozky")]
    [Filter("dat_mpd")]
    [Filter("priz_pl_vym")]
    [Filter("poradi_vypoctu")]
    [Filter("pv_lock")]
    [Filter("vsloord")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderPamcslo : GDataReader, GeneratedBy.ELDENIAClientGenerator482 {

        #region private a protected data
        protected virtual IGPamcslo Reader {
            get {
                if (m_Reader == null) {
                    m_Reader = (IGPamcslo)UserProcess.CreateObject(typeof(IGPamcslo));
                }
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }
        private IGPamcslo m_Reader;

        #endregion private a protected data

        public GReaderPamcslo(GUserProcess userProcess) : base(userProcess) {
        }

        #region Data
        /// <summary>Data ve tvaru DTO - pro přenášení po síti </summary>
        public Dto Data = new Dto();

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "slozka_mzdy")]
        public GBaseFilter<GInt16> FilterSlozkaMzdy {
            get { return m_FilterSlozkaMzdy; }
            set { m_FilterSlozkaMzdy = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "slozka_mzdy_txt")]
        public GBaseFilter<GString> FilterSlozkaMzdyTxt {
            get { return m_FilterSlozkaMzdyTxt; }
            set { m_FilterSlozkaMzdyTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV {
            get { return m_FilterKV; }
            set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "typ_frm")]
        public GBaseFilter<GInt16> FilterTypFrm {
            get { return m_FilterTypFrm; }
            set { m_FilterTypFrm = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "zp_vyp")]
        public GBaseFilter<GInt16> FilterZpVyp {
            get { return m_FilterZpVyp; }
            set { m_FilterZpVyp = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "ktg_upo")]
        public GBaseFilter<GInt16> FilterKtgUpo {
            get { return m_FilterKtgUpo; }
            set { m_FilterKtgUpo = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "c_saz1")]
        public GBaseFilter<GDecimal> FilterCSaz1 {
            get { return m_FilterCSaz1; }
            set { m_FilterCSaz1 = GAppLogicClient.CheckNullFilter<GDecimal>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "c_saz2")]
        public GBaseFilter<GDecimal> FilterCSaz2 {
            get { return m_FilterCSaz2; }
            set { m_FilterCSaz2 = GAppLogicClient.CheckNullFilter<GDecimal>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "c_imp")]
        public GBaseFilter<GDecimal> FilterCImp {
            get { return m_FilterCImp; }
            set { m_FilterCImp = GAppLogicClient.CheckNullFilter<GDecimal>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "typ_saz_imp")]
        public GBaseFilter<GInt16> FilterTypSazImp {
            get { return m_FilterTypSazImp; }
            set { m_FilterTypSazImp = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "typ_saz")]
        public GBaseFilter<GInt16> FilterTypSaz {
            get { return m_FilterTypSaz; }
            set { m_FilterTypSaz = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "typ_upr")]
        public GBaseFilter<GString> FilterTypUpr {
            get { return m_FilterTypUpr; }
            set { m_FilterTypUpr = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "typ_slozky")]
        public GBaseFilter<GInt16> FilterTypSlozky {
            get { return m_FilterTypSlozky; }
            set { m_FilterTypSlozky = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "dat_mpd")]
        public GBaseFilter<GDate> FilterDatMpd {
            get { return m_FilterDatMpd; }
            set { m_FilterDatMpd = GAppLogicClient.CheckNullFilter<GDate>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "priz_pl_vym")]
        public GBaseFilter<GInt16> FilterPrizPlVym {
            get { return m_FilterPrizPlVym; }
            set { m_FilterPrizPlVym = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "poradi_vypoctu")]
        public GBaseFilter<GInt16> FilterPoradiVypoctu {
            get { return m_FilterPoradiVypoctu; }
            set { m_FilterPoradiVypoctu = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "pv_lock")]
        public GBaseFilter<GInt16> FilterPvLock {
            get { return m_FilterPvLock; }
            set { m_FilterPvLock = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /// <summary>Filtr</summary>
        [Filter(FilterColumn = "vsloord")]
        public GBaseFilter<GInt16> FilterVsloord {
            get { return m_FilterVsloord; }
            set { m_FilterVsloord = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        #endregion Data

        #region DTO
        /// <summary>Klic: slozka_mzdy - Slozka mzdy</summary>
        [Field(IsKey = true)]
        public GInt16 SlozkaMzdy { get { return GInt16.Parse(Data.slozka_mzdy, true); } }

        [Field]
        public GString SlozkaMzdyTxt { get { return GString.Parse(Data.slozka_mzdy_txt, 65535, true); } }

        [Field]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

        [Field]
        public GInt16 TypFrm { get { return GInt16.Parse(Data.typ_frm, true); } }

        [Field]
        public GInt16 ZpVyp { get { return GInt16.Parse(Data.zp_vyp, true); } }

        [Field]
        public GInt16 KtgUpo { get { return GInt16.Parse(Data.ktg_upo, true); } }

        [Field]
        public GDecimal CSaz1 { get { return GDecimal.Parse(Data.c_saz1, true); } }

        [Field]
        public GDecimal CSaz2 { get { return GDecimal.Parse(Data.c_saz2, true); } }

        [Field]
        public GDecimal CImp { get { return GDecimal.Parse(Data.c_imp, true); } }

        [Field]
        public GInt16 TypSazImp { get { return GInt16.Parse(Data.typ_saz_imp, true); } }

        [Field]
        public GInt16 TypSaz { get { return GInt16.Parse(Data.typ_saz, true); } }

        [Field]
        public GString TypUpr { get { return GString.Parse(Data.typ_upr, 15, true); } }

        [Field]
        public GInt16 TypSlozky { get { return GInt16.Parse(Data.typ_slozky, true); } }

        [Field]
        public GDate DatMpd { get { return GDate.Parse(Data.dat_mpd, true); } }

        [Field]
        public GInt16 PrizPlVym { get { return GInt16.Parse(Data.priz_pl_vym, true); } }

        /// <summary>Poradi vypoctu</summary>
        [Field]
        public GInt16 PoradiVypoctu { get { return GInt16.Parse(Data.poradi_vypoctu, true); } }

        [Field]
        public GInt16 PvLock { get { return GInt16.Parse(Data.pv_lock, true); } }

        [Field]
        public GInt16 Vsloord { get { return GInt16.Parse(Data.vsloord, true); } }


        /// <summary>Vyčistí data</summary>
        protected override void InternalClear() {
            Data = new Dto();
        }

        // Výstupní DTO pro čtení dat
        public override object GetDto() {
            return this.Data;
        }

        #region Filtry pro čtení
        private GBaseFilter<GInt16> m_FilterSlozkaMzdy = new GBaseFilter<GInt16>();

        private GBaseFilter<GString> m_FilterSlozkaMzdyTxt = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterTypFrm = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterZpVyp = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterKtgUpo = new GBaseFilter<GInt16>();

        private GBaseFilter<GDecimal> m_FilterCSaz1 = new GBaseFilter<GDecimal>();

        private GBaseFilter<GDecimal> m_FilterCSaz2 = new GBaseFilter<GDecimal>();

        private GBaseFilter<GDecimal> m_FilterCImp = new GBaseFilter<GDecimal>();

        private GBaseFilter<GInt16> m_FilterTypSazImp = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterTypSaz = new GBaseFilter<GInt16>();

        private GBaseFilter<GString> m_FilterTypUpr = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterTypSlozky = new GBaseFilter<GInt16>();

        private GBaseFilter<GDate> m_FilterDatMpd = new GBaseFilter<GDate>();

        private GBaseFilter<GInt16> m_FilterPrizPlVym = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterPoradiVypoctu = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterPvLock = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterVsloord = new GBaseFilter<GInt16>();
        #endregion

        /// <summary>Vytvoří požadavek na data s aktuálně nastavenými filtry.</summary>
        /// <returns>Vrací připravenou třídu <c>GAppLogicDataRequest</c></returns>
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
            GAppLogicDataRequest<GFilter<FilterPamcslo>> request = new GAppLogicDataRequest<GFilter<FilterPamcslo>>() {
                Filters = GetFilters()
            };
            return request;
        } // Create Request

        /// <summary>Pomocná metoda, která zaplní pole filtrů druhu <c>FilterPamcslo</c>.</summary>
        /// <returns>Vrací připravené pole filtrů.</returns>
        protected virtual GFilter<FilterPamcslo>[] GetFilters() {
            GFilter<FilterPamcslo>[] filters = new GFilter<FilterPamcslo>[]
            {
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.slozka_mzdy, this.FilterSlozkaMzdy),
                new GFilter<FilterPamcslo, GString>(FilterPamcslo.slozka_mzdy_txt, this.FilterSlozkaMzdyTxt),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.k_v, this.FilterKV),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.typ_frm, this.FilterTypFrm),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.zp_vyp, this.FilterZpVyp),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.ktg_upo, this.FilterKtgUpo),
                new GFilter<FilterPamcslo, GDecimal>(FilterPamcslo.c_saz1, this.FilterCSaz1),
                new GFilter<FilterPamcslo, GDecimal>(FilterPamcslo.c_saz2, this.FilterCSaz2),
                new GFilter<FilterPamcslo, GDecimal>(FilterPamcslo.c_imp, this.FilterCImp),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.typ_saz_imp, this.FilterTypSazImp),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.typ_saz, this.FilterTypSaz),
                new GFilter<FilterPamcslo, GString>(FilterPamcslo.typ_upr, this.FilterTypUpr),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.typ_slozky, this.FilterTypSlozky),
                new GFilter<FilterPamcslo, GDate>(FilterPamcslo.dat_mpd, this.FilterDatMpd),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.priz_pl_vym, this.FilterPrizPlVym),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.poradi_vypoctu, this.FilterPoradiVypoctu),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.pv_lock, this.FilterPvLock),
                new GFilter<FilterPamcslo, GInt16>(FilterPamcslo.vsloord, this.FilterVsloord)
            };
            return filters;
        } // Get Filters 

        /// <summary>Provede načtení dat z databáze</summary>
        /// <returns>Vrátí načtená data</returns>
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        } // Read Db Data

        /// <summary>Načte data z datové čtečky pro daný filtr.</summary>
        /// <param name="filters">Libovolný počet filtrů</param>
        /// <returns>Vrací načtená data.</returns>
        public SeznamDataTable ReadData(params GFilter<FilterPamcslo>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterPamcslo>.JoinFilters(GetFilters(), filters));
        }// ReadData

        /// <summary> Pomocí této metody se načtou data pro libovolné filtry.</summary>
        /// <param name="filters">Libovolný počet filtrů</param>
        /// <returns>Vrací načtená data.</returns>
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterPamcslo>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        } // Read Db Data Filtered

        /// <summary> Metoda načítá data pro filtry uložené v instanci třídy <c>GAppLogicDataRequest</c>.</summary>
        /// <returns>Vrací načtená data.</returns>
        /// <param name="c">Instance třídy <c>GAppLogicDataRequest</c>. Tato třída ukládá aktuálně nastavené filtry.</param>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return this.ReadData((GAppLogicDataRequest<GFilter<FilterPamcslo>>)c);
        }//ReadDataExt
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterPamcslo>> c) { 
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters))); 
        }//ReadData
        #endregion DTO

        #region GBaseReaderClass
        protected override void InternalSetData(DataRow row) {
            SeznamRow seznam = (SeznamRow)row;
            this.Data.slozka_mzdy                   = seznam.slozka_mzdy;            Data.slozka_mzdy_txt                = seznam.slozka_mzdy_txt.Trimmed;
            this.Data.k_v                           = seznam.k_v;                    Data.typ_frm                        = seznam.typ_frm;
            this.Data.zp_vyp                        = seznam.zp_vyp;                 Data.ktg_upo                        = seznam.ktg_upo;
            this.Data.c_saz1                        = seznam.c_saz1;                 Data.c_saz2                         = seznam.c_saz2;
            this.Data.c_imp                         = seznam.c_imp;                  Data.typ_saz_imp                    = seznam.typ_saz_imp;
            this.Data.typ_saz                       = seznam.typ_saz;                Data.typ_upr                        = seznam.typ_upr.Trimmed;
            this.Data.typ_slozky                    = seznam.typ_slozky;             Data.dat_mpd                        = seznam.dat_mpd;
            this.Data.priz_pl_vym                   = seznam.priz_pl_vym;            Data.poradi_vypoctu                 = seznam.poradi_vypoctu;
            this.Data.pv_lock                       = seznam.pv_lock;                Data.vsloord                        = seznam.vsloord;
        }
        #endregion GBaseReaderClass

        /// <summary>Kopíruje danou datovou čtečku do této datové čtečky.</summary>
        /// <param name="from">Datová čtečka, která se kopíruje.</param>
        public void CopyFrom(GReaderPamcslo from) {
            this.Data                 = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        /// <summary> Naplní data hodnotami z parametrů a označí je jako platná. </summary>
        public bool SetValidData(GInt16 slozka_mzdy, GString slozka_mzdy_txt, GInt16 k_v, 
				                GInt16 typ_frm, GInt16 zp_vyp, GInt16 ktg_upo, 
				                GDecimal c_saz1, GDecimal c_saz2, GDecimal c_imp, 
				                GInt16 typ_saz_imp, GInt16 typ_saz, GString typ_upr, 
				                GInt16 typ_slozky, GDate dat_mpd, GInt16 priz_pl_vym, 
				                GInt16 poradi_vypoctu, GInt16 pv_lock, GInt16 vsloord) {

            // Pokud je klic null, nic se neprovede, jen je vycisteno pole
            if (slozka_mzdy == null || slozka_mzdy.IsNull) { Clear(); return false; }
            
            // Prevedeni dat na DTO objekt
            Data.slozka_mzdy              = slozka_mzdy;                    Data.slozka_mzdy_txt           = slozka_mzdy_txt;
            Data.k_v                      = k_v;                            Data.typ_frm                   = typ_frm;
            Data.zp_vyp                   = zp_vyp;                         Data.ktg_upo                   = ktg_upo;
            Data.c_saz1                   = c_saz1;                         Data.c_saz2                    = c_saz2;
            Data.c_imp                    = c_imp;                          Data.typ_saz_imp               = typ_saz_imp;
            Data.typ_saz                  = typ_saz;                        Data.typ_upr                   = typ_upr;
            Data.typ_slozky               = typ_slozky;                     Data.dat_mpd                   = dat_mpd;
            Data.priz_pl_vym              = priz_pl_vym;                    Data.poradi_vypoctu            = poradi_vypoctu;
            Data.pv_lock                  = pv_lock;                        Data.vsloord                   = vsloord;

            this.m_bDataValid = true;
            return true;
        }

        /// <summary> Stará se o vyplněni daných dat a kontrolu, zda-li se jedná o nový záznam
        /// nebo o záznam stejný, který je uložen v datové čtečce. </summary>
        /// <param name="slozka_mzdy">Slozka mzdy</param>
        public bool SetValidData(GInt16 slozka_mzdy) {

            // Pokud je klic null, nic se neprovede
            if (slozka_mzdy == null || slozka_mzdy.IsNull) { Clear(); return false; }

            // Pokud se jedna o stejny zaznam nebude ho cist
            if (DataValid && slozka_mzdy.Equals(this.Data.slozka_mzdy)) return true;

            // Precteni dat z databaze
            SeznamDataTable data = ReadDbDataFiltered(new GFilter<FilterPamcslo>(FilterPamcslo.slozka_mzdy, slozka_mzdy));
            return SetValidData(data);
        }//SetValidData

        /// <summary> Nastaví data podle hodnot klíče. </summary>
        /// <param name="keys">Pole hodnot klíče.</param>
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o) {
            return Verify((Dto)o);
        }
        public virtual Dto Verify(Dto o) {
            SetValidData(o.slozka_mzdy);
            return this.Data;
        }

        /// <summary>Data ve tvaru DTO - pro přenášení po síti</summary>
        public class Dto : IGDto {
            [GKeyAttribute]
            public GInt16 slozka_mzdy;
            public GString slozka_mzdy_txt;
            public GInt16 k_v;
            public GInt16 typ_frm;
            public GInt16 zp_vyp;
            public GInt16 ktg_upo;
            public GDecimal c_saz1;
            public GDecimal c_saz2;
            public GDecimal c_imp;
            public GInt16 typ_saz_imp;
            public GInt16 typ_saz;
            public GString typ_upr;
            public GInt16 typ_slozky;
            public GDate dat_mpd;
            public GInt16 priz_pl_vym;
            public GInt16 poradi_vypoctu;
            public GInt16 pv_lock;
            public GInt16 vsloord;
        }//Dto
    }
}
