namespace Telvovio.ControlsLogic.Client {
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using static Telvovio.General.ApplicationClient.GDataReader;
    
    
    [GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSourceAttribute(typeof(IGGincpoh), typeof(GGincpohDataSet.SeznamDataTable), typeof(FilterGincpoh))]
    
    [FieldAttribute("pohlavi", IsKey=true)]
    [FieldAttribute("pohlavi_zkr", IsKey=false)]
    [FieldAttribute("pohlavi_txt", 31850245, ((ushort)(100)), IsKey=false)]
    [FieldAttribute("k_v", IsKey=false)]
    [FilterAttribute("pohlavi", IsKey=false)]
    [FilterAttribute("pohlavi_zkr", IsKey=false)]
    [FilterAttribute("pohlavi_txt", IsKey=false)]
    [FilterAttribute("k_v", IsKey=false)]
    
    [FilterNeurcenoAttribute("pohlavi")]
    public class GReaderGincpoh : GDataReader, ELDENIAClientGenerator482 {
        
        private IGGincpoh m_Reader;
        
        private bool m_FilterNeurceno;
        
        protected virtual Telvovio.ControlsLogic.Interface.IGGincpoh Reader {
            get {
                if ((m_Reader == null)) {
                    m_Reader = ((Telvovio.ControlsLogic.Interface.IGGincpoh)(UserProcess.CreateObject(typeof(IGGincpoh))));
                }
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }
        
        public Dto Data = new Dto();
        
        private GBaseFilter<GInt16> m_FilterPohlavi = new GBaseFilter<GInt16>();
        
        private GBaseFilter<GString> m_FilterPohlaviZkr = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterPohlaviTxt = new GBaseFilter<GString>();
        
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        
        public GReaderGincpoh(GUserProcess userProcess) : 
                base(userProcess) {
        }
        
        public override object GetDto() {
            return Data;
        }
        
        [FieldAttribute(IsKey=true)]
        public GInt16 Pohlavi {
            get {
                return GInt16.Parse(Data.pohlavi, true);
            }
        }
        
        [FieldAttribute()]
        public GString PohlaviZkr {
            get {
                return GString.Parse(Data.pohlavi_zkr, ((ushort)(1)), true);
            }
        }
        
        [FieldAttribute()]
        public GString PohlaviTxt {
            get {
                return GString.Parse(Data.pohlavi_txt, ((ushort)(50)), true);
            }
        }
        
        [FieldAttribute()]
        public GInt16 KV {
            get {
                return GInt16.Parse(Data.k_v, true);
            }
        }
        
        protected override void InternalClear() {
            Data = new Dto();
        }
        
        [FilterAttribute(FilterColumn="pohlavi", IsKey=false)]
        public GBaseFilter<GInt16> FilterPohlavi {
            get {
                return m_FilterPohlavi;
            }
            set {
                m_FilterPohlavi = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute(FilterColumn="pohlavi_zkr", IsKey=false)]
        public GBaseFilter<GString> FilterPohlaviZkr {
            get {
                return m_FilterPohlaviZkr;
            }
            set {
                m_FilterPohlaviZkr = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute(FilterColumn="pohlavi_txt", IsKey=false)]
        public GBaseFilter<GString> FilterPohlaviTxt {
            get {
                return m_FilterPohlaviTxt;
            }
            set {
                m_FilterPohlaviTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute(FilterColumn="k_v", IsKey=false)]
        public GBaseFilter<GInt16> FilterKV {
            get {
                return m_FilterKV;
            }
            set {
                m_FilterKV = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute()]
        public bool FilterNeurceno {
            get {
                return m_FilterNeurceno;
            }
            set {
                m_FilterNeurceno = value;
            }
        }
        
        protected virtual GFilter<FilterGincpoh>[] GetFilters() {
            return new GFilter<FilterGincpoh>[] {
                    new GFilter<FilterGincpoh, GInt16>(FilterGincpoh.pohlavi, FilterPohlavi),
                    new GFilter<FilterGincpoh, GString>(FilterGincpoh.pohlavi_zkr, FilterPohlaviZkr),
                    new GFilter<FilterGincpoh, GString>(FilterGincpoh.pohlavi_txt, FilterPohlaviTxt),
                    new GFilter<FilterGincpoh, GInt16>(FilterGincpoh.k_v, FilterKV),
                    ((FilterNeurceno) 
                                ? new GFilter<FilterGincpoh, GInt16>(FilterGincpoh.pohlavi, OperatorEnum.GreaterThan, new GInt16(0))
                                : new GFilter<FilterGincpoh, GInt16>(FilterGincpoh.pohlavi))};
        }
        
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterGincpoh>>() {
                    Filters = GetFilters()};
        }
        
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }
        
        /// <summary>
        /// Metoda <see>R:Telvovio.ControlsLogic.Interface.IGGincpoh.GetData()</see> proxy klientu s možností extra filtrů nad rámec filtrů zadaných při návrhu datového zdroje.
        /// </summary>
        public GGincpohDataSet.SeznamDataTable ReadData(params GFilter<FilterGincpoh>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterGincpoh>.JoinFilters(GetFilters(), filters));
        }
        
        /// <summary>
        /// Metoda <see>R:Telvovio.ControlsLogic.Interface.IGGincpoh.GetData()</see> proxy klientu.
        /// </summary>
        protected virtual GGincpohDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincpoh>[] filters) {
            try  {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                OnDbReadEnd();
            }
        }
        
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData(((GAppLogicDataRequest<GFilter<FilterGincpoh>>)(c)));
        }
        
        /// <summary>
        /// Metoda <see>R:Telvovio.ControlsLogic.Interface.IGGincpoh.GetData()</see> proxy klientu.
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincpoh>> c) {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row) {
            GGincpohDataSet.SeznamRow tableRow = ((GGincpohDataSet.SeznamRow)(row));
            Data.pohlavi = tableRow.pohlavi;
            Data.pohlavi_zkr = tableRow.pohlavi_zkr.Trimmed;
            Data.pohlavi_txt = tableRow.pohlavi_txt.Trimmed;
            Data.k_v = tableRow.k_v;
        }
        
        public void CopyFrom(GReaderGincpoh from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(GInt16 pohlavi, GString pohlavi_zkr, GString pohlavi_txt, GInt16 k_v) {
            if ((pohlavi == null)
                        || pohlavi.IsNull) {
                this.Clear();
                return false;
            }
            Data.pohlavi = pohlavi;
            Data.pohlavi_zkr = pohlavi_zkr;
            Data.pohlavi_txt = pohlavi_txt;
            Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Plní data instance zadanými hodnotami klíče.
        /// </summary>
        public bool SetValidData(GInt16 pohlavi) {
            if ((pohlavi == null)
                        || pohlavi.IsNull) {
                this.Clear();
                return false;
            }
            if ((this.DataValid
                        && pohlavi.Equals(Data.pohlavi))) {
                return true;
            }
            GGincpohDataSet.SeznamDataTable res = ReadDbDataFiltered(
                        new GFilter<FilterGincpoh>(FilterGincpoh.pohlavi, pohlavi));
            return this.SetValidData(res);
        }
        
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }
        
        public override object Verify(object o) {
            return Verify(((Dto)(o)));
        }

        public virtual Dto Verify(Dto o) {
            this.SetValidData(o.pohlavi);
            return Data;
        }
        
        public class Dto : IGDto {
            
            [GKeyAttribute()]
            public GInt16 pohlavi;
            
            public GString pohlavi_zkr;
            
            public GString pohlavi_txt;
            
            public GInt16 k_v;
        }
    }
}
