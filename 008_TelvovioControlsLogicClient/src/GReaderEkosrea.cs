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

    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGEkosrea), typeof(GEkosreaDataSet.SeznamDataTable), typeof(FilterEkosrea))]
    [Field("ico", IsKey = true), Field("cis_real", 31850313, 70, IsKey = true), Field("ucs"), Field("uus"), Field("nazev", 31850004, 100), Field("poznamka"), Field("aktivita")]
    [Filter("ico"), Filter("cis_real"), Filter("ucs"), Filter("uus"), Filter("nazev"), Filter("poznamka"), Filter("aktivita", DefaultValue=100)]
    public class GReaderEkosrea : GDataReader, ELDENIAClientGenerator482
    {
        private IGEkosrea m_Reader;
        public Dto Data = new Dto();
        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterCisReal = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterUus = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16) (short) 100);

        public GReaderEkosrea(GUserProcess userProcess) : base(userProcess)
        {
        }

        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco
        {
            get => 
                this.m_FilterIco;
            set => 
                this.m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value);
        }

        [Filter(FilterColumn = "cis_real")]
        public GBaseFilter<GString> FilterCisReal
        {
            get => 
                this.m_FilterCisReal;
            set => 
                this.m_FilterCisReal = GAppLogicClient.CheckNullFilter<GString>(value);
        }

        [Filter(FilterColumn = "ucs")]
        public GBaseFilter<GString> FilterUcs
        {
            get => 
                this.m_FilterUcs;
            set => 
                this.m_FilterUcs = GAppLogicClient.CheckNullFilter<GString>(value);
        }

        [Filter(FilterColumn = "uus")]
        public GBaseFilter<GString> FilterUus
        {
            get => 
                this.m_FilterUus;
            set => 
                this.m_FilterUus = GAppLogicClient.CheckNullFilter<GString>(value);
        }

        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get => 
                this.m_FilterNazev;
            set => 
                this.m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value);
        }

        [Filter(FilterColumn = "poznamka")]
        public GBaseFilter<GString> FilterPoznamka
        {
            get => 
                this.m_FilterPoznamka;
            set => 
                this.m_FilterPoznamka = GAppLogicClient.CheckNullFilter<GString>(value);
        }

        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get => 
                this.m_FilterAktivita;
            set => 
                this.m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
        }

        [Field(IsKey=true)]
        public GString Ico =>
            GString.Parse(this.Data.ico, 10, true);

        [Field(IsKey=true)]
        public GString CisReal =>
            GString.Parse(this.Data.cis_real, 6, true);

        [Field]
        public GString Ucs =>
            GString.Parse(this.Data.ucs, 10, true);

        [Field]
        public GString Uus =>
            GString.Parse(this.Data.uus, 10, true);

        [Field]
        public GString Nazev =>
            GString.Parse(this.Data.nazev, 50, true);

        [Field]
        public GString Poznamka =>
            GString.Parse(this.Data.poznamka, 50, true);

        [Field]
        public GInt16 Aktivita =>
            GInt16.Parse(this.Data.aktivita, true);

        protected virtual IGEkosrea Reader
        {
            get
            {
                if (this.m_Reader == null)
                {
                    this.m_Reader = (IGEkosrea) base.UserProcess.CreateObject(typeof(IGEkosrea));
                }
                return this.m_Reader;
            }
            set => 
                this.m_Reader = value;
        }

        public override object GetDto() => 
            this.Data;

        protected override void InternalClear()
        {
            this.Data = new Dto();
        }

        protected virtual GFilter<FilterEkosrea>[] GetFilters() => 
            new GFilter<FilterEkosrea>[] { new GFilter<FilterEkosrea, GString>(FilterEkosrea.ico, this.FilterIco), new GFilter<FilterEkosrea, GString>(FilterEkosrea.cis_real, this.FilterCisReal), new GFilter<FilterEkosrea, GString>(FilterEkosrea.ucs, this.FilterUcs), new GFilter<FilterEkosrea, GString>(FilterEkosrea.uus, this.FilterUus), new GFilter<FilterEkosrea, GString>(FilterEkosrea.nazev, this.FilterNazev), new GFilter<FilterEkosrea, GString>(FilterEkosrea.poznamka, this.FilterPoznamka), new GFilter<FilterEkosrea, GInt16>(FilterEkosrea.aktivita, this.FilterAktivita) };

        public override IGAppLogicDataRequest CreateRequest() => 
            new GAppLogicDataRequest<GFilter<FilterEkosrea>> { Filters = this.GetFilters() };

        public GEkosreaDataSet.SeznamDataTable ReadData(params GFilter<FilterEkosrea>[] filters) => 
            this.ReadDbDataFiltered(GFilter<FilterEkosrea>.JoinFilters(this.GetFilters(), filters));

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => 
            this.ReadData((GAppLogicDataRequest<GFilter<FilterEkosrea>>) c);

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosrea>> c) => 
            new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>((DataTable) this.ReadDbDataFiltered(c.Filters)));

        protected override DataTable ReadDbData() => 
            this.ReadDbDataFiltered(this.GetFilters());

        protected virtual GEkosreaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosrea>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                return this.Reader.GetData(GFilterExtensions.Shrink<FilterEkosrea>(filters));
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }

        protected override void InternalSetData(DataRow row)
        {
            GEkosreaDataSet.SeznamRow row2 = (GEkosreaDataSet.SeznamRow) row;
            this.Data.ico = row2.ico.Trimmed;
            this.Data.cis_real = row2.cis_real.Trimmed;
            this.Data.ucs = row2.ucs.Trimmed;
            this.Data.uus = row2.uus.Trimmed;
            this.Data.nazev = row2.nazev.Trimmed;
            this.Data.poznamka = row2.poznamka.Trimmed;
            this.Data.aktivita = row2.aktivita;
        }

        public void CopyFrom(GReaderEkosrea from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ico, GString cis_real, GString ucs, GString uus, GString nazev, GString poznamka, GInt16 aktivita)
        {
            if ((ico == null) || ((GDbType) ico).IsNull)
            {
                base.Clear();
                return false;
            }
            if ((cis_real == null) || ((GDbType) cis_real).IsNull)
            {
                base.Clear();
                return false;
            }
            this.Data.ico = ico;
            this.Data.cis_real = cis_real;
            this.Data.ucs = ucs;
            this.Data.uus = uus;
            this.Data.nazev = nazev;
            this.Data.poznamka = poznamka;
            this.Data.aktivita = aktivita;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ico, GString cis_real)
        {
            if ((ico == null) || ((GDbType) ico).IsNull)
            {
                base.Clear();
                return false;
            }
            if ((cis_real == null) || ((GDbType) cis_real).IsNull)
            {
                base.Clear();
                return false;
            }
            if ((base.DataValid && ico.Equals(this.Data.ico)) && cis_real.Equals(this.Data.cis_real))
            {
                return true;
            }
            return base.SetValidData(this.ReadDbDataFiltered(new GFilter<FilterEkosrea>(FilterEkosrea.ico, ico), new GFilter<FilterEkosrea>(FilterEkosrea.cis_real, cis_real)));
        }

        public override void SetValidDataFromKeys(params string[] keys)
        {
            this.SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }

        public override object Verify(object o) => 
            this.Verify((Dto) o);

        public virtual Dto Verify(Dto o)
        {
            this.SetValidData(o.ico, o.cis_real);
            return this.Data;
        }

        public class Dto : IGDtoWithCompositeKey, IGDto
        {
            [GKey]
            public GString ico;
            [GKey(Order=1)]
            public GString cis_real;
            public GString ucs;
            public GString uus;
            public GString nazev;
            public GString poznamka;
            public GInt16 aktivita;
            public Dto()
            {
            }
        }
    }
}
