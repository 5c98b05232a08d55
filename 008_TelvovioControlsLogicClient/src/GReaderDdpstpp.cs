#region GENERATED CODE - WARNING! AFTER CHANGES USE COMMAND SONLY VIA OTHER APPLICATION
using Telvovio.General;
using System;
using System.Data;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using global::Telvovio.ControlsLogic.Interface;
namespace Telvovio.ControlsLogic.Client
{
    /// <remarks>
    /// <see href="~/DataStructures/DdpstppPage.htm"/>
    /// <see href="~/UIScreens/PoznamkyTiskoveSestavy/PoznamkyTiskoveSestavyPage.htm"/>
    /// </remarks>
    [GDataReader.DataSource(typeof(IGDdpstpp), typeof(GDdpstppDataSet.DdpstppDataTable), typeof(FilterDdpstpp))]
    [GDataReader.Field("typ_phl", 0x1E5FE7E, 75, IsKey = true)]
    [GDataReader.Field("nazev", 0x1E5FE14, 180)]
    [GDataReader.Field("typ_nazev")]
    [GDataReader.Field("poznamka")]

    [GDataReader.Filter("typ_phl")]
    [GDataReader.Filter("aktivita")]
    
    [GDataReader.Filter("ne_kesovat", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("povolene_pro_knihu", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Filter("povolene_pro_funkci", FilterType = typeof(GString), IsValueFilter = true)]
    [GDataReader.Filter("phl_pro_roky", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [GDataReader.Filter("test_kniha_funkce", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpstpp : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        /// <summary>
        /// direct client for database access
        /// </summary>
        private IGDdpstpp m_Reader = null;
        protected virtual IGDdpstpp Reader
        {
            get
            {
                if (m_Reader == null) m_Reader = (IGDdpstpp)UserProcess.CreateObject(typeof(IGDdpstpp));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public GReaderDdpstpp(GUserProcess userProcess) : base(userProcess) { }

        /// <summary>
        /// current data transfer object reference
        /// </summary>
        public Dto Data = new Dto();
        /// <summary>
        /// configurable data transfer object type
        /// </summary>
        public override object GetDto() { return Data; }

        [GDataReader.Field(IsKey = true)]
        public GString TypPhl { get { return GString.Parse(Data.typ_phl, 65535, true); } }
        [GDataReader.Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }
        [GDataReader.Field]
        public GString TypNazev { get { return GString.Parse(Data.typ_nazev, 70, true); } }
        [GDataReader.Field]
        public GString Poznamka { get { return GString.Parse(Data.poznamka, 50, true); } }


        protected override void InternalClear()
        {
            Data = new Dto();
        }

        private GBaseFilter<GString> m_FilterTypPhl = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "typ_phl")]
        public GBaseFilter<GString> FilterTypPhl { get { return m_FilterTypPhl; } set { m_FilterTypPhl = GAppLogicClient.CheckNullFilter(value); } }

        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
        
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

        private GValueFilter<GBoolean> m_FilterNeKesovat = new GValueFilter<GBoolean>(false);
        [GDataReader.Filter(FilterColumn = "ne_kesovat")]
        public GValueFilter<GBoolean> FilterNeKesovat { get { return m_FilterNeKesovat; } set { m_FilterNeKesovat = GAppLogicClient.CheckNullFilter(value); } }

        private GValueFilter<GString> m_FilterPovoleneProKnihu = new GValueFilter<GString>();
        [GDataReader.Filter(FilterColumn = "povolene_pro_knihu")]
        public GValueFilter<GString> FilterPovoleneProKnihu { get { return m_FilterPovoleneProKnihu; } set { m_FilterPovoleneProKnihu = GAppLogicClient.CheckNullFilter(value); } }

        private GValueFilter<GString> m_FilterPovoleneProFunkci = new GValueFilter<GString>();
        [GDataReader.Filter(FilterColumn = "povolene_pro_funkci")]
        public GValueFilter<GString> FilterPovoleneProFunkci { get { return m_FilterPovoleneProFunkci; } set { m_FilterPovoleneProFunkci = GAppLogicClient.CheckNullFilter(value); } }

        private GValueFilter<GBoolean> m_FilterPhlProRoky = new GValueFilter<GBoolean>(false);
        [GDataReader.Filter(FilterColumn = "phl_pro_roky")]
        public GValueFilter<GBoolean> FilterPhlProRoky { get { return m_FilterPhlProRoky; } set { m_FilterPhlProRoky = GAppLogicClient.CheckNullFilter(value); } }

        private GValueFilter<GBoolean> m_FilterTestKnihaFunkce = new GValueFilter<GBoolean>(true);
        [GDataReader.Filter(FilterColumn = "test_kniha_funkce")]
        public GValueFilter<GBoolean> FilterTestKnihaFunkce { get { return m_FilterTestKnihaFunkce; } set { m_FilterTestKnihaFunkce = GAppLogicClient.CheckNullFilter(value); } }


        protected virtual GFilter<FilterDdpstpp>[] GetFilters()
        {
            return new GFilter<FilterDdpstpp>[]
            {
                new GFilter<FilterDdpstpp, GString>(FilterDdpstpp.typ_phl, FilterTypPhl)
                , new GFilter<FilterDdpstpp, GInt16>(FilterDdpstpp.aktivita, FilterAktivita)
                , new GFilter<FilterDdpstpp, GBoolean>(FilterDdpstpp.ne_kesovat, FilterNeKesovat)
                , new GFilter<FilterDdpstpp, GString>(FilterDdpstpp.povolene_pro_knihu, FilterPovoleneProKnihu)
                , new GFilter<FilterDdpstpp, GString>(FilterDdpstpp.povolene_pro_funkci, FilterPovoleneProFunkci)
                , new GFilter<FilterDdpstpp, GBoolean>(FilterDdpstpp.phl_pro_roky, FilterPhlProRoky)
                , new GFilter<FilterDdpstpp, GBoolean>(FilterDdpstpp.test_kniha_funkce, FilterTestKnihaFunkce)
            }; 
        }

        /// <summary>
        /// Request to get used filters only
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterDdpstpp>>() { Filters = GetFilters() };
        }

        /// <summary>
        /// Load data from server database
        /// </summary>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        /// <summary>
        /// Direct database load with filter criteria. Last used filters are NOT changed
        /// </summary>
        public GDdpstppDataSet.DdpstppDataTable ReadData(params GFilter<FilterDdpstpp>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterDdpstpp>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GDdpstppDataSet.DdpstppDataTable ReadDbDataFiltered(params GFilter<FilterDdpstpp>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterDdpstpp>>) c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpstpp>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            GDdpstppDataSet.DdpstppRow d = (GDdpstppDataSet.DdpstppRow)row;
            Data.typ_phl = d.typ_phl.Trimmed;
            Data.nazev = d.nazev.Trimmed;
            Data.typ_nazev = d.typ_nazev.Trimmed;
            Data.poznamka = d.poznamka.Trimmed;
        }

        public void CopyFrom(GReaderDdpstpp from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString typ_phl, GString nazev, GString typ_nazev, GString poznamka)
        {
            if (typ_phl == null || typ_phl.IsNull)
            {
                Clear();
                return false;
            }
            Data.typ_phl = typ_phl;
            Data.nazev = nazev;
            Data.typ_nazev = typ_nazev;
            Data.poznamka = poznamka;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString typ_phl)
        {
            if (typ_phl == null || typ_phl.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && typ_phl.Equals(Data.typ_phl)) return true;
            GDdpstppDataSet.DdpstppDataTable t = ReadDbDataFiltered(new GFilter<FilterDdpstpp>[] {
                new GFilter<FilterDdpstpp>(FilterDdpstpp.typ_phl, typ_phl)
            });
            return SetValidData(t);
        }
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

		public override object Verify(object o)
		{
            return Verify((Dto)o);
		}

        /// <summary>
        /// Verifies if the data does exist in the database
        /// </summary>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.typ_phl);
            return Data;
        }

        /// <summary>
        /// Data transfer object structure for Json in JScript DataAgent
        /// </summary>
        public class Dto : IGDto
        {
            [GKey] public GString typ_phl;
            public GString nazev;
            public GString typ_nazev;
            public GString poznamka;
        }
    }
}
#endregion
