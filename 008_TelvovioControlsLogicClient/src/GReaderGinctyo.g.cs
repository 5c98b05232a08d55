using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Z = Telvovio.General.ApplicationClient.GDataReader;
using Z2 = Telvovio.General.ApplicationClient.GAppLogicClient;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
    [Z.Field("typ_org", IsKey = true)]
    [Z.Field("typ_org_txt", 31850263, 100)]
    [Z.Field("typ_isdsorg_txt")]
    [Z.Field("k_v")]
    [Z.Field("typ_esu")]
    [Z.Field("aktivita")]
    [Z.Field("dat_zmena")]
    [Z.Field("zmenu_prov")]
    [Z.Field("pr_forma")]
    [Z.Field("priz_banka")]
    [Z.Field("typ_isds")]

    [Z.Filter("typ_org")]
    [Z.Filter("typ_org_txt")]
    [Z.Filter("k_v")]
    [Z.Filter("typ_esu")]
    [Z.Filter("aktivita", DefaultValue = 100)]
    [Z.Filter("dat_zmena")]
    [Z.Filter("zmenu_prov")]
    [Z.Filter("pr_forma")]
    [Z.Filter("priz_banka")]
    [Z.Filter("typ_isds")]

    [Z.FilterNeurceno("typ_org")]
    [Z.DataSource(typeof(IGGinctyo), typeof(GGinctyoDataSet.SeznamDataTable), typeof(FilterGinctyo))]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGinctyo : GDataReader, ELDENIAClientGenerator482
    {
        #region Reader
        IGGinctyo m_Reader = null;
        protected virtual IGGinctyo Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGGinctyo)UserProcess.CreateObject(typeof(IGGinctyo));
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        #endregion

        public GReaderGinctyo(GUserProcess userProcess) : base(userProcess)
        {
        }

        #region Properties
        
        public Dto Data = new Dto();
        
        public class Dto : IGDto
        {
            [GKey]
            public GInt16 typ_org;
            public GString typ_org_txt;
            public GString typ_isdsorg_txt;
            public GInt16 k_v;
            public GInt16 typ_esu;
            public GInt16 aktivita;
            public GDate dat_zmena;
            public GString zmenu_prov;
            public GString pr_forma;
            public GInt16 priz_banka;
            public GString typ_isds;
        }
        
        [Z.Field(IsKey = true)]
        public GInt16 TypOrg { get { return GInt16.Parse(Data.typ_org, true); } }
        [Z.Field]
        public GString TypOrgTxt { get { return GString.Parse(Data.typ_org_txt, 254, true); } }
        [Z.Field]
        public GString TypIsdsorgTxt { get { return GString.Parse(Data.typ_isdsorg_txt, 150, true); } }
        [Z.Field]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }
        [Z.Field]
        public GInt16 TypEsu { get { return GInt16.Parse(Data.typ_esu, true); } }
        [Z.Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
        [Z.Field]
        public GDate DatZmena { get { return GDate.Parse(Data.dat_zmena, true); } }
        [Z.Field]
        public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12, true); } }
        [Z.Field]
        public GString PrForma { get { return GString.Parse(Data.pr_forma, 3, true); } }
        [Z.Field]
        public GInt16 PrizBanka { get { return GInt16.Parse(Data.priz_banka, true); } }
        [Z.Field]
        public GString TypIsds { get { return GString.Parse(Data.typ_isds, 100, true); } }
        #endregion
        #region Methods
        public override object GetDto() { return Data; }
        protected override void InternalClear() { Data = new Dto(); }
        #endregion
        #region Filters
        GBaseFilter<GInt16> m_FilterTypOrg = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterTypOrgTxt = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        GBaseFilter<GInt16> m_FilterTypEsu = new GBaseFilter<GInt16>();
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
        GBaseFilter<GDate> m_FilterDatZmena = new GBaseFilter<GDate>();
        GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterPrForma = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterPrizBanka = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterTypIsds = new GBaseFilter<GString>();
        bool m_FilterNeurceno = false;
        [Z.Filter(FilterColumn = "typ_org")]
        public GBaseFilter<GInt16> FilterTypOrg { get { return m_FilterTypOrg; } set { m_FilterTypOrg = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "typ_org_txt")]
        public GBaseFilter<GString> FilterTypOrgTxt { get { return m_FilterTypOrgTxt; } set { m_FilterTypOrgTxt = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "typ_esu")]
        public GBaseFilter<GInt16> FilterTypEsu { get { return m_FilterTypEsu; } set { m_FilterTypEsu = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDate> FilterDatZmena { get { return m_FilterDatZmena; } set { m_FilterDatZmena = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv { get { return m_FilterZmenuProv; } set { m_FilterZmenuProv = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "pr_forma")]
        public GBaseFilter<GString> FilterPrForma { get { return m_FilterPrForma; } set { m_FilterPrForma = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "priz_banka")]
        public GBaseFilter<GInt16> FilterPrizBanka { get { return m_FilterPrizBanka; } set { m_FilterPrizBanka = Z2.CheckNullFilter(value); } }
        [Z.Filter(FilterColumn = "typ_isds")]
        public GBaseFilter<GString> FilterTypIsds { get { return m_FilterTypIsds; } set { m_FilterTypIsds = Z2.CheckNullFilter(value); } }
        [Z.Filter]
        public bool FilterNeurceno { get { return m_FilterNeurceno; } set { m_FilterNeurceno = value; } }
        protected virtual GFilter<FilterGinctyo>[] GetFilters()
        {
            return new GFilter<FilterGinctyo>[] { new GFilter<FilterGinctyo, GInt16>(FilterGinctyo.typ_org, FilterTypOrg),
            new GFilter<FilterGinctyo, GString>(FilterGinctyo.typ_org_txt, FilterTypOrgTxt),
            new GFilter<FilterGinctyo, GInt16>(FilterGinctyo.k_v, FilterKV),
            new GFilter<FilterGinctyo, GInt16>(FilterGinctyo.typ_esu, FilterTypEsu),
            new GFilter<FilterGinctyo, GInt16>(FilterGinctyo.aktivita, FilterAktivita),
            new GFilter<FilterGinctyo, GDate>(FilterGinctyo.dat_zmena, FilterDatZmena),
            new GFilter<FilterGinctyo, GString>(FilterGinctyo.zmenu_prov, FilterZmenuProv),
            new GFilter<FilterGinctyo, GString>(FilterGinctyo.pr_forma, FilterPrForma),
            new GFilter<FilterGinctyo, GInt16>(FilterGinctyo.priz_banka, FilterPrizBanka),
            new GFilter<FilterGinctyo, GString>(FilterGinctyo.typ_isds, FilterTypIsds),
                FilterNeurceno ? new GFilter<FilterGinctyo, GInt16>(FilterGinctyo.typ_org, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterGinctyo, GInt16>(FilterGinctyo.typ_org) };
        }
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinctyo>> { Filters = GetFilters() };
        }
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGinctyoDataSet.SeznamDataTable ReadData(params GFilter<FilterGinctyo>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinctyo>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GGinctyoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinctyo>[] filters)
        {
            try { OnDbReadStart(); return Reader.GetData(filters.Shrink()); }
            finally { OnDbReadEnd(); }
        }
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGinctyo>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinctyo>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        protected override void InternalSetData(DataRow row)
        {
            GGinctyoDataSet.SeznamRow itemRow = (GGinctyoDataSet.SeznamRow)row;
            Data.typ_org = itemRow.typ_org;
            Data.typ_org_txt = itemRow.typ_org_txt.Trimmed;
            Data.typ_isdsorg_txt = itemRow.typ_isdsorg_txt.Trimmed;
            Data.k_v = itemRow.k_v;
            Data.typ_esu = itemRow.typ_esu;
            Data.aktivita = itemRow.aktivita;
            Data.dat_zmena = itemRow.dat_zmena;
            Data.zmenu_prov = itemRow.zmenu_prov.Trimmed;
            Data.pr_forma = itemRow.pr_forma.Trimmed;
            Data.priz_banka = itemRow.priz_banka;
            Data.typ_isds = itemRow.typ_isds.Trimmed;
        }

        public void CopyFrom(GReaderGinctyo from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_org, GString typ_org_txt, GString typ_isdsorg_txt, GInt16 k_v, GInt16 typ_esu, GInt16 aktivita, GDate dat_zmena, GString zmenu_prov, GString pr_forma, GInt16 priz_banka, GString typ_isds)
        {
            if (typ_org == null || typ_org.IsNull)
            {
                Clear();
                return false;
            }
            Data.typ_org = typ_org;
            Data.typ_org_txt = typ_org_txt;
            Data.typ_isdsorg_txt = typ_isdsorg_txt;
            Data.k_v = k_v;
            Data.typ_esu = typ_esu;
            Data.aktivita = aktivita;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.pr_forma = pr_forma;
            Data.priz_banka = priz_banka;
            Data.typ_isds = typ_isds;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 typ_org)
        {
            if (typ_org == null || typ_org.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && typ_org.Equals(Data.typ_org)) return true;
            GGinctyoDataSet.SeznamDataTable result = ReadDbDataFiltered(new GFilter<FilterGinctyo>(FilterGinctyo.typ_org, typ_org));
            return SetValidData(result);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderGinctyo.Dto)o);
        }
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.typ_org);
            return Data;
        }
        #endregion
    }
}
