namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Linq;
	using System.Data;

	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	
	using Telvovio.Ginis.DbModel;
	
	using Telvovio.ControlsLogic.Interface;



    [DataSource(interfaceType: typeof(IGDdpsden),
                tableType: typeof(GDdpsdenDataSet.DdpsdenDataTable), 
                filterType: typeof(FilterDdpsden))]
    [Field(col: "ixp_den", IsKey = true)]
    [Field("nazev", 31850251, 100)]
    [Field(col: "aktivita")]
    [Field(col: "rok")]
    [Field(col: "nazev_rok")]
    [Filter(col: "ixp_den")]
    [Filter(col: "nazev")]
    [Filter(col: "aktivita")]
    [Filter(col: "nazev_rok")]
    [Filter(col: "rok")]
    [Filter(col: "ico")]
    [Filter(col: "ucs")]
    [Filter(col: "pro_funkci", IsValueFilter = true, FilterType = typeof(GString))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    
    
    public class GReaderDdpsden : GDataReader, ELDENIAClientGenerator482  
    {
        private IGDdpsden m_Reader;

        protected virtual IGDdpsden Reader
        {
	        get	
            { 
                if (m_Reader == null) m_Reader = (IGDdpsden)(UserProcess.CreateObject(typeof(IGDdpsden))); 
                return m_Reader; 
            }
            set 
            { m_Reader = value; }
        }

 
        public Dto Data = new Dto();

        #region FILTERS
        GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterNazevRok = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        GValueFilter<GString> m_FilterProFunkci = new GValueFilter<GString>();
        #endregion //FILTERS

        #region CONSTRUCTOR
        public GReaderDdpsden(GUserProcess userProcess)
                   : base(userProcess)
        { }

        public override object GetDto()
        {
            return Data;
        }
        #endregion // CONSTRUCTOR

        #region D. Properties

        [Field(IsKey = true)]
        public GString IxpDen
        {
            get { return GString.Parse(Data.ixp_den, 12, true); }
        }

        [Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 50, true); }
        }

        [Field]
        public GInt16 Aktivita
        {
            get { return GInt16.Parse(Data.aktivita, true); }
        }

        [Field]
        public GInt16 Rok
        {
            get { return GInt16.Parse(Data.rok, true); }
        }

        [Field]
        public GString NazevRok
        {
            get { return GString.Parse(Data.nazev_rok, 100, true); }
        }
        #endregion // Properties

        #region EXTERNAL FUNCTIONS
        protected override void InternalClear()
        {
            Data = new Dto();
        }


        [Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen
        {
            get { return m_FilterIxpDen; }
            set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [Filter(FilterColumn = "nazev_rok")]
        public GBaseFilter<GString> FilterNazevRok
        {
            get { return m_FilterNazevRok; }
            set { m_FilterNazevRok = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "rok")]
        public GBaseFilter<GInt16> FilterRok
        {
            get { return m_FilterRok; }
            set { m_FilterRok = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "ucs")]
        public GBaseFilter<GString> FilterUcs
        {
            get { return m_FilterUcs; }
            set { m_FilterUcs = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "pro_funkci")]
        public GValueFilter<GString> FilterProFunkci
        {
            get { return m_FilterProFunkci; }
            set { m_FilterProFunkci = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        protected virtual GFilter<FilterDdpsden>[] GetFilters()
        {
            return new GFilter<FilterDdpsden>[] {
                              new GFilter<FilterDdpsden, GString>(FilterDdpsden.ixp_den, FilterIxpDen),
                              new GFilter<FilterDdpsden, GString>(FilterDdpsden.nazev, FilterNazev),
                              new GFilter<FilterDdpsden, GInt16>(FilterDdpsden.aktivita, FilterAktivita),
                              new GFilter<FilterDdpsden, GString>(FilterDdpsden.nazev_rok, FilterNazevRok),
                              new GFilter<FilterDdpsden, GInt16>(FilterDdpsden.rok, FilterRok),
                              new GFilter<FilterDdpsden, GString>(FilterDdpsden.ico, FilterIco),
                              new GFilter<FilterDdpsden, GString>(FilterDdpsden.ucs, FilterUcs),
                              new GFilter<FilterDdpsden, GString>(FilterDdpsden.pro_funkci, FilterProFunkci)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterDdpsden>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GDdpsdenDataSet.DdpsdenDataTable ReadData(params GFilter<FilterDdpsden>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterDdpsden>.JoinFilters(GetFilters()
                                                                       , filters
                                                                        ));
        }

        protected virtual GDdpsdenDataSet.DdpsdenDataTable ReadDbDataFiltered(params GFilter<FilterDdpsden>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpsden>>)c);
		}

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpsden>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            GDdpsdenDataSet.DdpsdenRow r = (GDdpsdenDataSet.DdpsdenRow)row;
            Data.ixp_den = r.ixp_den.Trimmed;
            Data.nazev = r.nazev.Trimmed;
            Data.aktivita = r.aktivita;
            Data.rok = r.rok;
            Data.nazev_rok = r.nazev_rok.Trimmed;
        }
        #endregion // EXTERNAL FUNCTIONS

        #region READING/SETTING DATA

        public void CopyFrom(GReaderDdpsden from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        ///<summary>
        ///Nastaví data z parametrů; pokud je ixp_den null, vyčistí data a vrátí false
        ///</summary>
        public bool SetValidData(GString ixp_den,
                                 GString nazev,
                                 GInt16 aktivita,
                                 GInt16 rok,
                                 GString nazev_rok)
        {
            if (ixp_den == null || ixp_den.IsNull)
            { Clear(); return false; }

            Data.ixp_den = ixp_den;
            Data.nazev = nazev;
            Data.aktivita = aktivita;
            Data.rok = rok;
            Data.nazev_rok = nazev_rok;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixp_den)
        {
            if (ixp_den == null || ixp_den.IsNull)
            { Clear(); return false; }

            //ak je uz platne a je rovnake ako nastavovane, netreba volat db
            if (DataValid && ixp_den.Equals(Data.ixp_den)) return true;

            return SetValidData(ReadDbDataFiltered(FilterDdpsden.ixp_den.FilterEqual(ixp_den)));
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion // READING/SETTING DATA

        #region VERIFY

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixp_den);
            return Data;
        }


        #endregion // VERIFY

        public class Dto : IGDto
        {
	        [GKey]
	        public GString ixp_den;
            public GString nazev;
            public GInt16 aktivita;
            public GInt16 rok;
            public GString nazev_rok;

        }
    }

}
