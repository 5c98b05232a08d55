namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using AppClientLogic = Telvovio.General.ApplicationClient.GAppLogicClient;

    [DataSource(typeof(IGEkoskom), typeof(GEkoskomDataSet.SeznamDataTable), typeof(FilterEkoskom))]
    [Field("ico", IsKey = true)]
    [Field("ixs_fun", IsKey = true)]
    [Field("nazev_ref", 23350043, 120)]
    [Field("nazev", 23350040, 260)]
    [Field("cis_real", 23350041, 60)]
    [Field("num_komp", 23350042, 60)]
    [Field("priz_kom")]
    [Field("zkratka")]
    [Field("nazev_rf")]
    [Field("ixs_su")]
    [Field("nazev_su")]
    [Field("zkratka_su")]
    [Field("ixs_orj")]
    [Field("nazev_orj")]
    [Field("aktivita")]
    [Filter("nazev")]
    [Filter("ixs_fun")]
    [Filter("cis_real")]
    [Filter("priz_kom")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("ico")]
    [Filter("ucs", FilterType = typeof(GString))]
    [Filter("uus", FilterType = typeof(GString))]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkoskom : GDataReader, ELDENIAClientGenerator482
    {
        IGEkoskom m_Reader;

        [Propagate]
        [System.Obsolete("GReaderEkoskom: Přidat parametr Ico")]
        public string GetCisRealKompetenta(GString ixsFun)
        {
            return Reader.GetCisRealKompetenta(ixsFun);
        }

        [Propagate]
        public string GetCisRealKompetenta(GString ico, GString ixsFun)
        {
            return Reader.GetCisRealKompetenta(ico, ixsFun);
        }

        [System.Obsolete("GReaderEkoskom: Přidat parametr Ico")]
        public bool SetValidData(GString IxsFun)
        {
            if (IxsFun.IsNull) { Clear(); return false; }
            var dt = ReadDbDataFiltered(
                new GFilter<FilterEkoskom>(FilterEkoskom.ixs_fun, IxsFun)
                );
            return base.SetValidData(dt);
        }

        protected virtual IGEkoskom Reader
        {
            get
            {
                if (m_Reader == null) m_Reader = (IGEkoskom)UserProcess.CreateObject(typeof(IGEkoskom));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public Dto Data = new();


        GBaseFilter<GString> m_FilterNazev = new();
        GBaseFilter<GString> m_FilterIxsFun = new();
        GBaseFilter<GString> m_FilterCisReal = new();
        GBaseFilter<GInt16> m_FilterPrizKom = new();
        GBaseFilter<GInt16> m_FilterAktivita = new((GInt16)100);
        GBaseFilter<GString> m_FilterIco = new();
        GBaseFilter<GString> m_FilterUcs = new();
        GBaseFilter<GString> m_FilterUus = new();

        public GReaderEkoskom(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto() => Data;

        [Field(IsKey = true)]
        public GString Ico => GString.Parse(Data.ico, 10, true);
        [Field(IsKey = true)]
        public GString IxsFun => GString.Parse(Data.ixs_fun, 12, true);
        [Field]
        public GString NazevRef => GString.Parse(Data.nazev_ref, 200, true);
        [Field]
        public GString Nazev => GString.Parse(Data.nazev, 25, true);
        [Field]
        public GString CisReal => GString.Parse(Data.cis_real, 6, true);
        [Field]
        public GString NumKomp => GString.Parse(Data.num_komp, 4, true);
        [Field]
        public GInt16 PrizKom => GInt16.Parse(Data.priz_kom, true);
        [Field]
        public GString Zkratka => GString.Parse(Data.zkratka, 16, true);
        [Field]
        public GString NazevRf => GString.Parse(Data.nazev_rf, 200, true);
        [Field]
        public GString IxsSu => GString.Parse(Data.ixs_su, 12, true);
        [Field]
        public GString NazevSu => GString.Parse(Data.nazev_su, 25, true);
        [Field]
        public GString ZkratkaSu => GString.Parse(Data.zkratka_su, 16, true);
        [Field]
        public GString IxsOrj => GString.Parse(Data.ixs_orj, 12, true);
        [Field]
        public GString NazevOrj => GString.Parse(Data.nazev_orj, 25, true);
        [Field]
        public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

        protected override void InternalClear() => Data = new();

        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = AppClientLogic.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "ixs_fun")]
        public GBaseFilter<GString> FilterIxsFun
        {
            get { return m_FilterIxsFun; }
            set { m_FilterIxsFun = AppClientLogic.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "cis_real")]
        public GBaseFilter<GString> FilterCisReal
        {
            get { return m_FilterCisReal; }
            set { m_FilterCisReal = AppClientLogic.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "priz_kom")]
        public GBaseFilter<GInt16> FilterPrizKom
        {
            get { return m_FilterPrizKom; }
            set { m_FilterPrizKom = AppClientLogic.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = AppClientLogic.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = AppClientLogic.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "ucs")]
        public GBaseFilter<GString> FilterUcs
        {
            get { return m_FilterUcs; }
            set { m_FilterUcs = AppClientLogic.CheckNullFilter(value); }
        }
        [Filter(FilterColumn = "uus")]
        public GBaseFilter<GString> FilterUus
        {
            get { return m_FilterUus; }
            set { m_FilterUus = AppClientLogic.CheckNullFilter(value); }
        }
        protected virtual GFilter<FilterEkoskom>[] GetFilters()
            => new GFilter<FilterEkoskom>[]{
            new GFilter<FilterEkoskom, GString>(FilterEkoskom.nazev, FilterNazev),
            new GFilter<FilterEkoskom, GString>(FilterEkoskom.ixs_fun, FilterIxsFun),
            new GFilter<FilterEkoskom, GString>(FilterEkoskom.cis_real, FilterCisReal),
            new GFilter<FilterEkoskom, GInt16>(FilterEkoskom.priz_kom, FilterPrizKom),
            new GFilter<FilterEkoskom, GInt16>(FilterEkoskom.aktivita, FilterAktivita),
            new GFilter<FilterEkoskom, GString>(FilterEkoskom.ico, FilterIco),
            new GFilter<FilterEkoskom, GString>(FilterEkoskom.ucs, FilterUcs),
            new GFilter<FilterEkoskom, GString>(FilterEkoskom.uus, FilterUus)};
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkoskom>>()
            {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());

        public GEkoskomDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoskom>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkoskom>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GEkoskomDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoskom>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<FilterEkoskom>>)c);
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoskom>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            GEkoskomDataSet.SeznamRow dt = (GEkoskomDataSet.SeznamRow)row;

            Data.ico = dt.ico.Trimmed;
            Data.ixs_fun = dt.ixs_fun.Trimmed;
            Data.nazev_ref = dt.nazev_ref.Trimmed;
            Data.nazev = dt.nazev.Trimmed;
            Data.cis_real = dt.cis_real.Trimmed;
            Data.num_komp = dt.num_komp.Trimmed;
            Data.priz_kom = dt.priz_kom;
            Data.zkratka = dt.zkratka.Trimmed;
            Data.nazev_rf = dt.nazev_rf.Trimmed;
            Data.ixs_su = dt.ixs_su.Trimmed;
            Data.nazev_su = dt.nazev_su.Trimmed;
            Data.zkratka_su = dt.zkratka_su.Trimmed;
            Data.ixs_orj = dt.ixs_orj.Trimmed;
            Data.nazev_orj = dt.nazev_orj.Trimmed;
            Data.aktivita = dt.aktivita;
        }
        public void CopyFrom(GReaderEkoskom from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public class Dto : IGDtoWithCompositeKey
        {
            [GKey]
            public GString ico;
            [GKey(Order = 1)]
            public GString ixs_fun;
            public GString nazev_ref;
            public GString nazev;
            public GString cis_real;
            public GString num_komp;
            public GInt16 priz_kom;
            public GString zkratka;
            public GString nazev_rf;
            public GString ixs_su;
            public GString nazev_su;
            public GString zkratka_su;
            public GString ixs_orj;
            public GString nazev_orj;
            public GInt16 aktivita;
        }

        public bool SetValidData(
            GString ico,
            GString ixs_fun,
            GString nazev_ref,
            GString nazev,
            GString cis_real,
            GString num_komp,
            GInt16 priz_kom,
            GString zkratka,
            GString nazev_rf,
            GString ixs_su,
            GString nazev_su,
            GString zkratka_su,
            GString ixs_orj,
            GString nazev_orj,
            GInt16 aktivita)
        {
            if (ico is null || ico.IsNull) { Clear(); return false; } else if (ixs_fun is null || ixs_fun.IsNull) { Clear(); return false; }
            Data.ico = ico;
            Data.ixs_fun = ixs_fun;
            Data.nazev_ref = nazev_ref;
            Data.nazev = nazev;
            Data.cis_real = cis_real;
            Data.num_komp = num_komp;
            Data.priz_kom = priz_kom;
            Data.zkratka = zkratka;
            Data.nazev_rf = nazev_rf;
            Data.ixs_su = ixs_su;
            Data.nazev_su = nazev_su;
            Data.zkratka_su = zkratka_su;
            Data.ixs_orj = ixs_orj;
            Data.nazev_orj = nazev_orj;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(
            GString ico,
            GString ixs_fun)
        {
            if (ico is null || ico.IsNull) { Clear(); return false; } else if (ixs_fun is null || ixs_fun.IsNull) { Clear(); return false; }
            if (DataValid && ico.Equals(Data.ico) && ixs_fun.Equals(Data.ixs_fun)) return true;
            GEkoskomDataSet.SeznamDataTable dt = ReadDbDataFiltered(
                new GFilter<FilterEkoskom>(FilterEkoskom.ico, ico),
                new GFilter<FilterEkoskom>(FilterEkoskom.ixs_fun, ixs_fun)
                );
            return base.SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys) => SetValidData(
            GString.Parse(keys[0]),
            GString.Parse(keys[1]));

        public override object Verify(object o) => Verify((Dto)o);
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ico, o.ixs_fun);
            return Data;
        }
    }
}
