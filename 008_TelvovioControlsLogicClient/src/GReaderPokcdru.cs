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
    
    
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("druh_dok", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("druh_dok_txt", 31850209, 100)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_xml")]
    [DataSourceAttribute(typeof(IGPokcdru), typeof(GPokcdruDataSet.PokcdruDataTable), typeof(FilterPokcdru))]
    [FilterAttribute("druh_dok")]
    [FilterAttribute("druh_dok_txt")]
    [FilterAttribute("k_xml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderPokcdru : GDataReader, ELDENIAClientGenerator482
    {
        
        private IGPokcdru m_Reader;
        
        protected virtual IGPokcdru Reader
        {
            get
            {
                if ((m_Reader == null))
                {
                    m_Reader = ((IGPokcdru)(this.UserProcess.CreateObject(typeof(IGPokcdru))));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        public GReaderPokcdru.Dto Data = new GReaderPokcdru.Dto();
        
        private GBaseFilter<GInt16> m_FilterDruhDok = new GBaseFilter<GInt16>();
        
        private GBaseFilter<GString> m_FilterDruhDokTxt = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
        
        public GReaderPokcdru(GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        public override object GetDto()
        {
            return this.Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public Telvovio.General.GInt16 DruhDok
        {
            get
            {
                return GInt16.Parse(Data.druh_dok, true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GString DruhDokTxt
        {
            get
            {
                return GString.Parse(Data.druh_dok_txt, ((ushort)(50)), true);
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
            this.Data = new GReaderPokcdru.Dto();
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="druh_dok")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterDruhDok
        {
            get
            {
                return m_FilterDruhDok;
            }
            set
            {
                m_FilterDruhDok = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="druh_dok_txt")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterDruhDokTxt
        {
            get
            {
                return m_FilterDruhDokTxt;
            }
            set
            {
                m_FilterDruhDokTxt = GAppLogicClient.CheckNullFilter(value);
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
        
        protected virtual Telvovio.General.GFilter<FilterPokcdru>[] GetFilters()
        {
            return new Telvovio.General.GFilter<FilterPokcdru>[] {
                    new Telvovio.General.GFilter<FilterPokcdru, Telvovio.General.GInt16>(FilterPokcdru.druh_dok, FilterDruhDok),
                    new Telvovio.General.GFilter<FilterPokcdru, Telvovio.General.GString>(FilterPokcdru.druh_dok_txt, FilterDruhDokTxt),
                    new Telvovio.General.GFilter<FilterPokcdru, Telvovio.General.GString>(FilterPokcdru.k_xml, FilterKXml)};
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcdru>>() {
                    Filters = GetFilters()
            };
        }
        
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public GPokcdruDataSet.PokcdruDataTable ReadData(params Telvovio.General.GFilter<FilterPokcdru>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<FilterPokcdru>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual GPokcdruDataSet.PokcdruDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<FilterPokcdru>[] filters)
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
            return ReadData(((GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcdru>>)(c)));
        }
        
        public virtual GAppLogicData<GReaderPokcdru.Dto> ReadData(GAppLogicDataRequest<Telvovio.General.GFilter<FilterPokcdru>> c)
        {
            return new GAppLogicData<GReaderPokcdru.Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<GReaderPokcdru.Dto>());
        }
        
        protected override void InternalSetData(DataRow row)
        {
            GPokcdruDataSet.PokcdruRow r = ((GPokcdruDataSet.PokcdruRow)(row));
            Data.druh_dok = r.druh_dok;
            Data.druh_dok_txt = r.druh_dok_txt.Trimmed;
            Data.k_xml = r.k_xml.Trimmed;
        }
        
        public void CopyFrom(GReaderPokcdru from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(Telvovio.General.GInt16 druh_dok, Telvovio.General.GString druh_dok_txt, Telvovio.General.GString k_xml)
        {
            if ((druh_dok == null) 
                        || druh_dok.IsNull)
            {
                Clear();
                return false;
            }
            Data.druh_dok = druh_dok;
            Data.druh_dok_txt = druh_dok_txt;
            Data.k_xml = k_xml;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(Telvovio.General.GInt16 druh_dok)
        {
            if ((druh_dok == null) 
                        || druh_dok.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid
                        && druh_dok.Equals(Data.druh_dok))
            {
                return true;
            }
            return SetValidData(ReadDbDataFiltered(new Telvovio.General.GFilter<FilterPokcdru>(FilterPokcdru.druh_dok, druh_dok)));
        }
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        
        public override object Verify(object o)
        {
            return Verify(((Dto)(o)));
        }
        
        public virtual GReaderPokcdru.Dto Verify(GReaderPokcdru.Dto o)
        {
            
            SetValidData(o.druh_dok);
            return Data;
        }
        
        /// <summary>
        /// Struktura dat pro načítání jen hodnot třídy.
        /// </summary>
        public class Dto : IGDto
        {
            
            [GKey()]
            public Telvovio.General.GInt16 druh_dok;
            
            public Telvovio.General.GString druh_dok_txt;
            
            public Telvovio.General.GString k_xml;
        }
    }
}
