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
    [DataSourceAttribute(typeof(IGGincpfo), typeof(GGincpfoDto), typeof(FilterGincpfo))]
    
    [FieldAttribute("pr_forma", 31850333, ((ushort)(50)), IsKey=true)]
    [FieldAttribute("pr_forma_txt", 31850334, ((ushort)(200)), IsKey=false)]
    [FieldAttribute("dat_od", 31850152, ((ushort)(50)), IsKey=false)]
    [FieldAttribute("dat_akt", 31850336, ((ushort)(50)), IsKey=false)]
    [FieldAttribute("pr_forma_def", 31850335, ((ushort)(200)), IsKey=false)]
    [FilterAttribute("pr_forma", IsKey=false)]
    [FilterAttribute("pr_forma_txt", IsKey=false)]
    [FilterAttribute("dat_od", IsKey=false)]
    [FilterAttribute("dat_akt", IsKey=false)]
    [FilterAttribute("pr_forma_def", IsKey=false)]
    
    public class GReaderGincpfo : GDataReader, ELDENIAClientGenerator482 {
        
        private IGGincpfo m_Reader;
        
        protected virtual Telvovio.ControlsLogic.Interface.IGGincpfo Reader {
            get {
                if ((m_Reader == null)) {
                    m_Reader = ((Telvovio.ControlsLogic.Interface.IGGincpfo)(UserProcess.CreateObject(typeof(IGGincpfo))));
                }
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }
        
        public GGincpfoDto Data = new GGincpfoDto();
        
        private GBaseFilter<GString> m_FilterPrForma = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterPrFormaTxt = new GBaseFilter<GString>();
        
        private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
        
        private GBaseFilter<GDate> m_FilterDatAkt = new GBaseFilter<GDate>();
        
        private GBaseFilter<GString> m_FilterPrFormaDef = new GBaseFilter<GString>();
        
        public GReaderGincpfo(GUserProcess userProcess) : 
                base(userProcess) {
        }
        
        public override object GetDto() {
            return Data;
        }
        
        [FieldAttribute(IsKey=true)]
        public GString PrForma {
            get {
                return GString.Parse(Data.pr_forma, ((ushort)(65535)), true);
            }
        }
        
        [FieldAttribute()]
        public GString PrFormaTxt {
            get {
                return GString.Parse(Data.pr_forma_txt, ((ushort)(65535)), true);
            }
        }
        
        [FieldAttribute()]
        public GDate DatOd {
            get {
                return GDate.Parse(Data.dat_od, true);
            }
        }
        
        [FieldAttribute()]
        public GDate DatAkt {
            get {
                return GDate.Parse(Data.dat_akt, true);
            }
        }
        
        [FieldAttribute()]
        public GString PrFormaDef {
            get {
                return GString.Parse(Data.pr_forma_def, ((ushort)(65535)), true);
            }
        }
        
        protected override void InternalClear() {
            Data = new GGincpfoDto();
        }
        
        [FilterAttribute(FilterColumn="pr_forma", IsKey=false)]
        public GBaseFilter<GString> FilterPrForma {
            get {
                return m_FilterPrForma;
            }
            set {
                m_FilterPrForma = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute(FilterColumn="pr_forma_txt", IsKey=false)]
        public GBaseFilter<GString> FilterPrFormaTxt {
            get {
                return m_FilterPrFormaTxt;
            }
            set {
                m_FilterPrFormaTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute(FilterColumn="dat_od", IsKey=false)]
        public GBaseFilter<GDate> FilterDatOd {
            get {
                return m_FilterDatOd;
            }
            set {
                m_FilterDatOd = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute(FilterColumn="dat_akt", IsKey=false)]
        public GBaseFilter<GDate> FilterDatAkt {
            get {
                return m_FilterDatAkt;
            }
            set {
                m_FilterDatAkt = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [FilterAttribute(FilterColumn="pr_forma_def", IsKey=false)]
        public GBaseFilter<GString> FilterPrFormaDef {
            get {
                return m_FilterPrFormaDef;
            }
            set {
                m_FilterPrFormaDef = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        protected virtual GFilter<FilterGincpfo>[] GetFilters() {
            return new GFilter<FilterGincpfo>[] {
                    new GFilter<FilterGincpfo, GString>(FilterGincpfo.pr_forma, FilterPrForma),
                    new GFilter<FilterGincpfo, GString>(FilterGincpfo.pr_forma_txt, FilterPrFormaTxt),
                    new GFilter<FilterGincpfo, GDate>(FilterGincpfo.dat_od, FilterDatOd),
                    new GFilter<FilterGincpfo, GDate>(FilterGincpfo.dat_akt, FilterDatAkt),
                    new GFilter<FilterGincpfo, GString>(FilterGincpfo.pr_forma_def, FilterPrFormaDef)};
        }
        
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterGincpfo>>() {
                    Filters = GetFilters()};
        }
        
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }
        
        /// <summary>
        /// Metoda <see>R:Telvovio.ControlsLogic.Interface.IGGincpfo.List()</see> proxy klientu s možností extra filtrů nad rámec filtrů zadaných při návrhu datového zdroje.
        /// </summary>
        public System.Data.DataTable ReadData(params GFilter<FilterGincpfo>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterGincpfo>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }
        
        /// <summary>
        /// Metoda <see>R:Telvovio.ControlsLogic.Interface.IGGincpfo.List()</see> proxy klientu.
        /// </summary>
        protected virtual GServiceListResponse<GGincpfoDto> ReadDbDataFiltered(params GFilter<FilterGincpfo>[] filters) {
            try  {
                OnDbReadStart();
                return this.Reader.List(((GServiceListRequest<FilterGincpfo>)(filters.Shrink())));
            }
            finally {
                OnDbReadEnd();
            }
        }
        
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData(((GAppLogicDataRequest<GFilter<FilterGincpfo>>)(c)));
        }
        
        /// <summary>
        /// Metoda <see>R:Telvovio.ControlsLogic.Interface.IGGincpfo.List()</see> proxy klientu.
        /// </summary>
        public virtual GAppLogicData<GGincpfoDto> ReadData(GAppLogicDataRequest<GFilter<FilterGincpfo>> c) {
            return new GAppLogicData<GGincpfoDto>(c, ReadDbDataFiltered(c.Filters));
        }
        
        protected override void InternalSetData(System.Data.DataRow row) {
            InternalSetData(GDtoConverter.ToDto<GGincpfoDto>(row));
        }
        
        protected override void InternalSetData(IGDto dto) {
            InternalSetData(((GGincpfoDto)(dto)));
        }
        
        protected virtual void InternalSetData(GGincpfoDto dto) {
            Data.pr_forma = dto.pr_forma.Trimmed;
            Data.pr_forma_txt = dto.pr_forma_txt.Trimmed;
            Data.dat_od = dto.dat_od;
            Data.dat_akt = dto.dat_akt;
            Data.pr_forma_def = dto.pr_forma_def.Trimmed;
        }
        
        public void CopyFrom(GReaderGincpfo from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(GString pr_forma, GString pr_forma_txt, GDate dat_od, GDate dat_akt, GString pr_forma_def) {
            if ((pr_forma == null)
                        || pr_forma.IsNull) {
                this.Clear();
                return false;
            }
            Data.pr_forma = pr_forma;
            Data.pr_forma_txt = pr_forma_txt;
            Data.dat_od = dat_od;
            Data.dat_akt = dat_akt;
            Data.pr_forma_def = pr_forma_def;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Plní data instance zadanými hodnotami klíče.
        /// </summary>
        public bool SetValidData(GString pr_forma) {
            if ((pr_forma == null)
                        || pr_forma.IsNull) {
                this.Clear();
                return false;
            }
            if ((this.DataValid
                        && pr_forma.Equals(Data.pr_forma))) {
                return true;
            }
            GServiceListResponse<GGincpfoDto> res = ReadDbDataFiltered(
                        new GFilter<FilterGincpfo>(FilterGincpfo.pr_forma, pr_forma));
            return this.SetValidData<GGincpfoDto>(res);
        }
        
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GString.Parse(keys[0]));
        }
        
        public override object Verify(object o) {
            return Verify(((GGincpfoDto)(o)));
        }

        public virtual GGincpfoDto Verify(GGincpfoDto o) {
            this.SetValidData(o.pr_forma);
            return Data;
        }
    }
}
