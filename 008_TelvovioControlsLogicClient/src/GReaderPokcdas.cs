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
    
    
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dan_skup", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dan_skup_txt", 31850208, 100)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_xml")]
    [DataSourceAttribute(typeof(IGPokcdas), typeof(GPokcdasDataSet.PokcdasDataTable), typeof(FilterPokcdas))]
    [FilterAttribute("dan_skup")]
    [FilterAttribute("dan_skup_txt")]
    [FilterAttribute("k_xml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderPokcdas : GDataReader, ELDENIAClientGenerator482
    {
        
        private IGPokcdas m_Reader;
        
        protected virtual IGPokcdas Reader
        {
            get
            {
                if ((m_Reader == null))
                {
                    m_Reader = ((IGPokcdas)(this.UserProcess.CreateObject(typeof(IGPokcdas))));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        public GReaderPokcdas.Dto Data = new GReaderPokcdas.Dto();
        
        private GBaseFilter<GInt16> m_FilterDanSkup = new GBaseFilter<GInt16>();
        
        private GBaseFilter<GString> m_FilterDanSkupTxt = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
        
        public GReaderPokcdas(GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        public override object GetDto()
        {
            return this.Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public Telvovio.General.GInt16 DanSkup
        {
            get
            {
                return GInt16.Parse(Data.dan_skup, true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GString DanSkupTxt
        {
            get
            {
                return GString.Parse(Data.dan_skup_txt, ((ushort)(50)), true);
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
            this.Data = new GReaderPokcdas.Dto();
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dan_skup")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterDanSkup
        {
            get
            {
                return m_FilterDanSkup;
            }
            set
            {
                m_FilterDanSkup = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dan_skup_txt")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterDanSkupTxt
        {
            get
            {
                return m_FilterDanSkupTxt;
            }
            set
            {
                m_FilterDanSkupTxt = GAppLogicClient.CheckNullFilter(value);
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
        
        protected virtual Telvovio.General.GFilter<FilterPokcdas>[] GetFilters()
        {
            return new Telvovio.General.GFilter<FilterPokcdas>[] {
                    new Telvovio.General.GFilter<FilterPokcdas, Telvovio.General.GInt16>(FilterPokcdas.dan_skup, FilterDanSkup),
                    new Telvovio.General.GFilter<FilterPokcdas, Telvovio.General.GString>(FilterPokcdas.dan_skup_txt, FilterDanSkupTxt),
                    new Telvovio.General.GFilter<FilterPokcdas, Telvovio.General.GString>(FilterPokcdas.k_xml, FilterKXml)};
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcdas>>() {
                    Filters = GetFilters()
            };
        }
        
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public GPokcdasDataSet.PokcdasDataTable ReadData(params Telvovio.General.GFilter<FilterPokcdas>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<FilterPokcdas>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual GPokcdasDataSet.PokcdasDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<FilterPokcdas>[] filters)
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
            return ReadData(((GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcdas>>)(c)));
        }
        
        public virtual GAppLogicData<GReaderPokcdas.Dto> ReadData(GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcdas>> c)
        {
            return new GAppLogicData<GReaderPokcdas.Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<GReaderPokcdas.Dto>());
        }
        
        protected override void InternalSetData(DataRow row)
        {
            GPokcdasDataSet.PokcdasRow r = ((GPokcdasDataSet.PokcdasRow)(row));
            Data.dan_skup = r.dan_skup;
            Data.dan_skup_txt = r.dan_skup_txt.Trimmed;
            Data.k_xml = r.k_xml.Trimmed;
        }
        
        public void CopyFrom(GReaderPokcdas from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(Telvovio.General.GInt16 dan_skup, Telvovio.General.GString dan_skup_txt, Telvovio.General.GString k_xml)
        {
            if ((dan_skup == null) 
                        || dan_skup.IsNull)
            {
                Clear();
                return false;
            }
            Data.dan_skup = dan_skup;
            Data.dan_skup_txt = dan_skup_txt;
            Data.k_xml = k_xml;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(Telvovio.General.GInt16 dan_skup)
        {
            if ((dan_skup == null) 
                        || dan_skup.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid
                        && dan_skup.Equals(Data.dan_skup))
            {
                return true;
            }
            return SetValidData(ReadDbDataFiltered(new Telvovio.General.GFilter<FilterPokcdas>(FilterPokcdas.dan_skup, dan_skup)));
        }
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        
        public override object Verify(object o)
        {
            return Verify(((Dto)(o)));
        }
        
        public virtual GReaderPokcdas.Dto Verify(GReaderPokcdas.Dto o)
        {
            
            SetValidData(o.dan_skup);
            return Data;
        }
        
        /// <summary>
        /// Struktura dat pro načítání jen hodnot třídy.
        /// </summary>
        public class Dto : IGDto
        {
            
            [GKey()]
            public Telvovio.General.GInt16 dan_skup;
            
            public Telvovio.General.GString dan_skup_txt;
            
            public Telvovio.General.GString k_xml;
        }
    }
}
