using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using System.Diagnostics.CodeAnalysis;
using Telvovio.Ginis.DbModel;
using System.CodeDom.Compiler;
using static Telvovio.General.ApplicationClient.GDataReader;
namespace Telvovio.ControlsLogic.Client
{
    #region *** GReaderEkosuvl ***
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(Interface.IGEkosuvl), typeof(Interface.GEkosuvlDataSet.SeznamDataTable), typeof(Interface.FilterEkosuvl))]
    [Field("rok",            IsKey = true)]
    [Field("typ_bu_zkr",     31850006,     30)]
    [Field("bu_vl",          31850291,    110,    IsKey = true)]
    [Field("sk_vl",          31850292,     40,    IsKey = true)]
    [Field("bu_txt")]
    [Field("aktivita")]
    [Field("ixs_esu_ban")]
    [Field("typ_bu")]
    [Field("ktg_bu")]
    [Field("nazev",          31850287,    200)]
    [Field("ktg_bu_txt",     31850293,    200)]
    [Field("zkratka")]
    [Field("mena")]
    [Field("mena_txt",       31850286,     60)]
    [Field("uea_uc")]
    [Field("ueb_uc")]
    [Field("iban")]
    [Field("druh_bu")]
    [Field("uea_rr")]
    [Field("ueb_rr")]
    [Field("uea_lim")]
    [Field("ueb_lim")]
    [Field("ico")]
    [Field("ucs")]
    [Field("uus",            31850084,     80)]
    [Field("priz_isprofin")]
    [Field("kon_maxlim")]
    [Field("priz_sr")]
    [Filter("rok")]
    [Filter("bu_vl")]
    [Filter("sk_vl")]
    [Filter("bu_txt")]
    [Filter("aktivita",      DefaultValue=100)]
    [Filter("ixs_esu_ban")]
    [Filter("typ_bu")]
    [Filter("nazev")]
    [Filter("zkratka")]
    [Filter("mena")]
    [Filter("druh_bu")]
    [Filter("uea_uc")]
    [Filter("ueb_uc")]
    [Filter("iban")]
    [Filter("mena_txt")]
    [Filter("uea_rr")]
    [Filter("ueb_rr")]
    [Filter("uea_lim")]
    [Filter("ueb_lim")]
    [Filter("ico")]
    [Filter("ucs")]
    [Filter("uus")]
    [Filter("aktivniRozpoctovyReprezentant", DefaultValue=0, IsValueFilter=true, IsKeyFilter=true, FilterType=typeof(GInt16))]
    [Filter("typ_akce_uka", FilterType=typeof(GInt16))]
    [Filter("ixp_den", FilterType=typeof(GString))]
    [Filter("pristupKBU",FilterType = typeof(GInt16),IsValueFilter = true,DefaultValue = 0)]
    [Filter("urovenPristupuKBU", FilterType = typeof(GInt16), IsValueFilter = true, DefaultValue = 0)]
    [Filter("rezimVyberuDleKnihy",FilterType = typeof(GInt16),IsValueFilter = true,DefaultValue = 0)]
    public class GReaderEkosuvl : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        // ---------------
        // generated code
        // ---------------
        #region *** !!! DON'T EDIT - Generated Code !!! ***   
        #region *** UserProcess handling ***
        private Interface.IGEkosuvl m_Reader = null;
        protected virtual Interface.IGEkosuvl Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (Interface.IGEkosuvl)UserProcess.CreateObject(typeof(Interface.IGEkosuvl));
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        #endregion
        /// <summary>
        /// Data Transfer Object containing all from and filter fields from reader "Ekos.uvl"
        /// </summary>
        public Dto Data = new Dto();
        public GReaderEkosuvl(GUserProcess userProcess)
            : base(userProcess)
        {
        }
        public override object GetDto()
        {
            return Data;
        }
        /// <summary>
        /// GINT 1850
        /// primary key, title "Rok účetní jednotky"
        /// </summary>
        [Field(IsKey = true)]
        public GInt16 Rok { get { return GInt16.Parse(Data.rok, true); } }
        /// <summary>
        /// GSTRING(65535) 31850006
        /// title "Zkratka BÚ"
        /// </summary>
        [Field]
        public GString TypBuZkr { get { return GString.Parse(Data.typ_bu_zkr, 65535, true); } }
        /// <summary>
        /// GSTRING(34) 31850291
        /// primary key, title "Ekonomická jednotka"
        /// </summary>
        [Field(IsKey = true)]
        public GString BuVl { get { return GString.Parse(Data.bu_vl, 34, true); } }
        /// <summary>
        /// GSTRING(11) 31850292
        /// primary key, title "Sektor"
        /// </summary>
        [Field(IsKey = true)]
        public GString SkVl { get { return GString.Parse(Data.sk_vl, 11, true); } }
        /// <summary>
        /// GSTRING(46)
        /// display attr., title "Zkratka BÚ"
        /// </summary>
        [Field]
        public GString BuTxt { get { return GString.Parse(Data.bu_txt, 46, true); } }
        /// <summary>
        /// GINT 2
        /// title "Aktivita"
        /// </summary>
        [Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
        /// <summary>
        /// GSTRING(12)
        /// not null, title "Identif.číslo banky/pobočky"
        /// </summary>
        [Field]
        public GString IxsEsuBan { get { return GString.Parse(Data.ixs_esu_ban, 12, true); } }
        /// <summary>
        /// GINT 2
        /// not null, title "Typ účetní jednotky"
        /// </summary>
        [Field]
        public GInt16 TypBu { get { return GInt16.Parse(Data.typ_bu, true); } }
        /// <summary>
        /// GINT 2
        /// not null, title "Druh účetní jednotky"
        /// </summary>
        [Field]
        public GInt16 KtgBu { get { return GInt16.Parse(Data.ktg_bu, true); } }
        /// <summary>
        /// GSTRING(50) 31850287
        /// title "Název"
        /// </summary>
        [Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }
        /// <summary>
        /// GSTRING(50)
        /// not null, title "Typ účetní jednotky"
        /// </summary>
        [Field]
        public GString KtgBuTxt { get { return GString.Parse(Data.ktg_bu_txt, 50, true); } }
        /// <summary>
        /// GSTRING(16)
        /// not null, title "Zkratka"
        /// </summary>
        [Field]
        public GString Zkratka { get { return GString.Parse(Data.zkratka, 16, true); } }
        /// <summary>
        /// GINT 2
        /// not null, title "Měna účtu"
        /// </summary>
        [Field]
        public GInt16 Mena { get { return GInt16.Parse(Data.mena, true); } }
        /// <summary>
        /// GSTRING(65535) 31850286
        /// not null, title "Druh měny"
        /// </summary>
        [Field]
        public GString MenaTxt { get { return GString.Parse(Data.mena_txt, 65535, true); } }
        /// <summary>
        /// GSTRING(3)
        /// Účet povinného splátkového kalend.
        /// </summary>
        [Field]
        public GString UeaUc { get { return GString.Parse(Data.uea_uc, 3, true); } }
        /// <summary>
        /// GSTRING(4)
        /// Oblast povinného splátkového kalend
        /// </summary>
        [Field]
        public GString UebUc { get { return GString.Parse(Data.ueb_uc, 4, true); } }
        /// <summary>
        /// GSTRING(34)
        /// not null, title "IBAN"
        /// </summary>
        [Field]
        public GString Iban { get { return GString.Parse(Data.iban, 34, true); } }
        /// <summary>
        /// GINT 2
        /// not null, title "Druh účetní jednotky"
        /// </summary>
        [Field]
        public GInt16 DruhBu { get { return GInt16.Parse(Data.druh_bu, true); } }
        /// <summary>
        /// GSTRING(3)
        /// Účet povinného rozpočtu
        /// </summary>
        [Field]
        public GString UeaRr { get { return GString.Parse(Data.uea_rr, 3, true); } }
        /// <summary>
        /// GSTRING(4)
        /// Oblast povinného rozpočtu
        /// </summary>
        [Field]
        public GString UebRr { get { return GString.Parse(Data.ueb_rr, 4, true); } }
        /// <summary>
        /// GSTRING(3)
        /// Účet vyhrazady limitu výdajových úč.
        /// </summary>
        [Field]
        public GString UeaLim { get { return GString.Parse(Data.uea_lim, 3, true); } }
        /// <summary>
        /// GSTRING(4)
        /// Oblast vyhrazadny limitu výdajových
        /// </summary>
        [Field]
        public GString UebLim { get { return GString.Parse(Data.ueb_lim, 4, true); } }
        /// <summary>
        /// GSTRING(10)
        /// IČO ÚJ
        /// </summary>
        [Field]
        public GString Ico { get { return GString.Parse(Data.ico, 10, true); } }
        /// <summary>
        /// GSTRING(10)
        /// Účetní jendotka sektor pozemních ko
        /// </summary>
        [Field]
        public GString Ucs { get { return GString.Parse(Data.ucs, 10, true); } }
        /// <summary>
        /// GSTRING(10) 31850084
        /// Ukládající systém
        /// </summary>
        [Field]
        public GString Uus { get { return GString.Parse(Data.uus, 10, true); } }
        /// <summary>
        /// GINT 2
        /// priz_isprofin pro svazek vyhledávaný přes iXP sestavu (2 - iXP, 1 - protichůdná kniha, kt
        /// </summary>
        [Field]
        public GInt16 PrizIsprofin { get { return GInt16.Parse(Data.priz_isprofin, true); } }
        /// <summary>
        /// GINT 2
        /// Kotvení na existenci max limitu výdajového účtu
        /// </summary>
        [Field]
        public GInt16 KonMaxlim { get { return GInt16.Parse(Data.kon_maxlim, true); } }
        /// <summary>
        /// GINT 2
        /// Elektronicky vedený svazek softRI
        /// </summary>
        [Field]
        public GInt16 PrizSr { get { return GInt16.Parse(Data.priz_sr, true); } }
        /// <summary>
        /// Reader override Clear().
        /// </summary>
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        #region *** Filters ***
        private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="rok")]
        public GBaseFilter<GInt16> FilterRok
        {
            get { return m_FilterRok; }
            set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterBuVl = new GBaseFilter<GString>();
        [Filter(FilterColumn="bu_vl")]
        public GBaseFilter<GString> FilterBuVl
        {
            get { return m_FilterBuVl; }
            set { m_FilterBuVl = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterSkVl = new GBaseFilter<GString>();
        [Filter(FilterColumn="sk_vl")]
        public GBaseFilter<GString> FilterSkVl
        {
            get { return m_FilterSkVl; }
            set { m_FilterSkVl = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterBuTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn="bu_txt")]
        public GBaseFilter<GString> FilterBuTxt
        {
            get { return m_FilterBuTxt; }
            set { m_FilterBuTxt = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        [Filter(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterIxsEsuBan = new GBaseFilter<GString>();
        [Filter(FilterColumn="ixs_esu_ban")]
        public GBaseFilter<GString> FilterIxsEsuBan
        {
            get { return m_FilterIxsEsuBan; }
            set { m_FilterIxsEsuBan = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GInt16> m_FilterTypBu = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="typ_bu")]
        public GBaseFilter<GInt16> FilterTypBu
        {
            get { return m_FilterTypBu; }
            set { m_FilterTypBu = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        [Filter(FilterColumn="nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
        [Filter(FilterColumn="zkratka")]
        public GBaseFilter<GString> FilterZkratka
        {
            get { return m_FilterZkratka; }
            set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GInt16> m_FilterMena = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="mena")]
        public GBaseFilter<GInt16> FilterMena
        {
            get { return m_FilterMena; }
            set { m_FilterMena = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GInt16> m_FilterDruhBu = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="druh_bu")]
        public GBaseFilter<GInt16> FilterDruhBu
        {
            get { return m_FilterDruhBu; }
            set { m_FilterDruhBu = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUeaUc = new GBaseFilter<GString>();
        [Filter(FilterColumn="uea_uc")]
        public GBaseFilter<GString> FilterUeaUc
        {
            get { return m_FilterUeaUc; }
            set { m_FilterUeaUc = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUebUc = new GBaseFilter<GString>();
        [Filter(FilterColumn="ueb_uc")]
        public GBaseFilter<GString> FilterUebUc
        {
            get { return m_FilterUebUc; }
            set { m_FilterUebUc = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterIban = new GBaseFilter<GString>();
        [Filter(FilterColumn="iban")]
        public GBaseFilter<GString> FilterIban
        {
            get { return m_FilterIban; }
            set { m_FilterIban = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterMenaTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn="mena_txt")]
        public GBaseFilter<GString> FilterMenaTxt
        {
            get { return m_FilterMenaTxt; }
            set { m_FilterMenaTxt = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUeaRr = new GBaseFilter<GString>();
        [Filter(FilterColumn="uea_rr")]
        public GBaseFilter<GString> FilterUeaRr
        {
            get { return m_FilterUeaRr; }
            set { m_FilterUeaRr = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUebRr = new GBaseFilter<GString>();
        [Filter(FilterColumn="ueb_rr")]
        public GBaseFilter<GString> FilterUebRr
        {
            get { return m_FilterUebRr; }
            set { m_FilterUebRr = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUeaLim = new GBaseFilter<GString>();
        [Filter(FilterColumn="uea_lim")]
        public GBaseFilter<GString> FilterUeaLim
        {
            get { return m_FilterUeaLim; }
            set { m_FilterUeaLim = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUebLim = new GBaseFilter<GString>();
        [Filter(FilterColumn="ueb_lim")]
        public GBaseFilter<GString> FilterUebLim
        {
            get { return m_FilterUebLim; }
            set { m_FilterUebLim = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        [Filter(FilterColumn="ico")]
        public GBaseFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        [Filter(FilterColumn="ucs")]
        public GBaseFilter<GString> FilterUcs
        {
            get { return m_FilterUcs; }
            set { m_FilterUcs = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterUus = new GBaseFilter<GString>();
        [Filter(FilterColumn="uus")]
        public GBaseFilter<GString> FilterUus
        {
            get { return m_FilterUus; }
            set { m_FilterUus = GAppLogicClient.CheckNullFilter(value); }
        }
        private GValueFilter<GInt16> m_FilterAktivniRozpoctovyReprezentant = new GValueFilter<GInt16>(0);
        [Filter(FilterColumn="aktivniRozpoctovyReprezentant")]
        public GValueFilter<GInt16> FilterAktivniRozpoctovyReprezentant
        {
            get { return m_FilterAktivniRozpoctovyReprezentant; }
            set { m_FilterAktivniRozpoctovyReprezentant = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GInt16> m_FilterTypAkceUka = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="typ_akce_uka")]
        public GBaseFilter<GInt16> FilterTypAkceUka
        {
            get { return m_FilterTypAkceUka; }
            set { m_FilterTypAkceUka = GAppLogicClient.CheckNullFilter(value); }
        }
        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        [Filter(FilterColumn="ixp_den")]
        public GBaseFilter<GString> FilterIxpDen
        {
            get { return m_FilterIxpDen; }
            set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value); }
        }
        private GValueFilter<GInt16> m_FilterPristupKBU = new GValueFilter<GInt16>(0);
        [Filter(FilterColumn="pristupKBU")]
        public GValueFilter<GInt16> FilterPristupKBU
        {
            get { return m_FilterPristupKBU; }
            set { m_FilterPristupKBU = GAppLogicClient.CheckNullFilter(value); }
        }
        private GValueFilter<GInt16> m_FilterUrovenPristupuKBU = new GValueFilter<GInt16>(0);
        [Filter(FilterColumn="urovenPristupuKBU")]
        public GValueFilter<GInt16> FilterUrovenPristupuKBU
        {
            get { return m_FilterUrovenPristupuKBU; }
            set { m_FilterUrovenPristupuKBU = GAppLogicClient.CheckNullFilter(value); }
        }
        private GValueFilter<GInt16> m_FilterRezimVyberuDleKnihy = new GValueFilter<GInt16>(0);
        [Filter(FilterColumn="rezimVyberuDleKnihy")]
        public GValueFilter<GInt16> FilterRezimVyberuDleKnihy
        {
            get { return m_FilterRezimVyberuDleKnihy; }
            set { m_FilterRezimVyberuDleKnihy = GAppLogicClient.CheckNullFilter(value); }
        }
        protected virtual GFilter<Interface.FilterEkosuvl>[] GetFilters()
        {
            return new GFilter<Interface.FilterEkosuvl>[]
            {
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.rok, FilterRok),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.bu_vl, FilterBuVl),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.sk_vl, FilterSkVl),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.bu_txt, FilterBuTxt),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.aktivita, FilterAktivita),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.ixs_esu_ban, FilterIxsEsuBan),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.typ_bu, FilterTypBu),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.nazev, FilterNazev),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.zkratka, FilterZkratka),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.mena, FilterMena),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.druh_bu, FilterDruhBu),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.uea_uc, FilterUeaUc),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.ueb_uc, FilterUebUc),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.iban, FilterIban),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.mena_txt, FilterMenaTxt),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.uea_rr, FilterUeaRr),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.ueb_rr, FilterUebRr),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.uea_lim, FilterUeaLim),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.ueb_lim, FilterUebLim),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.ico, FilterIco),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.ucs, FilterUcs),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.uus, FilterUus),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.aktivniRozpoctovyReprezentant, FilterAktivniRozpoctovyReprezentant),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.typ_akce_uka, FilterTypAkceUka),
                new GFilter<Interface.FilterEkosuvl,GString>(Interface.FilterEkosuvl.ixp_den, FilterIxpDen),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.pristupKBU, FilterPristupKBU),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.urovenPristupuKBU, FilterUrovenPristupuKBU),
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.rezimVyberuDleKnihy, FilterRezimVyberuDleKnihy),
            };
        }
        protected virtual GFilter<Interface.FilterEkosuvl>[] GetKeyFilters()
        {
            return new GFilter<Interface.FilterEkosuvl>[]
            {
                new GFilter<Interface.FilterEkosuvl,GInt16>(Interface.FilterEkosuvl.aktivniRozpoctovyReprezentant, FilterAktivniRozpoctovyReprezentant),
            };
        }
        /// <summary>
        /// Create an IGAppLogicDataRequest, use it to read data, then verify object and restore from the object
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Interface.FilterEkosuvl>>()
            {
                Filters = GetFilters()
            };
        }
        /// <summary>
        /// Reader override  ReadDbData().
        /// </summary>
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Read data using filters
        /// </summary>
        public Interface.GEkosuvlDataSet.SeznamDataTable ReadData(params GFilter<Interface.FilterEkosuvl>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Interface.FilterEkosuvl>.JoinFilters(GetFilters(), filters));
        }
        /// <summary>
        /// Handle DB read start/end
        /// </summary>
        protected virtual Interface.GEkosuvlDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Interface.FilterEkosuvl>[] filters)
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
        /// <summary>
        /// Create the output object
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterEkosuvl>>)c);
        }
        /// <summary>
        /// Create the correctly typed output object
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterEkosuvl>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }
        /// <summary>
        /// based on data in the given row, store data in the dto, and set attribute dataValid to true
        /// </summary>
        protected override void InternalSetData(System.Data.DataRow row)
        {
            var lRow = (Interface.GEkosuvlDataSet.SeznamRow)row;
            Data.rok = lRow.rok;
            Data.typ_bu_zkr = lRow.typ_bu_zkr.Trimmed;
            Data.bu_vl = lRow.bu_vl.Trimmed;
            Data.sk_vl = lRow.sk_vl.Trimmed;
            Data.bu_txt = lRow.bu_txt.Trimmed;
            Data.aktivita = lRow.aktivita;
            Data.ixs_esu_ban = lRow.ixs_esu_ban.Trimmed;
            Data.typ_bu = lRow.typ_bu;
            Data.ktg_bu = lRow.ktg_bu;
            Data.nazev = lRow.nazev.Trimmed;
            Data.ktg_bu_txt = lRow.ktg_bu_txt.Trimmed;
            Data.zkratka = lRow.zkratka.Trimmed;
            Data.mena = lRow.mena;
            Data.mena_txt = lRow.mena_txt.Trimmed;
            Data.uea_uc = lRow.uea_uc.Trimmed;
            Data.ueb_uc = lRow.ueb_uc.Trimmed;
            Data.iban = lRow.iban.Trimmed;
            Data.druh_bu = lRow.druh_bu;
            Data.uea_rr = lRow.uea_rr.Trimmed;
            Data.ueb_rr = lRow.ueb_rr.Trimmed;
            Data.uea_lim = lRow.uea_lim.Trimmed;
            Data.ueb_lim = lRow.ueb_lim.Trimmed;
            Data.ico = lRow.ico.Trimmed;
            Data.ucs = lRow.ucs.Trimmed;
            Data.uus = lRow.uus.Trimmed;
            Data.priz_isprofin = lRow.priz_isprofin;
            Data.kon_maxlim = lRow.kon_maxlim;
            Data.priz_sr = lRow.priz_sr;
        }
        /// <summary>
        /// copy data from another structure
        /// </summary>
        public void CopyFrom(GReaderEkosuvl from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        /// <summary>
        /// Set Valid data by key
        /// Set the dataValid on call with a valid key.
        /// If the key is not valid (filter value is null), the object will be reset.
        /// Return True if the data were read successful.
        /// </summary>
        public bool SetValidData(GInt16 rok, GString typ_bu_zkr, GString bu_vl, GString sk_vl, GString bu_txt, GInt16 aktivita, GString ixs_esu_ban, GInt16 typ_bu, GInt16 ktg_bu, GString nazev, GString ktg_bu_txt, GString zkratka, GInt16 mena, GString mena_txt, GString uea_uc, GString ueb_uc, GString iban, GInt16 druh_bu, GString uea_rr, GString ueb_rr, GString uea_lim, GString ueb_lim, GString ico, GString ucs, GString uus, GInt16 priz_isprofin, GInt16 kon_maxlim, GInt16 priz_sr)
        {
            if (rok == null || rok.IsNull)
            {
                Clear(); return false;
            }
            if (bu_vl == null || bu_vl.IsNull)
            {
                Clear(); return false;
            }
            if (sk_vl == null || sk_vl.IsNull)
            {
                Clear(); return false;
            }
            Data.rok = rok;
            Data.typ_bu_zkr = typ_bu_zkr;
            Data.bu_vl = bu_vl;
            Data.sk_vl = sk_vl;
            Data.bu_txt = bu_txt;
            Data.aktivita = aktivita;
            Data.ixs_esu_ban = ixs_esu_ban;
            Data.typ_bu = typ_bu;
            Data.ktg_bu = ktg_bu;
            Data.nazev = nazev;
            Data.ktg_bu_txt = ktg_bu_txt;
            Data.zkratka = zkratka;
            Data.mena = mena;
            Data.mena_txt = mena_txt;
            Data.uea_uc = uea_uc;
            Data.ueb_uc = ueb_uc;
            Data.iban = iban;
            Data.druh_bu = druh_bu;
            Data.uea_rr = uea_rr;
            Data.ueb_rr = ueb_rr;
            Data.uea_lim = uea_lim;
            Data.ueb_lim = ueb_lim;
            Data.ico = ico;
            Data.ucs = ucs;
            Data.uus = uus;
            Data.priz_isprofin = priz_isprofin;
            Data.kon_maxlim = kon_maxlim;
            Data.priz_sr = priz_sr;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GInt16 rok, GString bu_vl, GString sk_vl)
        {
            if (rok == null || rok.IsNull)
            {
                Clear(); return false;
            }
            if (bu_vl == null || bu_vl.IsNull)
            {
                Clear(); return false;
            }
            if (sk_vl == null || sk_vl.IsNull)
            {
                Clear(); return false;
            }
            if (DataValid && rok.Equals(Data.rok) && bu_vl.Equals(Data.bu_vl) && sk_vl.Equals(Data.sk_vl))
                return true;
            return SetValidData(
                ReadDbDataFiltered(GFilter<Interface.FilterEkosuvl>.JoinFilters(GetKeyFilters(), new GFilter<Interface.FilterEkosuvl>[] { new GFilter<Interface.FilterEkosuvl>(Interface.FilterEkosuvl.rok, rok), new GFilter<Interface.FilterEkosuvl>(Interface.FilterEkosuvl.bu_vl, bu_vl), new GFilter<Interface.FilterEkosuvl>(Interface.FilterEkosuvl.sk_vl, sk_vl) }))
            );
        }
        /// <summary>
        /// set data using string keys
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                GInt16.Parse(keys[0]),
                GString.Parse(keys[1]),
                GString.Parse(keys[2]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }
        /// <summary>
        /// Verify the DTO object. It should contain key values only.
        /// Set dataValid, store key fields and return the DTO object.
        /// </summary>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.rok, o.bu_vl, o.sk_vl);
            return Data;
        }

        public bool ExistujeVazbaNaIxpDen(GInt16 rok, GString ixpDen)
        {
            return Reader.ExistujeVazbaNaIxpDen(rok,ixpDen);
        }
        #endregion

        #region *** Data Transfer Object ***
        public class Dto:IGDtoWithCompositeKey
        {
            public Dto()
            {
            }
            /// <summary>
            /// GINT 1850
            /// primary key, title "Rok účetní jednotky"
            /// </summary>
            [GKey]
            public GInt16 rok;
            /// <summary>
            /// GSTRING(65535) 31850006
            /// title "Zkratka BÚ"
            /// </summary>
            public GString typ_bu_zkr;
            /// <summary>
            /// GSTRING(34) 31850291
            /// primary key, title "Ekonomická jednotka"
            /// </summary>
            [GKey(Order = 1)]
            public GString bu_vl;
            /// <summary>
            /// GSTRING(11) 31850292
            /// primary key, title "Sektor"
            /// </summary>
            [GKey(Order = 2)]
            public GString sk_vl;
            /// <summary>
            /// GSTRING(46)
            /// display attr., title "Zkratka BÚ"
            /// </summary>
            public GString bu_txt;
            /// <summary>
            /// GINT 2
            /// title "Aktivita"
            /// </summary>
            public GInt16 aktivita;
            /// <summary>
            /// GSTRING(12)
            /// not null, title "Identif.číslo banky/pobočky"
            /// </summary>
            public GString ixs_esu_ban;
            /// <summary>
            /// GINT 2
            /// not null, title "Typ účetní jednotky"
            /// </summary>
            public GInt16 typ_bu;
            /// <summary>
            /// GINT 2
            /// not null, title "Druh účetní jednotky"
            /// </summary>
            public GInt16 ktg_bu;
            /// <summary>
            /// GSTRING(50) 31850287
            /// title "Název"
            /// </summary>
            public GString nazev;
            /// <summary>
            /// GSTRING(50)
            /// not null, title "Typ účetní jednotky"
            /// </summary>
            public GString ktg_bu_txt;
            /// <summary>
            /// GSTRING(16)
            /// not null, title "Zkratka"
            /// </summary>
            public GString zkratka;
            /// <summary>
            /// GINT 2
            /// not null, title "Měna účtu"
            /// </summary>
            public GInt16 mena;
            /// <summary>
            /// GSTRING(65535) 31850286
            /// not null, title "Druh měny"
            /// </summary>
            public GString mena_txt;
            /// <summary>
            /// GSTRING(3)
            /// Účet povinného splátkového kalend.
            /// </summary>
            public GString uea_uc;
            /// <summary>
            /// GSTRING(4)
            /// Oblast povinného splátkového kalend
            /// </summary>
            public GString ueb_uc;
            /// <summary>
            /// GSTRING(34)
            /// not null, title "IBAN"
            /// </summary>
            public GString iban;
            /// <summary>
            /// GINT 2
            /// not null, title "Druh účetní jednotky"
            /// </summary>
            public GInt16 druh_bu;
            /// <summary>
            /// GSTRING(3)
            /// Účet povinného rozpočtu
            /// </summary>
            public GString uea_rr;
            /// <summary>
            /// GSTRING(4)
            /// Oblast povinného rozpočtu
            /// </summary>
            public GString ueb_rr;
            /// <summary>
            /// GSTRING(3)
            /// Účet vyhrazady limitu výdajových úč.
            /// </summary>
            public GString uea_lim;
            /// <summary>
            /// GSTRING(4)
            /// Oblast vyhrazadny limitu výdajových
            /// </summary>
            public GString ueb_lim;
            /// <summary>
            /// GSTRING(10)
            /// IČO ÚJ
            /// </summary>
            public GString ico;
            /// <summary>
            /// GSTRING(10)
            /// Účetní jendotka sektor pozemních ko
            /// </summary>
            public GString ucs;
            /// <summary>
            /// GSTRING(10) 31850084
            /// Ukládající systém
            /// </summary>
            public GString uus;
            /// <summary>
            /// GINT 2
            /// priz_isprofin pro svazek vyhledávaný přes iXP sestavu (2 - iXP, 1 - protichůdná kniha, kt
            /// </summary>
            public GInt16 priz_isprofin;
            /// <summary>
            /// GINT 2
            /// Kotvení na existenci max limitu výdajového účtu
            /// </summary>
            public GInt16 kon_maxlim;
            /// <summary>
            /// GINT 2
            /// Elektronicky vedený svazek softRI
            /// </summary>
            public GInt16 priz_sr;
        }
        #endregion
        #endregion
    }
    #endregion
}
