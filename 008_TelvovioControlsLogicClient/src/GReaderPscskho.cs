using System;
using System.Linq;
using Telvovio.General;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSourceAttribute(typeof (IGPscskho), typeof (GPscskhoDataSet.SeznamDataTable), typeof (FilterPscskho))]
    [FieldAttribute("ico", IsKey = true)]
    [FieldAttribute("rok", IsKey = true)]
    [FieldAttribute("kat_hod", 31850348, 100, IsKey = true)]
    [FieldAttribute("kat_hod_txt", 31850347, 100)]
    [FieldAttribute("filtr")]
    [FieldAttribute("poznamka")]
    [FieldAttribute("aktivita")]
    [FieldAttribute("dat_zmena")]
    [FieldAttribute("zmenu_prov")]
    [FieldAttribute("typ_poz", IsKey = true)]
    [FilterAttribute("ico" )]
    [FilterAttribute("rok" )]
    [FilterAttribute("kat_hod" )]
    [FilterAttribute("kat_hod_txt" )]
    [FilterAttribute("filtr" )]
    [FilterAttribute("poznamka" )]
    [FilterAttribute("aktivita", DefaultValue = 100)]
    [FilterAttribute("dat_zmena" )]
    [FilterAttribute("zmenu_prov" )]
    [FilterAttribute("typ_poz" )]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.50.0.0")]
    public class GReaderPscskho : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        protected virtual IGPscskho Reader
        {
            get
            {
                if (m_Reader == null) m_Reader = (IGPscskho)UserProcess.CreateObject(typeof (IGPscskho));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        IGPscskho m_Reader;

        public Dto Data = new Dto();
        GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterKatHod = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterKatHodTxt = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterFiltr = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterTypPoz = new GBaseFilter<GInt16>();
        public GReaderPscskho(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        [FieldAttribute(IsKey = true)]
        public GString Ico
        {
            get { return GString.Parse(Data.ico, 10); }
        }

        [FieldAttribute(IsKey = true)]
        public GInt16 Rok
        {
            get { return GInt16.Parse(Data.rok); }
        }

        [FieldAttribute(IsKey = true)]
        public GString KatHod
        {
            get { return GString.Parse(Data.kat_hod, 15); }
        }

        [FieldAttribute]
        public GString KatHodTxt
        {
            get { return GString.Parse(Data.kat_hod_txt, 254); }
        }

        [FieldAttribute]
        public GString Filtr
        {
            get { return GString.Parse(Data.filtr, 254); }
        }

        [FieldAttribute]
        public GString Poznamka
        {
            get { return GString.Parse(Data.poznamka, 254); }
        }

        [FieldAttribute]
        public GInt16 Aktivita
        {
            get { return GInt16.Parse(Data.aktivita); }
        }

        [FieldAttribute]
        public GDateTime DatZmena
        {
            get { return GDateTime.Parse(Data.dat_zmena); }
        }

        [FieldAttribute]
        public GString ZmenuProv
        {
            get { return GString.Parse(Data.zmenu_prov, 12); }
        }

        [FieldAttribute(IsKey = true)]
        public GInt16 TypPoz
        {
            get { return GInt16.Parse(Data.typ_poz); }
        }

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        [FilterAttribute(FilterColumn = "ico" )]
        public GBaseFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "rok" )]
        public GBaseFilter<GInt16> FilterRok
        {
            get { return m_FilterRok; }
            set { m_FilterRok = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "kat_hod" )]
        public GBaseFilter<GString> FilterKatHod
        {
            get { return m_FilterKatHod; }
            set { m_FilterKatHod = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "kat_hod_txt" )]
        public GBaseFilter<GString> FilterKatHodTxt
        {
            get { return m_FilterKatHodTxt; }
            set { m_FilterKatHodTxt = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "filtr" )]
        public GBaseFilter<GString> FilterFiltr
        {
            get { return m_FilterFiltr; }
            set { m_FilterFiltr = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "poznamka" )]
        public GBaseFilter<GString> FilterPoznamka
        {
            get { return m_FilterPoznamka; }
            set { m_FilterPoznamka = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "dat_zmena" )]
        public GBaseFilter<GDateTime> FilterDatZmena
        {
            get { return m_FilterDatZmena; }
            set { m_FilterDatZmena = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "zmenu_prov" )]
        public GBaseFilter<GString> FilterZmenuProv
        {
            get { return m_FilterZmenuProv; }
            set { m_FilterZmenuProv = value.CheckNullFilter(); }
        }

        [FilterAttribute(FilterColumn = "typ_poz" )]
        public GBaseFilter<GInt16> FilterTypPoz
        {
            get { return m_FilterTypPoz; }
            set { m_FilterTypPoz = value.CheckNullFilter(); }
        }

        protected virtual GFilter<FilterPscskho>[] GetFilters()
        {
            return new GFilter<FilterPscskho>[]{

                new GFilter<FilterPscskho, GString>(FilterPscskho.ico,  FilterIco),
                new GFilter<FilterPscskho, GInt16>(FilterPscskho.rok,  FilterRok),
                new GFilter<FilterPscskho, GString>(FilterPscskho.kat_hod,  FilterKatHod),
                new GFilter<FilterPscskho, GString>(FilterPscskho.kat_hod_txt,  FilterKatHodTxt),
                new GFilter<FilterPscskho, GString>(FilterPscskho.filtr,  FilterFiltr),
                new GFilter<FilterPscskho, GString>(FilterPscskho.poznamka,  FilterPoznamka),
                new GFilter<FilterPscskho, GInt16>(FilterPscskho.aktivita,  FilterAktivita),
                new GFilter<FilterPscskho, GDateTime>(FilterPscskho.dat_zmena,  FilterDatZmena),
                new GFilter<FilterPscskho, GString>(FilterPscskho.zmenu_prov,  FilterZmenuProv),
                new GFilter<FilterPscskho, GInt16>(FilterPscskho.typ_poz,  FilterTypPoz),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterPscskho>>() { Filters = GetFilters() };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GPscskhoDataSet.SeznamDataTable ReadData(params GFilter<FilterPscskho>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterPscskho>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GPscskhoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterPscskho>[] filters)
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

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterPscskho>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterPscskho>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            var r = (GPscskhoDataSet.SeznamRow)row;
            Data.ico = r.ico.Trimmed;
            Data.rok = r.rok;
            Data.kat_hod = r.kat_hod.Trimmed;
            Data.kat_hod_txt = r.kat_hod_txt.Trimmed;
            Data.filtr = r.filtr.Trimmed;
            Data.poznamka = r.poznamka.Trimmed;
            Data.aktivita = r.aktivita;
            Data.dat_zmena = r.dat_zmena;
            Data.zmenu_prov = r.zmenu_prov.Trimmed;
            Data.typ_poz = r.typ_poz;
        }

        public void CopyFrom(GReaderPscskho from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ico, GInt16 rok, GString kat_hod, GString kat_hod_txt, GString filtr, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 typ_poz)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }

            if (rok == null || rok.IsNull)
            {
                Clear();
                return false;
            }

            if (kat_hod == null || kat_hod.IsNull)
            {
                Clear();
                return false;
            }

            if (typ_poz == null || typ_poz.IsNull)
            {
                Clear();
                return false;
            }

            Data.ico = ico;
            Data.rok = rok;
            Data.kat_hod = kat_hod;
            Data.kat_hod_txt = kat_hod_txt;
            Data.filtr = filtr;
            Data.poznamka = poznamka;
            Data.aktivita = aktivita;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.typ_poz = typ_poz;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ico, GInt16 rok, GString kat_hod, GInt16 typ_poz)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }

            if (rok == null || rok.IsNull)
            {
                Clear();
                return false;
            }

            if (kat_hod == null || kat_hod.IsNull)
            {
                Clear();
                return false;
            }

            if (typ_poz == null || typ_poz.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && ico.Equals(Data.ico) && rok.Equals(Data.rok) && kat_hod.Equals(Data.kat_hod) && typ_poz.Equals(Data.typ_poz)) return true;
            var d = ReadDbDataFiltered(new GFilter<FilterPscskho>(FilterPscskho.ico, ico), new GFilter<FilterPscskho>(FilterPscskho.rok, rok), new GFilter<FilterPscskho>(FilterPscskho.kat_hod, kat_hod), new GFilter<FilterPscskho>(FilterPscskho.typ_poz, typ_poz));
            return SetValidData(d);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                GString.Parse(keys[0]),
                GInt16.Parse(keys[1]),
                GString.Parse(keys[2]),
                GInt16.Parse(keys[3])
            );
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ico, o.rok, o.kat_hod, o.typ_poz);
            return Data;
        }

        public class Dto : IGDtoWithCompositeKey
        {
            [GKey]
            public GString ico;

            [GKey(Order = 1)]
            public GInt16 rok;

            [GKey(Order = 2)]
            public GString kat_hod;

            public GString kat_hod_txt;
            public GString filtr;
            public GString poznamka;
            public GInt16 aktivita;
            public GDateTime dat_zmena;
            public GString zmenu_prov;

            [GKey(Order = 3)]
            public GInt16 typ_poz;
        }
    }
}
