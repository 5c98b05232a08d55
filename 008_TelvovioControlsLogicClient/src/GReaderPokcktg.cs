namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.Data;
    
    
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_dok", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_dok_txt", 31850210, 100)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_xml")]
    [DataSourceAttribute(typeof(IGPokcktg), typeof(GPokcktgDataSet.PokcktgDataTable), typeof(FilterPokcktg))]
    [FilterAttribute("ktg_dok")]
    [FilterAttribute("ktg_dok_txt")]
    [FilterAttribute("k_xml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderPokcktg : GDataReader, ELDENIAClientGenerator482
    {
        
        private IGPokcktg m_Reader;
        
        protected virtual IGPokcktg Reader
        {
            get
            {
                if ((m_Reader == null))
                {
                    m_Reader = ((IGPokcktg)(this.UserProcess.CreateObject(typeof(IGPokcktg))));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        public GReaderPokcktg.Dto Data = new GReaderPokcktg.Dto();
        
        private GBaseFilter<GInt16> m_FilterKtgDok = new GBaseFilter<GInt16>();
        
        private GBaseFilter<GString> m_FilterKtgDokTxt = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
        
        public GReaderPokcktg(GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        public override object GetDto()
        {
            return this.Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public Telvovio.General.GInt16 KtgDok
        {
            get
            {
                return GInt16.Parse(Data.ktg_dok, true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GString KtgDokTxt
        {
            get
            {
                return GString.Parse(Data.ktg_dok_txt, ((ushort)(50)), true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GString KXml
        {
            get
            {
                return GString.Parse(Data.k_xml, ((ushort)(254)), true);
            }
        }
        
        protected override void InternalClear()
        {
            this.Data = new GReaderPokcktg.Dto();
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ktg_dok")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKtgDok
        {
            get
            {
                return m_FilterKtgDok;
            }
            set
            {
                m_FilterKtgDok = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ktg_dok_txt")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKtgDokTxt
        {
            get
            {
                return m_FilterKtgDokTxt;
            }
            set
            {
                m_FilterKtgDokTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="k_xml")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKXml
        {
            get
            {
                return m_FilterKXml;
            }
            set
            {
                m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        protected virtual Telvovio.General.GFilter<FilterPokcktg>[] GetFilters()
        {
            return new Telvovio.General.GFilter<FilterPokcktg>[] {
                    new Telvovio.General.GFilter<FilterPokcktg, Telvovio.General.GInt16>(FilterPokcktg.ktg_dok, FilterKtgDok),
                    new Telvovio.General.GFilter<FilterPokcktg, Telvovio.General.GString>(FilterPokcktg.ktg_dok_txt, FilterKtgDokTxt),
                    new Telvovio.General.GFilter<FilterPokcktg, Telvovio.General.GString>(FilterPokcktg.k_xml, FilterKXml)};
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcktg>>() {
                    Filters = GetFilters()
            };
        }
        
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public GPokcktgDataSet.PokcktgDataTable ReadData(params Telvovio.General.GFilter<FilterPokcktg>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<FilterPokcktg>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual GPokcktgDataSet.PokcktgDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<FilterPokcktg>[] filters)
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
            return ReadData(((GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcktg>>)(c)));
        }
        
        public virtual GAppLogicData<GReaderPokcktg.Dto> ReadData(GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcktg>> c)
        {
            return new GAppLogicData<GReaderPokcktg.Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<GReaderPokcktg.Dto>());
        }
        
        protected override void InternalSetData(DataRow row)
        {
            GPokcktgDataSet.PokcktgRow r = ((GPokcktgDataSet.PokcktgRow)(row));
            Data.ktg_dok = r.ktg_dok;
            Data.ktg_dok_txt = r.ktg_dok_txt.Trimmed;
            Data.k_xml = r.k_xml.Trimmed;
        }
        
        public void CopyFrom(GReaderPokcktg from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(Telvovio.General.GInt16 ktg_dok, Telvovio.General.GString ktg_dok_txt, Telvovio.General.GString k_xml)
        {
            if ((ktg_dok == null) 
                        || ktg_dok.IsNull)
            {
                Clear();
                return false;
            }
            Data.ktg_dok = ktg_dok;
            Data.ktg_dok_txt = ktg_dok_txt;
            Data.k_xml = k_xml;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(Telvovio.General.GInt16 ktg_dok)
        {
            if ((ktg_dok == null) 
                        || ktg_dok.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid
                        && ktg_dok.Equals(Data.ktg_dok))
            {
                return true;
            }
            return SetValidData(ReadDbDataFiltered(new Telvovio.General.GFilter<FilterPokcktg>(FilterPokcktg.ktg_dok, ktg_dok)));
        }
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        
        public override object Verify(object o)
        {
            return Verify(((Dto)(o)));
        }
        
        public virtual GReaderPokcktg.Dto Verify(GReaderPokcktg.Dto o)
        {
            
            SetValidData(o.ktg_dok);
            return Data;
        }
        
        /// <summary>
        /// Struktura dat pro načítání jen hodnot třídy.
        /// </summary>
        public class Dto : IGDto
        {
            
            [GKey()]
            public Telvovio.General.GInt16 ktg_dok;
            
            public Telvovio.General.GString ktg_dok_txt;
            
            public Telvovio.General.GString k_xml;
        }
    }
}
