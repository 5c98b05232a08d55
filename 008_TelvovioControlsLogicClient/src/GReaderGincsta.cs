namespace Telvovio.ControlsLogic.Client {
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.ControlsLogic.Interface;
    using static Telvovio.ControlsLogic.Interface.GGincstaDataSet;
    using System.Diagnostics.CodeAnalysis;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGincsta), typeof(Telvovio.ControlsLogic.Interface.GGincstaDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincsta))]
    [SuppressMessage("Microsoft.Performance", "CA1812")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_txt", 31850076, 120)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_sis_aa", 31850003, 80)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_txt_orig", 31850077, 120)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_zkr")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_sis_aaa")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_sis_nnn")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_zmena")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zmenu_prov")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("cs_stat_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_eu")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("kod_zeme_eu")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("svetadil")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_iban")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_csu")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("stat_mf")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_lpc")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_sepa")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_txt_orig")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_zkr")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_sis_aa")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_sis_aaa")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_sis_nnn")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dat_zmena")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zmenu_prov")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_eu")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("kod_zeme_eu")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("svetadil")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_iban")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_csu")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("stat_mf")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_lpc")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_sepa")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterNeurcenoAttribute("stat")]
    public class GReaderGincsta : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        private IGGincsta m_Reader;

        protected virtual IGGincsta Reader {
            get {
                if (((object)(this.m_Reader)) == null) {
                    this.m_Reader = ((IGGincsta)(base.UserProcess.CreateObject(typeof(IGGincsta))));
                }
                return this.m_Reader;
            }
            set {
                this.m_Reader = value;
            }
        }

        public GReaderGincsta.Dto Data = new GReaderGincsta.Dto();

        private GBaseFilter<GInt16> m_FilterStat = new GBaseFilter<GInt16>();

        private GBaseFilter<GString> m_FilterStatTxt = new GBaseFilter<GString>();

        private GBaseFilter<GString> m_FilterStatTxtOrig = new GBaseFilter<GString>();

        private GBaseFilter<GString> m_FilterStatZkr = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

        private GBaseFilter<GString> m_FilterStatSisAa = new GBaseFilter<GString>();

        private GBaseFilter<GString> m_FilterStatSisAaa = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterStatSisNnn = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16(100));

        private GBaseFilter<GDate> m_FilterDatZmena = new GBaseFilter<GDate>();

        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterPrizEu = new GBaseFilter<GInt16>();

        private GBaseFilter<GString> m_FilterKodZemeEu = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterSvetadil = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterPrizIban = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterStatCsu = new GBaseFilter<GInt16>();

        private GBaseFilter<GInt16> m_FilterStatMf = new GBaseFilter<GInt16>();

        private GBaseFilter<GString> m_FilterIxsLpc = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterPrizSepa = new GBaseFilter<GInt16>();

        public GReaderGincsta(GUserProcess userProcess) :
                base(userProcess) {
        }

        public override object GetDto() {
            return this.Data;
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public GInt16 Stat {
            get {
                return GInt16.Parse(this.Data.stat);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString StatTxt {
            get {
                return GString.Parse(this.Data.stat_txt, ((ushort)(254)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString StatSisAa {
            get {
                return GString.Parse(this.Data.stat_sis_aa, ((ushort)(2)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString StatTxtOrig {
            get {
                return GString.Parse(this.Data.stat_txt_orig, ((ushort)(254)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString StatZkr {
            get {
                return GString.Parse(this.Data.stat_zkr, ((ushort)(100)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 KV {
            get {
                return GInt16.Parse(this.Data.k_v);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString StatSisAaa {
            get {
                return GString.Parse(this.Data.stat_sis_aaa, ((ushort)(3)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 StatSisNnn {
            get {
                return GInt16.Parse(this.Data.stat_sis_nnn);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 Aktivita {
            get {
                return GInt16.Parse(this.Data.aktivita);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GDate DatZmena {
            get {
                return GDate.Parse(this.Data.dat_zmena);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString ZmenuProv {
            get {
                return GString.Parse(this.Data.zmenu_prov, ((ushort)(12)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString CsStatTxt {
            get {
                return GString.Parse(this.Data.cs_stat_txt, ((ushort)(254)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 PrizEu {
            get {
                return GInt16.Parse(this.Data.priz_eu);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString KodZemeEu {
            get {
                return GString.Parse(this.Data.kod_zeme_eu, ((ushort)(2)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 Svetadil {
            get {
                return GInt16.Parse(this.Data.svetadil);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 PrizIban {
            get {
                return GInt16.Parse(this.Data.priz_iban);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 StatCsu {
            get {
                return GInt16.Parse(this.Data.stat_csu);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 StatMf {
            get {
                return GInt16.Parse(this.Data.stat_mf);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GString IxsLpc {
            get {
                return GString.Parse(this.Data.ixs_lpc, ((ushort)(12)));
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public GInt16 PrizSepa {
            get {
                return GInt16.Parse(this.Data.priz_sepa);
            }
        }

        protected override void InternalClear() {
            this.Data = new GReaderGincsta.Dto();
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat")]
        public GBaseFilter<GInt16> FilterStat {
            get {
                return this.m_FilterStat;
            }
            set {
                this.m_FilterStat = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_txt")]
        public GBaseFilter<GString> FilterStatTxt {
            get {
                return this.m_FilterStatTxt;
            }
            set {
                this.m_FilterStatTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_txt_orig")]
        public GBaseFilter<GString> FilterStatTxtOrig {
            get {
                return this.m_FilterStatTxtOrig;
            }
            set {
                this.m_FilterStatTxtOrig = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_zkr")]
        public GBaseFilter<GString> FilterStatZkr {
            get {
                return this.m_FilterStatZkr;
            }
            set {
                this.m_FilterStatZkr = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="k_v")]
        public GBaseFilter<GInt16> FilterKV {
            get {
                return this.m_FilterKV;
            }
            set {
                this.m_FilterKV = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_sis_aa")]
        public GBaseFilter<GString> FilterStatSisAa {
            get {
                return this.m_FilterStatSisAa;
            }
            set {
                this.m_FilterStatSisAa = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_sis_aaa")]
        public GBaseFilter<GString> FilterStatSisAaa {
            get {
                return this.m_FilterStatSisAaa;
            }
            set {
                this.m_FilterStatSisAaa = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_sis_nnn")]
        public GBaseFilter<GInt16> FilterStatSisNnn {
            get {
                return this.m_FilterStatSisNnn;
            }
            set {
                this.m_FilterStatSisNnn = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita {
            get {
                return this.m_FilterAktivita;
            }
            set {
                this.m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_zmena")]
        public GBaseFilter<GDate> FilterDatZmena {
            get {
                return this.m_FilterDatZmena;
            }
            set {
                this.m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv {
            get {
                return this.m_FilterZmenuProv;
            }
            set {
                this.m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_eu")]
        public GBaseFilter<GInt16> FilterPrizEu {
            get {
                return this.m_FilterPrizEu;
            }
            set {
                this.m_FilterPrizEu = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="kod_zeme_eu")]
        public GBaseFilter<GString> FilterKodZemeEu {
            get {
                return this.m_FilterKodZemeEu;
            }
            set {
                this.m_FilterKodZemeEu = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="svetadil")]
        public GBaseFilter<GInt16> FilterSvetadil {
            get {
                return this.m_FilterSvetadil;
            }
            set {
                this.m_FilterSvetadil = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_iban")]
        public GBaseFilter<GInt16> FilterPrizIban {
            get {
                return this.m_FilterPrizIban;
            }
            set {
                this.m_FilterPrizIban = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_csu")]
        public GBaseFilter<GInt16> FilterStatCsu {
            get {
                return this.m_FilterStatCsu;
            }
            set {
                this.m_FilterStatCsu = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="stat_mf")]
        public GBaseFilter<GInt16> FilterStatMf {
            get {
                return this.m_FilterStatMf;
            }
            set {
                this.m_FilterStatMf = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_lpc")]
        public GBaseFilter<GString> FilterIxsLpc {
            get {
                return this.m_FilterIxsLpc;
            }
            set {
                this.m_FilterIxsLpc = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_sepa")]
        public GBaseFilter<GInt16> FilterPrizSepa {
            get {
                return this.m_FilterPrizSepa;
            }
            set {
                this.m_FilterPrizSepa = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private bool m_FilterNeurceno;

        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute()]
        public bool FilterNeurceno {
            get {
                return this.m_FilterNeurceno;
            }
            set {
                this.m_FilterNeurceno = value;
            }
        }

        protected virtual GFilter<FilterGincsta>[] GetFilters() {
            return new GFilter<FilterGincsta>[] {
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.stat, this.FilterStat),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.stat_txt, this.FilterStatTxt),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.stat_txt_orig, this.FilterStatTxtOrig),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.stat_zkr, this.FilterStatZkr),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.k_v, this.FilterKV),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.stat_sis_aa, this.FilterStatSisAa),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.stat_sis_aaa, this.FilterStatSisAaa),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.stat_sis_nnn, this.FilterStatSisNnn),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.aktivita, this.FilterAktivita),
                    new GFilter<FilterGincsta, GDate>(FilterGincsta.dat_zmena, this.FilterDatZmena),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.zmenu_prov, this.FilterZmenuProv),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.priz_eu, this.FilterPrizEu),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.kod_zeme_eu, this.FilterKodZemeEu),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.svetadil, this.FilterSvetadil),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.priz_iban, this.FilterPrizIban),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.stat_csu, this.FilterStatCsu),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.stat_mf, this.FilterStatMf),
                    new GFilter<FilterGincsta, GString>(FilterGincsta.ixs_lpc, this.FilterIxsLpc),
                    new GFilter<FilterGincsta, GInt16>(FilterGincsta.priz_sepa, this.FilterPrizSepa),
                        FilterNeurceno ?
                            new GFilter<FilterGincsta, GInt16>(FilterGincsta.stat, OperatorEnum.Different, new GInt16(0)) :
                            new GFilter<FilterGincsta, GInt16>(FilterGincsta.stat),
        };
        }

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterGincsta>>() {
                    Filters = this.GetFilters()
                };
        }

        protected override System.Data.DataTable ReadDbData() {
            return this.ReadDbDataFiltered(this.GetFilters());
        }

        public SeznamDataTable ReadData(params GFilter<FilterGincsta>[] filters) {
            return this.ReadDbDataFiltered(GFilter<FilterGincsta>.JoinFilters(this.GetFilters(), filters));
        }

        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincsta>[] filters) {
            try {
                this.OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                this.OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return this.ReadData(((GAppLogicDataRequest<GFilter<FilterGincsta>>)(c)));
        }

        public virtual GAppLogicData<GReaderGincsta.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincsta>> c) {
            return new GAppLogicData<GReaderGincsta.Dto>(c, GDtoConverter.ToDtoList<GReaderGincsta.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row) {
            SeznamRow data = ((SeznamRow)(row));
            this.Data.stat = data.stat;
            this.Data.stat_txt = data.stat_txt.Trimmed;
            this.Data.stat_sis_aa = data.stat_sis_aa.Trimmed;
            this.Data.stat_txt_orig = data.stat_txt_orig.Trimmed;
            this.Data.stat_zkr = data.stat_zkr.Trimmed;
            this.Data.k_v = data.k_v;
            this.Data.stat_sis_aaa = data.stat_sis_aaa.Trimmed;
            this.Data.stat_sis_nnn = data.stat_sis_nnn;
            this.Data.aktivita = data.aktivita;
            this.Data.dat_zmena = data.dat_zmena;
            this.Data.zmenu_prov = data.zmenu_prov.Trimmed;
            this.Data.cs_stat_txt = data.cs_stat_txt.Trimmed;
            this.Data.priz_eu = data.priz_eu;
            this.Data.kod_zeme_eu = data.kod_zeme_eu.Trimmed;
            this.Data.svetadil = data.svetadil;
            this.Data.priz_iban = data.priz_iban;
            this.Data.stat_csu = data.stat_csu;
            this.Data.stat_mf = data.stat_mf;
            this.Data.ixs_lpc = data.ixs_lpc.Trimmed;
            this.Data.priz_sepa = data.priz_sepa;
        }

        public void CopyFrom(GReaderGincsta from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 stat, GString stat_txt, GString stat_sis_aa, GString stat_txt_orig, GString stat_zkr, GInt16 k_v, GString stat_sis_aaa, GInt16 stat_sis_nnn, GInt16 aktivita, GDate dat_zmena, GString zmenu_prov, GString cs_stat_txt, GInt16 priz_eu, GString kod_zeme_eu, GInt16 svetadil, GInt16 priz_iban, GInt16 stat_csu, GInt16 stat_mf, GString ixs_lpc, GInt16 priz_sepa) {
            if (((stat == null) || ((GDbType)(stat)).IsNull)) {
                base.Clear();
                return false;
            }
            this.Data.stat = stat;
            this.Data.stat_txt = stat_txt;
            this.Data.stat_sis_aa = stat_sis_aa;
            this.Data.stat_txt_orig = stat_txt_orig;
            this.Data.stat_zkr = stat_zkr;
            this.Data.k_v = k_v;
            this.Data.stat_sis_aaa = stat_sis_aaa;
            this.Data.stat_sis_nnn = stat_sis_nnn;
            this.Data.aktivita = aktivita;
            this.Data.dat_zmena = dat_zmena;
            this.Data.zmenu_prov = zmenu_prov;
            this.Data.cs_stat_txt = cs_stat_txt;
            this.Data.priz_eu = priz_eu;
            this.Data.kod_zeme_eu = kod_zeme_eu;
            this.Data.svetadil = svetadil;
            this.Data.priz_iban = priz_iban;
            this.Data.stat_csu = stat_csu;
            this.Data.stat_mf = stat_mf;
            this.Data.ixs_lpc = ixs_lpc;
            this.Data.priz_sepa = priz_sepa;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 stat) {
            if (((stat == null) || ((GDbType)(stat)).IsNull)) {
                base.Clear();
                return false;
            }
            if ((base.DataValid && stat.Equals(this.Data.stat))) {
                return true;
            }
            SeznamDataTable data = this.ReadDbDataFiltered(new GFilter<FilterGincsta>(FilterGincsta.stat, stat));
            return base.SetValidData(data);
        }

        public override void SetValidDataFromKeys(string[] keys) {
            this.SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o) {
            return this.Verify(((GReaderGincsta.Dto)(o)));
        }

        public virtual GReaderGincsta.Dto Verify(GReaderGincsta.Dto o) {
            this.SetValidData(o.stat);
            return this.Data;
        }

        public class Dto : IGDto {
            [GKey()]
            public GInt16 stat;

            public GString stat_txt;

            public GString stat_sis_aa;

            public GString stat_txt_orig;

            public GString stat_zkr;

            public GInt16 k_v;

            public GString stat_sis_aaa;

            public GInt16 stat_sis_nnn;

            public GInt16 aktivita;

            public GDate dat_zmena;

            public GString zmenu_prov;

            public GString cs_stat_txt;

            public GInt16 priz_eu;

            public GString kod_zeme_eu;

            public GInt16 svetadil;

            public GInt16 priz_iban;

            public GInt16 stat_csu;

            public GInt16 stat_mf;

            public GString ixs_lpc;

            public GInt16 priz_sepa;
        }
    }
}
