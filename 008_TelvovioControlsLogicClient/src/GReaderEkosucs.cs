using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System.Data;
using static Telvovio.ControlsLogic.Interface.GEkosucsDataSet;


namespace Telvovio.ControlsLogic.Client
{
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGEkosucs), typeof(SeznamDataTable), typeof(FilterEkosucs))]
    [Field("ico", 31850009, 80, IsKey = true)]
    [Field("ucs", 31850011, 80, IsKey = true)]
    [Field("zkratka", 31850003, 120)]
    [Field("nazev", 31850004, 120)]
    [Field("rok_od", 31850081, 60)]
    [Field("rok_do", 31850082, 60)]
    [Field("poznamka", 31850038, 150)]
    [Field("aktivita")]
    [Field("dat_od")]
    [Field("dat_do")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Field("akt_prohl")]
    [Filter("ico")]
    [Filter("ucs")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("poznamka")]
    [Filter("dat_od")]
    [Filter("dat_do")]
    [Filter("nazev")]
    [Filter("zkratka")]
    [Filter("dat_zmena")]
    [Filter("zmenu_prov")]
    [Filter("rok_od")]
    [Filter("rok_do")]
    [Filter("akt_prohl")]
    [Filter("vazbaNksNaEkovnks", FilterType = typeof(GString))]
    [Filter("rezim_uct", FilterType = typeof(GInt16))]
    [Filter("rezim_fin", FilterType = typeof(GInt16))]
#pragma warning disable CS0618
    public class GReaderEkosucs : GDataReader, ELDENIAClientGenerator482
