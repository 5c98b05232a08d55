using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;



namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    /// Naètení zdrojové tabulky [WFLSZPV] tøídou IGWflszpv. Pøi naètení dat pou¾ije metodu GetData().
    /// </summary>
    [DataSource (typeof(IGWflszpv), typeof(Interface.GWflszpvDataSet.SeznamDataTable), typeof(Interface.FilterWflszpv))]

    [Field("ixs_zpv", IsKey = true)]
    [Field("nazev", 31850004, 120)]
    [Field("popis", 31850038, 200)]
    [Field("ktg_zve")]
    [Field("zpusob_dor")]
    [Field("termin_zve")]
    [Field("ixs_esu")]
    [Field("priz_edit")]
    [Field("priz_aut_zve")]
    [Field("aktivita")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Field("max_pocet_soub")]
    [Field("max_velikost_soub")]
    [Field("xml_namespace")]
    [Field("id_rejstriku")]


    [Filter("ixs_zpv")]
    [Filter("nazev")]
    [Filter("popis")]
    [Filter("ktg_zve")]
    [Filter("zpusob_dor")]
    [Filter("termin_zve")]
    [Filter("ixs_esu")]
    [Filter("priz_edit")]
    [Filter("priz_aut_zve")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("dat_zmena")]
    [Filter("zmenu_prov")]
    [Filter("max_pocet_soub")]
    [Filter("max_velikost_soub")]
    [Filter("xml_namespace")]
    [Filter("id_rejstriku")]


    [Filter("Operace", FilterType = typeof(GInt16), IsValueFilter=true)]
    [Filter("TypAg", FilterType = typeof(GInt16), IsValueFilter=true)]
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflszpv : GDataReader, ELDENIAClientGenerator482
    {
        protected virtual IGWflszpv Reader { get { if (m_Reader == null) m_Reader = (IGWflszpv)UserProcess.CreateObject(typeof(IGWflszpv)); return m_Reader; } set { m_Reader = value; } }
        IGWflszpv m_Reader;
        public Dto Data = new Dto();


        public GReaderWflszpv(GUserProcess userProcess) : base(userProcess) { }


        public override object GetDto() { return Data; }

        /// <summary>
        /// IXS_ZPV
        /// </summary>
        [Field(IsKey = true)]
        public GString IxsZpv { get { return GString.Parse(Data.ixs_zpv, 12, true); }}

        /// <summary>
        /// Krátký název
        /// </summary>
        [Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); }}

        /// <summary>
        /// Popis
        /// </summary>
        [Field]
        public GString Popis { get { return GString.Parse(Data.popis, 100, true); }}

        /// <summary>
        /// Kategorie odpovìdi
        /// </summary>
        [Field]
        public GInt16 KtgZve { get { return GInt16.Parse(Data.ktg_zve, true); }}

        /// <summary>
        /// Zpùsob doruèení
        /// </summary>
        [Field]
        public GInt16 ZpusobDor { get { return GInt16.Parse(Data.zpusob_dor, true); }}

        /// <summary>
        /// Termín odpovìdi
        /// </summary>
        [Field]
        public GInt16 TerminZve { get { return GInt16.Parse(Data.termin_zve, true); }}

        /// <summary>
        /// AIS komponenta
        /// </summary>
        [Field]
        public GString IxsEsu { get { return GString.Parse(Data.ixs_esu, 12, true); }}

        /// <summary>
        /// Pøíznak editovatelnosti
        /// </summary>
        [Field]
        public GInt16 PrizEdit { get { return GInt16.Parse(Data.priz_edit, true); }}

        /// <summary>
        /// Pøíznak automatického zvedání
        /// </summary>
        [Field]
        public GInt16 PrizAutZve { get { return GInt16.Parse(Data.priz_aut_zve, true); }}

        /// <summary>
        /// Aktivita
        /// </summary>
        [Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); }}

        /// <summary>
        /// Datum provedení poslední zmìny
        /// </summary>
        [Field]
        public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena, true); }}

        /// <summary>
        /// Zmìnu provedl
        /// </summary>
        [Field]
        public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12, true); }}

        /// <summary>
        /// Max. poèet souborù v podání
        /// </summary>
        [Field]
        public GInt16 MaxPocetSoub { get { return GInt16.Parse(Data.max_pocet_soub, true); }}

        /// <summary>
        /// Max. velikost souborù v podání
        /// </summary>
        [Field]
        public GInt32 MaxVelikostSoub { get { return GInt32.Parse(Data.max_velikost_soub, true); }}

        /// <summary>
        /// Namespace pøíchozího xml
        /// </summary>
        [Field]
        public GString XmlNamespace { get { return GString.Parse(Data.xml_namespace, 254, true); }}

        /// <summary>
        /// Identifikátor pøedávacího rejstøíku
        /// </summary>
        [Field]
        public GString IdRejstriku { get { return GString.Parse(Data.id_rejstriku, 50, true); }}






        protected override void InternalClear()
        {
            Data = new Dto();

        }


        /// IXS_ZPV
        [Filter(FilterColumn = "ixs_zpv")]
        public GBaseFilter<GString> FilterIxsZpv
        { get { return m_FilterIxsZpv; } set { m_FilterIxsZpv = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GString> m_FilterIxsZpv = new GBaseFilter<GString>();

        /// Krátký název
        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

        /// Popis
        [Filter(FilterColumn = "popis")]
        public GBaseFilter<GString> FilterPopis
        { get { return m_FilterPopis; } set { m_FilterPopis = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();

        /// Kategorie odpovìdi
        [Filter(FilterColumn = "ktg_zve")]
        public GBaseFilter<GInt16> FilterKtgZve
        { get { return m_FilterKtgZve; } set { m_FilterKtgZve = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt16> m_FilterKtgZve = new GBaseFilter<GInt16>();

        /// Zpùsob doruèení
        [Filter(FilterColumn = "zpusob_dor")]
        public GBaseFilter<GInt16> FilterZpusobDor
        { get { return m_FilterZpusobDor; } set { m_FilterZpusobDor = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt16> m_FilterZpusobDor = new GBaseFilter<GInt16>();

        /// Termín odpovìdi
        [Filter(FilterColumn = "termin_zve")]
        public GBaseFilter<GInt16> FilterTerminZve
        { get { return m_FilterTerminZve; } set { m_FilterTerminZve = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt16> m_FilterTerminZve = new GBaseFilter<GInt16>();

        /// AIS komponenta
        [Filter(FilterColumn = "ixs_esu")]
        public GBaseFilter<GString> FilterIxsEsu
        { get { return m_FilterIxsEsu; } set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();

        /// Pøíznak editovatelnosti
        [Filter(FilterColumn = "priz_edit")]
        public GBaseFilter<GInt16> FilterPrizEdit
        { get { return m_FilterPrizEdit; } set { m_FilterPrizEdit = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt16> m_FilterPrizEdit = new GBaseFilter<GInt16>();

        /// Pøíznak automatického zvedání
        [Filter(FilterColumn = "priz_aut_zve")]
        public GBaseFilter<GInt16> FilterPrizAutZve
        { get { return m_FilterPrizAutZve; } set { m_FilterPrizAutZve = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt16> m_FilterPrizAutZve = new GBaseFilter<GInt16>();

        /// Aktivita
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

        /// Datum provedení poslední zmìny
        [Filter(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena
        { get { return m_FilterDatZmena; } set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();

        /// Zmìnu provedl
        [Filter(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv
        { get { return m_FilterZmenuProv; } set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

        /// Max. poèet souborù v podání
        [Filter(FilterColumn = "max_pocet_soub")]
        public GBaseFilter<GInt16> FilterMaxPocetSoub
        { get { return m_FilterMaxPocetSoub; } set { m_FilterMaxPocetSoub = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt16> m_FilterMaxPocetSoub = new GBaseFilter<GInt16>();

        /// Max. velikost souborù v podání
        [Filter(FilterColumn = "max_velikost_soub")]
        public GBaseFilter<GInt32> FilterMaxVelikostSoub
        { get { return m_FilterMaxVelikostSoub; } set { m_FilterMaxVelikostSoub = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GInt32> m_FilterMaxVelikostSoub = new GBaseFilter<GInt32>();

        /// Namespace pøíchozího xml
        [Filter(FilterColumn = "xml_namespace")]
        public GBaseFilter<GString> FilterXmlNamespace
        { get { return m_FilterXmlNamespace; } set { m_FilterXmlNamespace = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GString> m_FilterXmlNamespace = new GBaseFilter<GString>();

        /// Identifikátor pøedávacího rejstøíku
        [Filter(FilterColumn = "id_rejstriku")]
        public GBaseFilter<GString> FilterIdRejstriku
        { get { return m_FilterIdRejstriku; } set { m_FilterIdRejstriku = GAppLogicClient.CheckNullFilter(value); } }
        GBaseFilter<GString> m_FilterIdRejstriku = new GBaseFilter<GString>();

        /// Filtr operace (0: odesílatel; 1: pøíjemce; 2: odesílatel i pøíjemce)
        [Filter(FilterColumn = "Operace")]
        public GValueFilter<GInt16> FilterOperace
        { get { return m_FilterOperace; } set { m_FilterOperace = GAppLogicClient.CheckNullFilter(value); } }
        GValueFilter<GInt16> m_FilterOperace = new GValueFilter<GInt16>();

        /// Filtr druhu agendy (0 - spisová služba, 1 - datové schránky, 2 - vše)
        [Filter(FilterColumn = "TypAg")]
        public GValueFilter<GInt16> FilterTypAg
        { get { return m_FilterTypAg; } set { m_FilterTypAg = GAppLogicClient.CheckNullFilter(value); } }
        GValueFilter<GInt16> m_FilterTypAg = new GValueFilter<GInt16>();



        protected virtual GFilter<FilterWflszpv>[] GetFilters()
        {
            return new GFilter<FilterWflszpv>[]
            {
                new GFilter<FilterWflszpv, GString>(FilterWflszpv.ixs_zpv, FilterIxsZpv),
                new GFilter<FilterWflszpv, GString>(FilterWflszpv.nazev, FilterNazev),
                new GFilter<FilterWflszpv, GString>(FilterWflszpv.popis, FilterPopis),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.ktg_zve, FilterKtgZve),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.zpusob_dor, FilterZpusobDor),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.termin_zve, FilterTerminZve),
                new GFilter<FilterWflszpv, GString>(FilterWflszpv.ixs_esu, FilterIxsEsu),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.priz_edit, FilterPrizEdit),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.priz_aut_zve, FilterPrizAutZve),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.aktivita, FilterAktivita),
                new GFilter<FilterWflszpv, GDateTime>(FilterWflszpv.dat_zmena, FilterDatZmena),
                new GFilter<FilterWflszpv, GString>(FilterWflszpv.zmenu_prov, FilterZmenuProv),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.max_pocet_soub, FilterMaxPocetSoub),
                new GFilter<FilterWflszpv, GInt32>(FilterWflszpv.max_velikost_soub, FilterMaxVelikostSoub),
                new GFilter<FilterWflszpv, GString>(FilterWflszpv.xml_namespace, FilterXmlNamespace),
                new GFilter<FilterWflszpv, GString>(FilterWflszpv.id_rejstriku, FilterIdRejstriku),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.Operace, FilterOperace),
                new GFilter<FilterWflszpv, GInt16>(FilterWflszpv.TypAg, FilterTypAg),
            };
        }


        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterWflszpv>>()
            {
                Filters = GetFilters()
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered (GetFilters());
        }

        public GWflszpvDataSet.SeznamDataTable ReadData(params GFilter<FilterWflszpv>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterWflszpv>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GWflszpvDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflszpv>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflszpv>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflszpv>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            GWflszpvDataSet.SeznamRow data = (GWflszpvDataSet.SeznamRow)row;
            Data.ixs_zpv = data.ixs_zpv.Trimmed;
            Data.nazev = data.nazev.Trimmed;
            Data.popis = data.popis.Trimmed;
            Data.ktg_zve = data.ktg_zve;
            Data.zpusob_dor = data.zpusob_dor;
            Data.termin_zve = data.termin_zve;
            Data.ixs_esu = data.ixs_esu.Trimmed;
            Data.priz_edit = data.priz_edit;
            Data.priz_aut_zve = data.priz_aut_zve;
            Data.aktivita = data.aktivita;
            Data.dat_zmena = data.dat_zmena;
            Data.zmenu_prov = data.zmenu_prov.Trimmed;
            Data.max_pocet_soub = data.max_pocet_soub;
            Data.max_velikost_soub = data.max_velikost_soub;
            Data.xml_namespace = data.xml_namespace.Trimmed;
            Data.id_rejstriku = data.id_rejstriku.Trimmed;
        }


        public void CopyFrom(GReaderWflszpv from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(
            GString ixs_zpv,
            GString nazev,
            GString popis,
            GInt16 ktg_zve,
            GInt16 zpusob_dor,
            GInt16 termin_zve,
            GString ixs_esu,
            GInt16 priz_edit,
            GInt16 priz_aut_zve,
            GInt16 aktivita,
            GDateTime dat_zmena,
            GString zmenu_prov,
            GInt16 max_pocet_soub,
            GInt32 max_velikost_soub,
            GString xml_namespace,
            GString id_rejstriku
        )
        {
            if (ixs_zpv==null || ixs_zpv.IsNull) { Clear(); return false;}   // nelze naèítat podle klíèe
            Data.ixs_zpv = ixs_zpv;
            Data.nazev = nazev;
            Data.popis = popis;
            Data.ktg_zve = ktg_zve;
            Data.zpusob_dor = zpusob_dor;
            Data.termin_zve = termin_zve;
            Data.ixs_esu = ixs_esu;
            Data.priz_edit = priz_edit;
            Data.priz_aut_zve = priz_aut_zve;
            Data.aktivita = aktivita;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.max_pocet_soub = max_pocet_soub;
            Data.max_velikost_soub = max_velikost_soub;
            Data.xml_namespace = xml_namespace;
            Data.id_rejstriku = id_rejstriku;
            m_bDataValid = true;
            return true;
        }



        public bool SetValidData(GString ixs_zpv)
        {
            if (ixs_zpv == null || ixs_zpv.IsNull) { Clear(); return false;}   // nelze naèítat podle klíèe

            if(DataValid && ixs_zpv.Equals(Data.ixs_zpv)) return true; // data již jsou naètená

            var rdr = ReadDbDataFiltered (new GFilter<FilterWflszpv>(FilterWflszpv.ixs_zpv, ixs_zpv));
            return SetValidData(rdr);
        }


        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData (GString.Parse(keys[0]));
        }

        public override object Verify (object o)
        {
            return Verify ((GReaderWflszpv.Dto)o);
        }


        public virtual GReaderWflszpv.Dto Verify(GReaderWflszpv.Dto o)
        {
            SetValidData(o.ixs_zpv);
            return Data;
        }



        public class Dto : IGDto
        {
          [GKey]public GString ixs_zpv;

              public GString nazev;

              public GString popis;

              public GInt16 ktg_zve;

              public GInt16 zpusob_dor;

              public GInt16 termin_zve;

              public GString ixs_esu;

              public GInt16 priz_edit;

              public GInt16 priz_aut_zve;

              public GInt16 aktivita;

              public GDateTime dat_zmena;

              public GString zmenu_prov;

              public GInt16 max_pocet_soub;

              public GInt32 max_velikost_soub;

              public GString xml_namespace;

              public GString id_rejstriku;
        }

    }
}
