#region USINGS
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
#endregion

namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    /// Funkce spisů jako číselník
    /// </summary>
    [GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
    [GDataReader.DataSource(typeof(IGGinsfun), typeof(GGinsfunDataSet.SeznamDataTable), typeof(FilterGinsfun))]
    [GDataReader.Field("ixs_fun", IsKey = true)]
    [GDataReader.Field("nazev", 31850085, 150)]
    [GDataReader.Field("nazev_ref", 31850086, 100)]
    [GDataReader.Field("aktivita")]
    [GDataReader.Field("ixs_su")]
    [GDataReader.Field("nazev_su", 31850087, 100)]
    [GDataReader.Field("ixs_orj")]
    [GDataReader.Field("nazev_orj", 31850068, 100)]
    [GDataReader.Field("ixs_ref")]
    [GDataReader.Field("ixs_zmp")]
    [GDataReader.Field("cs_nazev")]
    [GDataReader.Field("nazev_rf")]
    [GDataReader.Field("ixs_spi")]
    [GDataReader.Field("nazev_spi")]
    [GDataReader.Field("ico")]
    [GDataReader.Filter("ixs_fun")]
    [GDataReader.Filter("aktivita", DefaultValue = 100)]
    [GDataReader.Filter("ixs_su")]
    [GDataReader.Dependancy("ixs_su", typeof(GReaderGinspod), ExtField = "ixs_su", MyFilter = "ixs_su")]
    [GDataReader.Filter("nazev_su")]
    [GDataReader.Filter("ixs_orj")]
    [GDataReader.Dependancy("ixs_orj", typeof(GReaderGinsorj), ExtField = "ixs_orj", MyFilter = "ixs_orj")]
    [GDataReader.Filter("nazev")]
    [GDataReader.Filter("ixs_ref")]
    [GDataReader.Filter("nazev_ref")]
    [GDataReader.Filter("nazev_rf")]
    [GDataReader.Filter("VazbaNaSpisovyDenik", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("DlePovolenychAgend", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("DlePovolenychFazi", FilterType = typeof(GString))]
    [GDataReader.Filter("DlePovolenychInstanci", FilterType = typeof(GString))]
    [GDataReader.Filter("PridruzenaStrediska", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("CiziStrediska", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("CiziStrediskaIxsTre", FilterType = typeof(GString))]
    [GDataReader.Filter("VrfuTypAg", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Filter("VrfuIxpDen", FilterType = typeof(GString), IsValueFilter = false)]
    [GDataReader.Filter("VrfuSubrada", FilterType = typeof(GString), IsValueFilter = false)]
    [GDataReader.Filter("VrfuAktivita", FilterType = typeof(GInt16), IsValueFilter = false)]
    [GDataReader.Filter("GinvreuStUtajId", FilterType = typeof(GInt16), IsValueFilter = false)]
    [GDataReader.Filter("ReferentAktivita", FilterType = typeof(GInt16), IsValueFilter = false)]
    [GDataReader.Filter("VcetneServisnichFunkci", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("ExistujeSpisovna", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("SPristupemDoSpisovny", FilterType = typeof(GString), IsValueFilter = false)]
    [GDataReader.Filter("SeSchvalovaciRoli", FilterType = typeof(GString), IsValueFilter = false)]
    [GDataReader.Filter("SeSablonouSchvalovaciRole", FilterType = typeof(GString), IsValueFilter = false)]
    [GDataReader.Filter("SDatumOdSchvalovaciRole", FilterType = typeof(GDate), IsValueFilter = false)]
    [GDataReader.Filter("SDatumDoSchvalovaciRole", FilterType = typeof(GDate), IsValueFilter = false)]
    [GDataReader.Filter("UnionSchvalovaciRoleBezSablony", FilterType = typeof(GString), IsValueFilter = false)]
    [GDataReader.Filter("VcetneNullFunkce", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("PovoleneProTypyPhl", FilterType = typeof(GBoolean), IsValueFilter = true)]
    [GDataReader.Filter("EkoIco", FilterType = typeof(GString))]
    [GDataReader.Filter("EkoUcs", FilterType = typeof(GString))]
    [GDataReader.Filter("EkoNks", FilterType = typeof(GString))]
    [GDataReader.Filter("EkoUus", FilterType = typeof(GString))]
    [GDataReader.Filter("EkoRok", FilterType = typeof(GInt16))]
    [GDataReader.Filter("Algoritmus", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Filter("AlgoritmusIxp", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Filter("GpcIcoOrSharedIco", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("IcoOrSharedIco", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Filter("ico", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Filter("PamIxsPra", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Dependancy("ico", typeof(GReaderGinsico), ExtField = "ico", MyFilter = "ico")]
    public class GReaderGinsfun : GDataReader, ELDENIAClientGenerator482
    {
        public class Dto : IGDto
        {
            [GKey]
            public GString ixs_fun;
            public GString nazev;
            public GString nazev_ref;
            public GInt16 aktivita;
            public GString ixs_su;
            public GString nazev_su;
            public GString ixs_orj;
            public GString nazev_orj;
            public GString ixs_ref;
            public GString ixs_zmp;
            public GString cs_nazev;
            public GString nazev_rf;
            public GString ixs_spi;
            public GString nazev_spi;
            public GString ico;
        }

		protected virtual IGGinsfun Reader
        {
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGinsfun)this.UserProcess.CreateObject(typeof(IGGinsfun));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		private IGGinsfun m_Reader;

        public GReaderGinsfun.Dto Data = new GReaderGinsfun.Dto();

        public GReaderGinsfun(GUserProcess userProcess) :
            base(userProcess)
        {
        }

        public override object GetDto() { return Data; }

        [GDataReader.Field(IsKey = true)]
        public GString IxsFun { get { return GString.Parse(Data.ixs_fun, 12, true); } }
        [GDataReader.Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 25, true); } }
        [GDataReader.Field]
        public GString NazevRef { get { return GString.Parse(Data.nazev_ref, 200, true); } }
        [GDataReader.Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
        [GDataReader.Field]
        public GString IxsSu { get { return GString.Parse(Data.ixs_su, 12, true); } }
        [GDataReader.Field]
        public GString NazevSu { get { return GString.Parse(Data.nazev_su, 25, true); } }
        [GDataReader.Field]
        public GString IxsOrj { get { return GString.Parse(Data.ixs_orj, 12, true); } }
        [GDataReader.Field]
        public GString NazevOrj { get { return GString.Parse(Data.nazev_orj, 25, true); } }
        [GDataReader.Field]
        public GString IxsRef { get { return GString.Parse(Data.ixs_ref, 12, true); } }
        [GDataReader.Field]
        public GString IxsZmp { get { return GString.Parse(Data.ixs_zmp, 12, true); } }
        [GDataReader.Field]
        public GString CsNazev { get { return GString.Parse(Data.cs_nazev, 25, true); } }
        [GDataReader.Field]
        public GString NazevRf { get { return GString.Parse(Data.nazev_rf, 200, true); } }
        [GDataReader.Field]
        public GString IxsSpi { get { return GString.Parse(Data.ixs_spi, 12, true); } }
        [GDataReader.Field]
        public GString NazevSpi { get { return GString.Parse(Data.nazev_spi, 50, true); } }
        [GDataReader.Field]
        public GString Ico { get { return GString.Parse(Data.ico, 65535, true); } }


        protected override void InternalClear()
        {
            Data = new GReaderGinsfun.Dto();
        }

        [GDataReader.Filter(FilterColumn = "ixs_fun")]
        public GBaseFilter<GString> FilterIxsFun
        {
            get { return m_FilterIxsFun; }
            set { m_FilterIxsFun = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

        [GDataReader.Filter(FilterColumn = "ixs_su")]
        public GBaseFilter<GString> FilterIxsSu
        {
            get { return m_FilterIxsSu; }
            set { m_FilterIxsSu = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "nazev_su")]
        public GBaseFilter<GString> FilterNazevSu
        {
            get { return m_FilterNazevSu; }
            set { m_FilterNazevSu = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterNazevSu = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "ixs_orj")]
        public GBaseFilter<GString> FilterIxsOrj
        {
            get { return m_FilterIxsOrj; }
            set { m_FilterIxsOrj = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterIxsOrj = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "ixs_ref")]
        public GBaseFilter<GString> FilterIxsRef
        {
            get { return m_FilterIxsRef; }
            set { m_FilterIxsRef = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterIxsRef = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "nazev_ref")]
        public GBaseFilter<GString> FilterNazevRef
        {
            get { return m_FilterNazevRef; }
            set { m_FilterNazevRef = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterNazevRef = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "nazev_rf")]
        public GBaseFilter<GString> FilterNazevRf
        {
            get { return m_FilterNazevRf; }
            set { m_FilterNazevRf = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterNazevRf = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "VazbaNaSpisovyDenik")]
        public GValueFilter<GBoolean> FilterVazbaNaSpisovyDenik
        {
            get { return m_FilterVazbaNaSpisovyDenik; }
            set { m_FilterVazbaNaSpisovyDenik = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterVazbaNaSpisovyDenik = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "DlePovolenychAgend")]
        public GValueFilter<GBoolean> FilterDlePovolenychAgend
        {
            get { return m_FilterDlePovolenychAgend; }
            set { m_FilterDlePovolenychAgend = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterDlePovolenychAgend = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "DlePovolenychFazi")]
        public GBaseFilter<GString> FilterDlePovolenychFazi
        {
            get { return m_FilterDlePovolenychFazi; }
            set { m_FilterDlePovolenychFazi = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterDlePovolenychFazi = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "DlePovolenychInstanci")]
        public GBaseFilter<GString> FilterDlePovolenychInstanci
        {
            get { return m_FilterDlePovolenychInstanci; }
            set { m_FilterDlePovolenychInstanci = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterDlePovolenychInstanci = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "PridruzenaStrediska")]
        public GValueFilter<GBoolean> FilterPridruzenaStrediska
        {
            get { return m_FilterPridruzenaStrediska; }
            set { m_FilterPridruzenaStrediska = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterPridruzenaStrediska = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "CiziStrediska")]
        public GValueFilter<GBoolean> FilterCiziStrediska
        {
            get { return m_FilterCiziStrediska; }
            set { m_FilterCiziStrediska = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterCiziStrediska = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "CiziStrediskaIxsTre")]
        public GBaseFilter<GString> FilterCiziStrediskaIxsTre
        {
            get { return m_FilterCiziStrediskaIxsTre; }
            set { m_FilterCiziStrediskaIxsTre = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterCiziStrediskaIxsTre = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "VrfuTypAg")]
        public GValueFilter<GString> FilterVrfuTypAg
        {
            get { return m_FilterVrfuTypAg; }
            set { m_FilterVrfuTypAg = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GValueFilter<GString> m_FilterVrfuTypAg = new GValueFilter<GString>();

        [GDataReader.Filter(FilterColumn = "VrfuIxpDen")]
        public GBaseFilter<GString> FilterVrfuIxpDen
        {
            get { return m_FilterVrfuIxpDen; }
            set { m_FilterVrfuIxpDen = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterVrfuIxpDen = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "VrfuSubrada")]
        public GBaseFilter<GString> FilterVrfuSubrada
        {
            get { return m_FilterVrfuSubrada; }
            set { m_FilterVrfuSubrada = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterVrfuSubrada = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "VrfuAktivita")]
        public GBaseFilter<GInt16> FilterVrfuAktivita
        {
            get { return m_FilterVrfuAktivita; }
            set { m_FilterVrfuAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }
        private GBaseFilter<GInt16> m_FilterVrfuAktivita = new GBaseFilter<GInt16>();

        [GDataReader.Filter(FilterColumn = "GinvreuStUtajId")]
        public GBaseFilter<GInt16> FilterGinvreuStUtajId
        {
            get { return m_FilterGinvreuStUtajId; }
            set { m_FilterGinvreuStUtajId = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }
        private GBaseFilter<GInt16> m_FilterGinvreuStUtajId = new GBaseFilter<GInt16>();

        [GDataReader.Filter(FilterColumn = "ReferentAktivita")]
        public GBaseFilter<GInt16> FilterReferentAktivita
        {
            get { return m_FilterReferentAktivita; }
            set { m_FilterReferentAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }
        private GBaseFilter<GInt16> m_FilterReferentAktivita = new GBaseFilter<GInt16>();

        [GDataReader.Filter(FilterColumn = "VcetneServisnichFunkci")]
        public GValueFilter<GBoolean> FilterVcetneServisnichFunkci
        {
            get { return m_FilterVcetneServisnichFunkci; }
            set { m_FilterVcetneServisnichFunkci = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterVcetneServisnichFunkci = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "ExistujeSpisovna")]
        public GValueFilter<GBoolean> FilterExistujeSpisovna
        {
            get { return m_FilterExistujeSpisovna; }
            set { m_FilterExistujeSpisovna = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterExistujeSpisovna = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "SPristupemDoSpisovny")]
        public GBaseFilter<GString> FilterSPristupemDoSpisovny
        {
            get { return m_FilterSPristupemDoSpisovny; }
            set { m_FilterSPristupemDoSpisovny = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterSPristupemDoSpisovny = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "SeSchvalovaciRoli")]
        public GBaseFilter<GString> FilterSeSchvalovaciRoli
        {
            get { return m_FilterSeSchvalovaciRoli; }
            set { m_FilterSeSchvalovaciRoli = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterSeSchvalovaciRoli = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "SeSablonouSchvalovaciRole")]
        public GBaseFilter<GString> FilterSeSablonouSchvalovaciRole
        {
            get { return m_FilterSeSablonouSchvalovaciRole; }
            set { m_FilterSeSablonouSchvalovaciRole = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterSeSablonouSchvalovaciRole = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "SDatumOdSchvalovaciRole")]
        public GBaseFilter<GDate> FilterSDatumOdSchvalovaciRole
        {
            get { return m_FilterSDatumOdSchvalovaciRole; }
            set { m_FilterSDatumOdSchvalovaciRole = GAppLogicClient.CheckNullFilter<GDate>(value); }
        }
        private GBaseFilter<GDate> m_FilterSDatumOdSchvalovaciRole = new GBaseFilter<GDate>();

        [GDataReader.Filter(FilterColumn = "SDatumDoSchvalovaciRole")]
        public GBaseFilter<GDate> FilterSDatumDoSchvalovaciRole
        {
            get { return m_FilterSDatumDoSchvalovaciRole; }
            set { m_FilterSDatumDoSchvalovaciRole = GAppLogicClient.CheckNullFilter<GDate>(value); }
        }
        private GBaseFilter<GDate> m_FilterSDatumDoSchvalovaciRole = new GBaseFilter<GDate>();

        [GDataReader.Filter(FilterColumn = "UnionSchvalovaciRoleBezSablony")]
        public GBaseFilter<GString> FilterUnionSchvalovaciRoleBezSablony
        {
            get { return m_FilterUnionSchvalovaciRoleBezSablony; }
            set { m_FilterUnionSchvalovaciRoleBezSablony = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterUnionSchvalovaciRoleBezSablony = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "VcetneNullFunkce")]
        public GValueFilter<GBoolean> FilterVcetneNullFunkce
        {
            get { return m_FilterVcetneNullFunkce; }
            set { m_FilterVcetneNullFunkce = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterVcetneNullFunkce = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "PovoleneProTypyPhl")]
        public GValueFilter<GBoolean> FilterPovoleneProTypyPhl
        {
            get { return m_FilterPovoleneProTypyPhl; }
            set { m_FilterPovoleneProTypyPhl = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterPovoleneProTypyPhl = new GValueFilter<GBoolean>();

        [GDataReader.Filter(FilterColumn = "EkoIco")]
        public GBaseFilter<GString> FilterEkoIco
        {
            get { return m_FilterEkoIco; }
            set { m_FilterEkoIco = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterEkoIco = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "EkoUcs")]
        public GBaseFilter<GString> FilterEkoUcs
        {
            get { return m_FilterEkoUcs; }
            set { m_FilterEkoUcs = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterEkoUcs = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "EkoNks")]
        public GBaseFilter<GString> FilterEkoNks
        {
            get { return m_FilterEkoNks; }
            set { m_FilterEkoNks = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterEkoNks = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "EkoUus")]
        public GBaseFilter<GString> FilterEkoUus
        {
            get { return m_FilterEkoUus; }
            set { m_FilterEkoUus = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GBaseFilter<GString> m_FilterEkoUus = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "EkoRok")]
        public GBaseFilter<GInt16> FilterEkoRok
        {
            get { return m_FilterEkoRok; }
            set { m_FilterEkoRok = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }
        private GBaseFilter<GInt16> m_FilterEkoRok = new GBaseFilter<GInt16>();

        [GDataReader.Filter(FilterColumn = "Algoritmus")]
        public GValueFilter<GString> FilterAlgoritmus
        {
            get { return m_FilterAlgoritmus; }
            set { m_FilterAlgoritmus = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GValueFilter<GString> m_FilterAlgoritmus = new GValueFilter<GString>();

        [GDataReader.Filter(FilterColumn = "AlgoritmusIxp")]
        public GValueFilter<GString> FilterAlgoritmusIxp
        {
            get { return m_FilterAlgoritmusIxp; }
            set { m_FilterAlgoritmusIxp = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GValueFilter<GString> m_FilterAlgoritmusIxp = new GValueFilter<GString>();

        [GDataReader.Filter(FilterColumn = "GpcIcoOrSharedIco")]
        public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco
        {
            get { return m_FilterGpcIcoOrSharedIco; }
            set { m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }
        private GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>(false);

        [GDataReader.Filter(FilterColumn = "IcoOrSharedIco")]
        public GValueFilter<GString> FilterIcoOrSharedIco
        {
            get { return m_FilterIcoOrSharedIco; }
            set { m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();

        [GDataReader.Filter(FilterColumn = "ico")]
        public GValueFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GValueFilter<GString> m_FilterIco = new GValueFilter<GString>();

        [GDataReader.Filter(FilterColumn = "PamIxsPra")]
        public GValueFilter<GString> FilterPamIxsPra
        {
            get { return m_FilterPamIxsPra; }
            set { m_FilterPamIxsPra = GAppLogicClient.CheckNullFilter<GString>(value); }
        }
        private GValueFilter<GString> m_FilterPamIxsPra = new GValueFilter<GString>();

        [GDataReader.Dependancy(ExtField="ixs_su", MyFilter="ixs_su")]
        public GReaderGinspod DependancyIxsSu;

        [GDataReader.Dependancy(ExtField="ixs_orj", MyFilter="ixs_orj")]
        public GReaderGinsorj DependancyIxsOrj;

        [GDataReader.Dependancy(ExtField="ico", MyFilter="ico")]
        public GReaderGinsico DependancyIco;

        private List<GFilter<FilterGinsfun>> InternalFilters()
        {
            List<GFilter<FilterGinsfun>> filters = new List<GFilter<FilterGinsfun>>();
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_fun, FilterIxsFun));
            filters.Add(new GFilter<FilterGinsfun, GInt16>(FilterGinsfun.aktivita, FilterAktivita));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_su, FilterIxsSu));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.nazev_su, FilterNazevSu));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_orj, FilterIxsOrj));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.nazev, FilterNazev));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_ref, FilterIxsRef));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.nazev_ref, FilterNazevRef));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.nazev_rf, FilterNazevRf));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.VazbaNaSpisovyDenik, FilterVazbaNaSpisovyDenik));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.DlePovolenychAgend, FilterDlePovolenychAgend));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.DlePovolenychFazi, FilterDlePovolenychFazi));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.DlePovolenychInstanci, FilterDlePovolenychInstanci));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.PridruzenaStrediska, FilterPridruzenaStrediska));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.CiziStrediska, FilterCiziStrediska));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.CiziStrediskaIxsTre, FilterCiziStrediskaIxsTre));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.VrfuTypAg, FilterVrfuTypAg));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.VrfuIxpDen, FilterVrfuIxpDen));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.VrfuSubrada, FilterVrfuSubrada));
            filters.Add(new GFilter<FilterGinsfun, GInt16>(FilterGinsfun.VrfuAktivita, FilterVrfuAktivita));
            filters.Add(new GFilter<FilterGinsfun, GInt16>(FilterGinsfun.GinvreuStUtajId, FilterGinvreuStUtajId));
            filters.Add(new GFilter<FilterGinsfun, GInt16>(FilterGinsfun.ReferentAktivita, FilterReferentAktivita));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.VcetneServisnichFunkci, FilterVcetneServisnichFunkci));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.ExistujeSpisovna, FilterExistujeSpisovna));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.SPristupemDoSpisovny, FilterSPristupemDoSpisovny));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.SeSchvalovaciRoli, FilterSeSchvalovaciRoli));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.SeSablonouSchvalovaciRole, FilterSeSablonouSchvalovaciRole));
            filters.Add(new GFilter<FilterGinsfun, GDate>(FilterGinsfun.SDatumOdSchvalovaciRole, FilterSDatumOdSchvalovaciRole));
            filters.Add(new GFilter<FilterGinsfun, GDate>(FilterGinsfun.SDatumDoSchvalovaciRole, FilterSDatumDoSchvalovaciRole));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.UnionSchvalovaciRoleBezSablony, FilterUnionSchvalovaciRoleBezSablony));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.VcetneNullFunkce, FilterVcetneNullFunkce));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.PovoleneProTypyPhl, FilterPovoleneProTypyPhl));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.EkoIco, FilterEkoIco));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.EkoUcs, FilterEkoUcs));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.EkoNks, FilterEkoNks));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.EkoUus, FilterEkoUus));
            filters.Add(new GFilter<FilterGinsfun, GInt16>(FilterGinsfun.EkoRok, FilterEkoRok));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.Algoritmus, FilterAlgoritmus));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.AlgoritmusIxp, FilterAlgoritmusIxp));
            filters.Add(new GFilter<FilterGinsfun, GBoolean>(FilterGinsfun.GpcIcoOrSharedIco, FilterGpcIcoOrSharedIco));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.IcoOrSharedIco, FilterIcoOrSharedIco));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ico, FilterIco));
            filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.PamIxsPra, FilterPamIxsPra));
            // Dependency filtry
            if (DependancyIxsSu != null && DependancyIxsSu.DataValid) {
                filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_su, DependancyIxsSu.IxsSu));
            }
            if (DependancyIxsOrj != null && DependancyIxsOrj.DataValid) {
                filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_orj, DependancyIxsOrj.IxsOrj));
            }
            if (DependancyIco != null && DependancyIco.DataValid) {
                filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.ico, DependancyIco.Ico));
            }
            return filters;
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinsfun>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGinsfunDataSet.SeznamDataTable ReadData(params GFilter<FilterGinsfun>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinsfun>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GGinsfunDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsfun>[] filters)
        {
            try
            {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink<FilterGinsfun>());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGinsfun>>)c);
        }
        public virtual GAppLogicData<GReaderGinsfun.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsfun>> c)
        {
            return new GAppLogicData<GReaderGinsfun.Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<GReaderGinsfun.Dto>());
        }

        protected override void InternalSetData(DataRow row)
        {
            var dst = (GGinsfunDataSet.SeznamRow)row;

            Data.ixs_fun = dst.ixs_fun.Trimmed;
            Data.nazev = dst.nazev.Trimmed;
            Data.nazev_ref = dst.nazev_ref.Trimmed;
            Data.aktivita = dst.aktivita;
            Data.ixs_su = dst.ixs_su.Trimmed;
            Data.nazev_su = dst.nazev_su.Trimmed;
            Data.ixs_orj = dst.ixs_orj.Trimmed;
            Data.nazev_orj = dst.nazev_orj.Trimmed;
            Data.ixs_ref = dst.ixs_ref.Trimmed;
            Data.ixs_zmp = dst.ixs_zmp.Trimmed;
            Data.cs_nazev = dst.cs_nazev.Trimmed;
            Data.nazev_rf = dst.nazev_rf.Trimmed;
            Data.ixs_spi = dst.ixs_spi.Trimmed;
            Data.nazev_spi = dst.nazev_spi.Trimmed;
            Data.ico = dst.ico.Trimmed;
        }

        public void CopyFrom(GReaderGinsfun from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

		public bool SetValidData(
            GString ixs_fun,
            GString nazev,
            GString nazev_ref,
            GInt16 aktivita,
            GString ixs_su,
            GString nazev_su,
            GString ixs_orj,
            GString nazev_orj,
            GString ixs_ref,
            GString ixs_zmp,
            GString cs_nazev,
            GString nazev_rf,
            GString ixs_spi,
            GString nazev_spi,
            GString ico
            )
        {
            if (ixs_fun == null || ixs_fun.IsNull) {
                Clear();
                return false;
            }

			Data.ixs_fun = ixs_fun;
			Data.nazev = nazev;
			Data.nazev_ref = nazev_ref;
			Data.aktivita = aktivita;
			Data.ixs_su = ixs_su;
			Data.nazev_su = nazev_su;
			Data.ixs_orj = ixs_orj;
			Data.nazev_orj = nazev_orj;
			Data.ixs_ref = ixs_ref;
			Data.ixs_zmp = ixs_zmp;
			Data.cs_nazev = cs_nazev;
			Data.nazev_rf = nazev_rf;
			Data.ixs_spi = ixs_spi;
			Data.nazev_spi = nazev_spi;
			Data.ico = ico;

            m_bDataValid = true;

			return true;
        }

         public bool SetValidData(
            GString ixs_fun
            )
        {
            if (ixs_fun == null || ixs_fun.IsNull) {
                Clear();
                return false;
            }

            //pokud mam data a klic se shoduje, tak znovu nenacitam a pouziji drive nactena
            if (DataValid && ixs_fun.Equals(Data.ixs_fun))
                return true;

			var filters = new GFilter<FilterGinsfun>[] {
				new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_fun, ixs_fun),
			};
			var tbl = this.ReadDbDataFiltered(filters);
            return base.SetValidData(tbl);
        }

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixs_fun);
            return (Data);
        }

		public GGinsfunDataSet.SeznamDataTable GetData(GOrderBy<OrderGinsfun>[] orderBy, params GFilter<FilterGinsfun>[] filters)
        {
            return this.Reader.GetData(orderBy, filters.Shrink<FilterGinsfun>());
        }

      protected virtual GGinsfunDataSet.SeznamDataTable ReadDbDataFilteredZmp(params GFilter<FilterGinsfun>[] filters)
      {
         try
         {
            OnDbReadStart();
            return this.Reader.GetDataZmp(filters);
            }
         finally
         {
            OnDbReadEnd();
         }
      }

        public bool SetValidDataZmp(GString IxsZmp)
        {
            if (IxsZmp.IsNull) {
                Clear();
                return false;
            }

         var tbl = this.ReadDbDataFilteredZmp(new GFilter<FilterGinsfun>[]
            {
        new GFilter<FilterGinsfun, GString>(FilterGinsfun.ixs_zmp, IxsZmp)
            }
            );

         return base.SetValidData(tbl);
        }

		[GDataReader.Filter(FilterColumn = "FazeHpl")]
		[Obsolete]
		public GValueFilter<GString> FilterFazeHpl
		{
			get { return m_FilterFazeHpl; }
			set { m_FilterFazeHpl = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		private GValueFilter<GString> m_FilterFazeHpl = new GValueFilter<GString>();

        protected virtual GFilter<FilterGinsfun>[] GetFilters() { return AddGPlus(AddFazeHpl(InternalFilters())).ToArray(); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GFilter<FilterGinsfun>[] _GetFilters() { return GetFilters(); }

		private List<GFilter<FilterGinsfun>> AddFazeHpl(List<GFilter<FilterGinsfun>> filters)
		{
			if (FilterFazeHpl.NotEmpty)
			{
				filters.Add(new GFilter<FilterGinsfun, GString>(FilterGinsfun.FazeHpl, FilterFazeHpl));
			}
			return filters;
		}

		private List<GFilter<FilterGinsfun>> AddGPlus(List<GFilter<FilterGinsfun>> filters)
		{
			if ((FilterGplus != null) && FilterGplus.NotEmpty)
			{
				filters.Add(FilterGplus);
			}
			return filters;
		}
		[GDataReader.Filter(FilterColumn = "gplus")]
		public GPlusFilter<FilterGinsfun> FilterGplus
		{
			get { return m_FilterGplus; }
			set { m_FilterGplus = value; }
		}
		private GPlusFilter<FilterGinsfun> m_FilterGplus;
    }
}