#pragma warning restore CS0618
    {
        private IGEkosucs m_Reader;
        protected virtual IGEkosucs Reader { get => m_Reader ?? (IGEkosucs)(m_Reader = (IGEkosucs)UserProcess.CreateObject(typeof(IGEkosucs))); set => m_Reader = value; }
        public Dto Data = new Dto();

        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
        private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterRokOd = new GBaseFilter<GInt16>();
        private GBaseFilter<GInt16> m_FilterRokDo = new GBaseFilter<GInt16>();
        private GBaseFilter<GInt16> m_FilterAktProhl = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterVazbaNksNaEkovnks = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterRezimUct = new GBaseFilter<GInt16>();
        private GBaseFilter<GInt16> m_FilterRezimFin = new GBaseFilter<GInt16>();
        public GReaderEkosucs(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto() { return Data; }

        [Field(IsKey = true)] public GString Ico => GString.Parse(Data.ico, 10, true);
        [Field(IsKey = true)] public GString Ucs => GString.Parse(Data.ucs, 10, true);
        [Field] public GString Zkratka => GString.Parse(Data.zkratka, 16, true);
        [Field] public GString Nazev => GString.Parse(Data.nazev, 50, true);
        [Field] public GInt16 RokOd => GInt16.Parse(Data.rok_od, true);
        [Field] public GInt16 RokDo => GInt16.Parse(Data.rok_do, true);
        [Field] public GString Poznamka => GString.Parse(Data.poznamka, 50, true);
        [Field] public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);
        [Field] public GDate DatOd => GDate.Parse(Data.dat_od, true);
        [Field] public GDate DatDo => GDate.Parse(Data.dat_do, true);
        [Field] public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true);
        [Field] public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);
        [Field] public GInt16 AktProhl => GInt16.Parse(Data.akt_prohl, true);

        protected override void InternalClear() {
            Data = new Dto();
        }

        [Filter(FilterColumn = "ico")] public GBaseFilter<GString> FilterIco { get => m_FilterIco; set => m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "ucs")] public GBaseFilter<GString> FilterUcs { get => m_FilterUcs; set => m_FilterUcs = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "aktivita")] public GBaseFilter<GInt16> FilterAktivita { get => m_FilterAktivita; set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "poznamka")] public GBaseFilter<GString> FilterPoznamka { get => m_FilterPoznamka; set => m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "dat_od")] public GBaseFilter<GDate> FilterDatOd { get => m_FilterDatOd; set => m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "dat_do")] public GBaseFilter<GDate> FilterDatDo { get => m_FilterDatDo; set => m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "nazev")] public GBaseFilter<GString> FilterNazev { get => m_FilterNazev; set => m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "zkratka")] public GBaseFilter<GString> FilterZkratka { get => m_FilterZkratka; set => m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "dat_zmena")] public GBaseFilter<GDateTime> FilterDatZmena { get => m_FilterDatZmena; set => m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "zmenu_prov")] public GBaseFilter<GString> FilterZmenuProv { get => m_FilterZmenuProv; set => m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "rok_od")] public GBaseFilter<GInt16> FilterRokOd { get => m_FilterRokOd; set => m_FilterRokOd = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "rok_do")] public GBaseFilter<GInt16> FilterRokDo { get => m_FilterRokDo; set => m_FilterRokDo = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "akt_prohl")] public GBaseFilter<GInt16> FilterAktProhl { get => m_FilterAktProhl; set => m_FilterAktProhl = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "vazbaNksNaEkovnks")] public GBaseFilter<GString> FilterVazbaNksNaEkovnks { get => m_FilterVazbaNksNaEkovnks; set => m_FilterVazbaNksNaEkovnks = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "rezim_uct")] public GBaseFilter<GInt16> FilterRezimUct { get => m_FilterRezimUct; set => m_FilterRezimUct = GAppLogicClient.CheckNullFilter(value); }
        [Filter(FilterColumn = "rezim_fin")] public GBaseFilter<GInt16> FilterRezimFin { get => m_FilterRezimFin; set => m_FilterRezimFin = GAppLogicClient.CheckNullFilter(value); }
        protected virtual GFilter<FilterEkosucs>[] GetFilters() {
            return new GFilter<FilterEkosucs>[] {
                new GFilter<FilterEkosucs, GString>(FilterEkosucs.ico, FilterIco),
                new GFilter<FilterEkosucs, GString>(FilterEkosucs.ucs, FilterUcs),
                new GFilter<FilterEkosucs, GInt16>(FilterEkosucs.aktivita, FilterAktivita),
                new GFilter<FilterEkosucs, GString>(FilterEkosucs.poznamka, FilterPoznamka),
                new GFilter<FilterEkosucs, GDate>(FilterEkosucs.dat_od, FilterDatOd),
                new GFilter<FilterEkosucs, GDate>(FilterEkosucs.dat_do, FilterDatDo),
                new GFilter<FilterEkosucs, GString>(FilterEkosucs.nazev, FilterNazev),
                new GFilter<FilterEkosucs, GString>(FilterEkosucs.zkratka, FilterZkratka),
                new GFilter<FilterEkosucs, GDateTime>(FilterEkosucs.dat_zmena, FilterDatZmena),
                new GFilter<FilterEkosucs, GString>(FilterEkosucs.zmenu_prov, FilterZmenuProv),
                new GFilter<FilterEkosucs, GInt16>(FilterEkosucs.rok_od, FilterRokOd),
                new GFilter<FilterEkosucs, GInt16>(FilterEkosucs.rok_do, FilterRokDo),
                new GFilter<FilterEkosucs, GInt16>(FilterEkosucs.akt_prohl, FilterAktProhl),
                new GFilter<FilterEkosucs, GString>(FilterEkosucs.vazbaNksNaEkovnks, FilterVazbaNksNaEkovnks),
                new GFilter<FilterEkosucs, GInt16>(FilterEkosucs.rezim_uct, FilterRezimUct),
                new GFilter<FilterEkosucs, GInt16>(FilterEkosucs.rezim_fin, FilterRezimFin)
            };
        }

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterEkosucs>>() {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }

        public SeznamDataTable ReadData(params GFilter<FilterEkosucs>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterEkosucs>.JoinFilters(GetFilters(), filters));
        }

        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosucs>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterEkosucs>>)c); }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosucs>> c) {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(DataRow row) {
            var R = (SeznamRow)row;
            Data.ico = R.ico.Trimmed;
            Data.ucs = R.ucs.Trimmed;
            Data.zkratka = R.zkratka.Trimmed;
            Data.nazev = R.nazev.Trimmed;
            Data.rok_od = R.rok_od;
            Data.rok_do = R.rok_do;
            Data.poznamka = R.poznamka.Trimmed;
            Data.aktivita = R.aktivita;
            Data.dat_od = R.dat_od;
            Data.dat_do = R.dat_do;
            Data.dat_zmena = R.dat_zmena;
            Data.zmenu_prov = R.zmenu_prov.Trimmed;
            Data.akt_prohl = R.akt_prohl;
        }

        public void CopyFrom(GReaderEkosucs from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

        public bool SetValidData(
            GString ico, GString ucs, GString zkratka, GString nazev, GInt16 rok_od, GInt16 rok_do, GString poznamka, GInt16 aktivita, GDate dat_od, GDate dat_do, GDateTime dat_zmena, GString zmenu_prov, GInt16 akt_prohl) {
            if(ico == null || ico.IsNull) {
                Clear();
                return false;
            }
            if(ucs == null || ucs.IsNull) {
                Clear();
                return false;
            }
            Data.ico = ico;
            Data.ucs = ucs;
            Data.zkratka = zkratka;
            Data.nazev = nazev;
            Data.rok_od = rok_od;
            Data.rok_do = rok_do;
            Data.poznamka = poznamka;
            Data.aktivita = aktivita;
            Data.dat_od = dat_od;
            Data.dat_do = dat_do;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.akt_prohl = akt_prohl;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ico, GString ucs) {
            if(ico == null || ico.IsNull) {
                Clear();
                return false;
            }
            if(ucs == null || ucs.IsNull) {
                Clear();
                return false;
            }
            if(DataValid && ico.Equals(Data.ico) && ucs.Equals(Data.ucs)) return true;
            return SetValidData(ReadDbDataFiltered(
                new GFilter<FilterEkosucs>(FilterEkosucs.ico, ico),
                new GFilter<FilterEkosucs>(FilterEkosucs.ucs, ucs)
            ));
        }

        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }

        public override object Verify(object o) {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o) {
            SetValidData(o.ico, o.ucs);
            return Data;
        }

        [Propagate] public GString NazevUcs(GString ico, GString ucs) { return Reader.NazevUcs(ico, ucs); }

        public class Dto : IGDtoWithCompositeKey {
            [GKey] public GString ico;
            [GKey(Order = 1)] public GString ucs;

            public GString zkratka;

            public GString nazev;

            public GInt16 rok_od;

            public GInt16 rok_do;

            public GString poznamka;

            public GInt16 aktivita;

            public GDate dat_od;

            public GDate dat_do;

            public GDateTime dat_zmena;

            public GString zmenu_prov;

            public GInt16 akt_prohl;
        }
    }
}
