namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.Data;

    using Telvovio.ControlsLogic.Interface;
    
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;    
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.GeneratedBy;  
    using static Telvovio.ControlsLogic.Interface.GEkostukDataSet;
    
    [DataSourceAttribute(typeof(IGEkostuk), typeof(SeznamDataTable), typeof(FilterEkostuk))]
    [FieldAttribute("ixs_tuk", IsKey = true)]
    [FieldAttribute("nazev", 31850004,150)]
    [FieldAttribute("zkratka", 31850003,70)]
    [FieldAttribute("aktivita")]
    [FieldAttribute("ktg_tuk")]
    [FieldAttribute("typ_kuk")]
    [FieldAttribute("typ_oduk")]
    [FieldAttribute("dat_zmena")]
    [FieldAttribute("zmenu_prov")]
    [FilterAttribute("ixs_tuk")]
    [FilterAttribute("nazev")]
    [FilterAttribute("zkratka")]
    [FilterAttribute("aktivita", DefaultValue = 100)]
    [FilterAttribute("ktg_tuk")]
    [FilterAttribute("typ_kuk")]
    [FilterAttribute("typ_oduk")]
    [FilterAttribute("dat_zmena")]
    [FilterAttribute("zmenu_prov")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkostuk : GDataReader, ELDENIAClientGenerator482
    {
        IGEkostuk m_Reader = null;
        protected virtual IGEkostuk Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGEkostuk)UserProcess.CreateObject(typeof(IGEkostuk));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GReaderEkostuk.Dto Data = new Dto();
        public class Dto : IGDto
        {
            [GKeyAttribute] public GString ixs_tuk;
            public GString nazev;
            public GString zkratka;
            public GInt16 aktivita;
            public GInt16 ktg_tuk;
            public GInt16 typ_kuk;
            public GInt16 typ_oduk;
            public GDateTime dat_zmena;
            public GString zmenu_prov;
        }

        public GReaderEkostuk(GUserProcess userProcess) : base(userProcess)
        {
        }
        
        public override object GetDto()   
        {
            return Data;
        }



        [FieldAttribute(IsKey = true)]
        public GString IxsTuk
        {
            get
            {
                return GString.Parse(Data.ixs_tuk, 12, true);
            }
        }

        [FieldAttribute()]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 50, true);
            }
        }

        [FieldAttribute()]
        public GString Zkratka
        {
            get
            {
                return GString.Parse(Data.zkratka, 16, true);
            }
        }

        [FieldAttribute()]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }

        [FieldAttribute()]
        public GInt16 KtgTuk
        {
            get
            {
                return GInt16.Parse(Data.ktg_tuk, true);
            }
        }

        [FieldAttribute()]
        public GInt16 TypKuk
        {
            get
            {
                return GInt16.Parse(Data.typ_kuk, true);
            }
        }

        [FieldAttribute()]
        public GInt16 TypOduk
        {
            get
            {
                return GInt16.Parse(Data.typ_oduk, true);
            }
        }

        [FieldAttribute()]
        public GDateTime DatZmena
        {
            get
            {
                return GDateTime.Parse(Data.dat_zmena, true);
            }
        }

        [FieldAttribute()]
        public GString ZmenuProv
        {
            get
            {
                return GString.Parse(Data.zmenu_prov, 12, true);
            }
        }



        protected override void InternalClear()
        {
            Data = new Dto();
        }



        GBaseFilter<GString> m_FilterIxsTuk = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "ixs_tuk")]
        public GBaseFilter<GString> FilterIxsTuk
        {
            get
            {
                return m_FilterIxsTuk;
            }
            set {
                m_FilterIxsTuk = CheckNullFilter(value);
            }
        }

        GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get
            {
                return m_FilterNazev;
            }
            set {
                m_FilterNazev = CheckNullFilter(value);
            }
        }

        GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "zkratka")]
        public GBaseFilter<GString> FilterZkratka
        {
            get
            {
                return m_FilterZkratka;
            }
            set {
                m_FilterZkratka = CheckNullFilter(value);
            }
        }

        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>() { 100 };
        [FilterAttribute(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get
            {
                return m_FilterAktivita;
            }
            set {
                m_FilterAktivita = CheckNullFilter(value);
            }
        }

        GBaseFilter<GInt16> m_FilterKtgTuk = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "ktg_tuk")]
        public GBaseFilter<GInt16> FilterKtgTuk
        {
            get
            {
                return m_FilterKtgTuk;
            }
            set {
                m_FilterKtgTuk = CheckNullFilter(value);
            }
        }

        GBaseFilter<GInt16> m_FilterTypKuk = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "typ_kuk")]
        public GBaseFilter<GInt16> FilterTypKuk
        {
            get
            {
                return m_FilterTypKuk;
            }
            set {
                m_FilterTypKuk = CheckNullFilter(value);
            }
        }

        GBaseFilter<GInt16> m_FilterTypOduk = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "typ_oduk")]
        public GBaseFilter<GInt16> FilterTypOduk
        {
            get
            {
                return m_FilterTypOduk;
            }
            set {
                m_FilterTypOduk = CheckNullFilter(value);
            }
        }

        GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        [FilterAttribute(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena
        {
            get
            {
                return m_FilterDatZmena;
            }
            set {
                m_FilterDatZmena = CheckNullFilter(value);
            }
        }

        GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv
        {
            get
            {
                return m_FilterZmenuProv;
            }
            set {
                m_FilterZmenuProv = CheckNullFilter(value);
            }
        }



        protected virtual GFilter<FilterEkostuk>[] GetFilters()
        {
            return new GFilter<FilterEkostuk>[]
                {
                new GFilter<FilterEkostuk, GString>(FilterEkostuk.ixs_tuk, FilterIxsTuk),
                new GFilter<FilterEkostuk, GString>(FilterEkostuk.nazev, FilterNazev),
                new GFilter<FilterEkostuk, GString>(FilterEkostuk.zkratka, FilterZkratka),
                new GFilter<FilterEkostuk, GInt16>(FilterEkostuk.aktivita, FilterAktivita),
                new GFilter<FilterEkostuk, GInt16>(FilterEkostuk.ktg_tuk, FilterKtgTuk),
                new GFilter<FilterEkostuk, GInt16>(FilterEkostuk.typ_kuk, FilterTypKuk),
                new GFilter<FilterEkostuk, GInt16>(FilterEkostuk.typ_oduk, FilterTypOduk),
                new GFilter<FilterEkostuk, GDateTime>(FilterEkostuk.dat_zmena, FilterDatZmena),
                new GFilter<FilterEkostuk, GString>(FilterEkostuk.zmenu_prov, FilterZmenuProv)
                };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkostuk>>()
            {
                Filters = GetFilters()
            };
        }

        #region ReadDb
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public SeznamDataTable ReadData(params GFilter<FilterEkostuk>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkostuk>.JoinFilters(GetFilters(), filters));
        }

        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkostuk>[] filters)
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
        #endregion

        #region ReadData
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkostuk>>)c);
        }

        public virtual GAppLogicData<GReaderEkostuk.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkostuk>> c)
        {
            return new GAppLogicData<GReaderEkostuk.Dto>(c, GDtoConverter.ToDtoList<GReaderEkostuk.Dto>(ReadDbDataFiltered(c.Filters)));
        } 
        #endregion

        #region SetData

        protected override void InternalSetData(DataRow row)
        {
            SeznamRow r = (SeznamRow)row;
            Data.ixs_tuk = r.ixs_tuk.Trimmed;
            Data.nazev = r.nazev.Trimmed;
            Data.zkratka = r.zkratka.Trimmed;
            Data.aktivita = r.aktivita;
            Data.ktg_tuk = r.ktg_tuk;
            Data.typ_kuk = r.typ_kuk;
            Data.typ_oduk = r.typ_oduk;
            Data.dat_zmena = r.dat_zmena;
            Data.zmenu_prov = r.zmenu_prov.Trimmed;
        }

        public void CopyFrom(GReaderEkostuk from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ixs_tuk, GString nazev, GString zkratka, GInt16 aktivita, GInt16 ktg_tuk, GInt16 typ_kuk, GInt16 typ_oduk, GDateTime dat_zmena, GString zmenu_prov)
        {
            if (ixs_tuk == null || ixs_tuk.IsNull) { Clear(); return false; }
            Data.ixs_tuk = ixs_tuk;
            Data.nazev = nazev;
            Data.zkratka = zkratka;
            Data.aktivita = aktivita;
            Data.ktg_tuk = ktg_tuk;
            Data.typ_kuk = typ_kuk;
            Data.typ_oduk = typ_oduk;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_tuk)
        {
            if (ixs_tuk == null || ixs_tuk.IsNull) { Clear(); return false; }
            if (DataValid && Object.Equals(ixs_tuk, Data.ixs_tuk)) return true;
            var dt = ReadDbDataFiltered(
                new GFilter<FilterEkostuk>(FilterEkostuk.ixs_tuk, ixs_tuk));
            return SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion

        #region Verify
        public override object Verify(object o)
        {
            return Verify((GReaderEkostuk.Dto)o);
        }

        public virtual GReaderEkostuk.Dto Verify(GReaderEkostuk.Dto o)
        {
            SetValidData(o.ixs_tuk);
            return Data;
        }
        #endregion
    }
}
