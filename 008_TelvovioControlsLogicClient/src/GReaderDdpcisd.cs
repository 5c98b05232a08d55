namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    using Telvovio.ControlsLogic.Interface;
    using GDdpcisdDataSet = Interface.GDdpcisdDataSet;
    using FilterDdpcisd = Interface.FilterDdpcisd;
    using System;
    using System.Data;


    [DataSource(typeof(IGDdpcisd), typeof(GDdpcisdDataSet.DdpcisdDataTable), typeof(FilterDdpcisd))]
    [Field("stav_dok", IsKey = true)]
    [Field("stav_dok_txt")]
    [Field("k_xml")]

    [Filter("stav_dok")]
    [Filter("stav_dok_txt")]
    [Filter("k_xml")]

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpcisd : GDataReader, ELDENIAClientGenerator482
    {

    #region Reader
    private IGDdpcisd m_Reader;
        protected virtual IGDdpcisd Reader
        {
	        get	
	        {
        		
		        if (m_Reader == null)
		        {
                    m_Reader = (IGDdpcisd)UserProcess.CreateObject(typeof(IGDdpcisd));
		        }
		        return m_Reader;
	        }
            set
	        {
                m_Reader = value;
	        }
        }
    #endregion

        public Dto Data = new Dto();

    #region Filtry
        private GBaseFilter<GInt16> m_FilterStavDok = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterStavDokTxt = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
    #endregion


        #region Construction
    public GReaderDdpcisd(GUserProcess userProcess) : base(userProcess)
    {
    }
    #endregion

    #region GetDto
    public override object GetDto()
    {
        return Data;
    }
    #endregion

        #region Generovane
        [Field(IsKey = true)]
        public GInt16 StavDok
        {
            get
            {
                return GInt16.Parse(Data.stav_dok);
            }
        }

        [Field]
        public GString StavDokTxt
        {
            get
            {
                return GString.Parse(Data.stav_dok_txt);
            }
        }

        [Field]
        public GString KXml
        {
            get
            {
                return GString.Parse(Data.k_xml);
            }
        }

        #endregion

        #region InternalClear
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        #endregion

        #region Filtry
        [Filter(FilterColumn = "stav_dok")]
        public GBaseFilter<GInt16> FilterStavDok
        {
            set
            {
                m_FilterStavDok = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
            get
            {
                return m_FilterStavDok;
            }
        }

        [Filter(FilterColumn = "stav_dok_txt")]
        public GBaseFilter<GString> FilterStavDokTxt
        {
            set
            {
                m_FilterStavDokTxt = GAppLogicClient.CheckNullFilter<GString>(value);
            }
            get
            {
                return m_FilterStavDokTxt;
            }
        }

        [Filter(FilterColumn = "k_xml")]
        public GBaseFilter<GString> FilterKXml
        {
            set
            {
                m_FilterKXml = GAppLogicClient.CheckNullFilter<GString>(value);
            }
            get
            {
                return m_FilterKXml;
            }
        }

        protected virtual GFilter<FilterDdpcisd>[] GetFilters()
        {
            return new GFilter<FilterDdpcisd>[] {
             new GFilter<FilterDdpcisd, GInt16>(FilterDdpcisd.STAV_DOK, FilterStavDok)
            ,new GFilter<FilterDdpcisd, GString>(FilterDdpcisd.STAV_DOK_TXT, FilterStavDokTxt)
            ,new GFilter<FilterDdpcisd, GString>(FilterDdpcisd.K_XML, FilterKXml)
            };
        }

        #endregion

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterDdpcisd>>()
            {
                Filters = GetFilters()
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        #region ReadDbData
        /// <summary>
        /// Odfiltruje data
        /// </summary>
        public GDdpcisdDataSet.DdpcisdDataTable ReadData(params GFilter<FilterDdpcisd>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterDdpcisd>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GDdpcisdDataSet.DdpcisdDataTable ReadDbDataFiltered(params GFilter<FilterDdpcisd>[] filters)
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
        /// <summary>
        /// Cteni s pouzitim ELDENIA
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcisd>>)c);
        }

        /// <summary>
        /// Cteni se zadanymi filtry
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcisd>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        #endregion

        protected override void InternalSetData(System.Data.DataRow row)
        {
            var typedrow = (GDdpcisdDataSet.DdpcisdRow)row;
            Data.stav_dok = typedrow.stav_dok;
            Data.stav_dok_txt = typedrow.stav_dok_txt.Trimmed;
            Data.k_xml = typedrow.k_xml.Trimmed;
        }


        #region CopyFrom
        public void CopyFrom(GReaderDdpcisd from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        #endregion

        #region SetValidData
        public bool SetValidData(GInt16 stav_dok, GString stav_dok_txt, GString k_xml)
        {
			if (stav_dok == null || stav_dok.IsNull)
			{
				Clear();
				return false;
			}

            Data.stav_dok = stav_dok;
            Data.stav_dok_txt = stav_dok_txt;
            Data.k_xml = k_xml;
            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 stav_dok)

        {
			if (stav_dok == null || stav_dok.IsNull)
			{
				Clear();
				return false;
			}

            if (DataValid)
            {
                if (stav_dok.Equals(Data.stav_dok))
                {
                    return true;
                }
            }

			var data = ReadDbDataFiltered(
				new GFilter<FilterDdpcisd>(FilterDdpcisd.STAV_DOK, stav_dok));

            return SetValidData(data);
        }


        #endregion

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.stav_dok);
            return Data;
        }




        /// <summary>
        /// Data Transfer object
        /// </summary>
        public class Dto : IGDto
        {
            [GKey]
            public GInt16 stav_dok;
            public GString stav_dok_txt;
            public GString k_xml;
        }
    }
}
