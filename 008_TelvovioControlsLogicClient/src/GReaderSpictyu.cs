namespace Telvovio.ControlsLogic.Client {
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using System.CodeDom.Compiler;
    
    
    [GDataReader.DataSource(typeof(IGSpictyu), typeof(GSpictyuDataSet.SeznamDataTable), typeof(FilterSpictyu))]
    [GDataReader.Field("kod_tyu", IsKey=true)]
    [GDataReader.Field("kod_tyu_txt", 31850216, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("kod_tyu")]
    [GDataReader.Filter("kod_tyu_txt")]
    [GDataReader.Filter("k_v")]
    [GDataReader.FilterNeurceno("kod_tyu")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderSpictyu : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        
        private Telvovio.ControlsLogic.Interface.IGSpictyu m_Reader;
        
        private bool m_FilterNeurceno = false;
        
        public class Dto : IGDto {
            
            [GKey()]
            public Telvovio.General.GInt16 kod_tyu;
            
            public Telvovio.General.GString kod_tyu_txt;
            
            public Telvovio.General.GInt16 k_v;
        }
        
        protected virtual Telvovio.ControlsLogic.Interface.IGSpictyu Reader
        {
            get
            {
                if ((this.m_Reader == null)) {
                    this.m_Reader = ((Telvovio.ControlsLogic.Interface.IGSpictyu)(this.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGSpictyu))));
                }
                return this.m_Reader;
            }
            set
            {
                this.m_Reader = value;
            }
        }
        
        public Dto Data = new Dto();
        
        public GReaderSpictyu(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess) {
        }
        
        public override object GetDto() {
            return this.Data;
        }
        
        [GDataReader.Field(IsKey=true)]
        public Telvovio.General.GInt16 KodTyu
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.kod_tyu, true);
            }
        }
        
        [GDataReader.Field()]
        public Telvovio.General.GString KodTyuTxt
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.kod_tyu_txt, 50, true);
            }
        }
        
        [GDataReader.Field()]
        public Telvovio.General.GInt16 KV
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.k_v, true);
            }
        }
        
        protected override void InternalClear() {
            this.Data = new Dto();
        }
        
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKodTyu = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        
        [GDataReader.Filter(FilterColumn="kod_tyu")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKodTyu
        {
            get
            {
                return this.m_FilterKodTyu;
            }
            set
            {
                this.m_FilterKodTyu = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
            }
        }
        
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterKodTyuTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        
        [GDataReader.Filter(FilterColumn="kod_tyu_txt")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKodTyuTxt
        {
            get
            {
                return this.m_FilterKodTyuTxt;
            }
            set
            {
                this.m_FilterKodTyuTxt = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
            }
        }
        
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        
        [GDataReader.Filter(FilterColumn="k_v")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKV
        {
            get
            {
                return this.m_FilterKV;
            }
            set
            {
                this.m_FilterKV = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
            }
        }
        
        [GDataReader.Filter()]
        public bool FilterNeurceno
        {
            get
            {
                return this.m_FilterNeurceno;
            }
            set
            {
                this.m_FilterNeurceno = value;
            }
        }
        
        protected virtual Telvovio.General.GFilter<FilterSpictyu>[] GetFilters()
        {
            return new Telvovio.General.GFilter<FilterSpictyu>[] {
                    new Telvovio.General.GFilter<FilterSpictyu, Telvovio.General.GInt16>(FilterSpictyu.kod_tyu, this.FilterKodTyu),
                    new Telvovio.General.GFilter<FilterSpictyu, Telvovio.General.GString>(FilterSpictyu.kod_tyu_txt, this.FilterKodTyuTxt),
                    new Telvovio.General.GFilter<FilterSpictyu, Telvovio.General.GInt16>(FilterSpictyu.k_v, this.FilterKV),
                    (this.FilterNeurceno ? new Telvovio.General.GFilter<FilterSpictyu, Telvovio.General.GInt16>(FilterSpictyu.kod_tyu, Telvovio.General.OperatorEnum.Different, new Telvovio.General.GInt16(0)) : new Telvovio.General.GFilter<FilterSpictyu, Telvovio.General.GInt16>(FilterSpictyu.kod_tyu))};
        }
        
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
            Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyu>> c = new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyu>>();
            c.Filters = this.GetFilters();
            return c;
        }
        
        protected override System.Data.DataTable ReadDbData() {
            return this.ReadDbDataFiltered(this.GetFilters());
        }
        
        public GSpictyuDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<FilterSpictyu>[] filters) {
            return this.ReadDbDataFiltered(Telvovio.General.GFilter<FilterSpictyu>.JoinFilters(this.GetFilters(), filters));
        }
        
        protected virtual GSpictyuDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<FilterSpictyu>[] filters) {
            try {
                this.OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally {
                this.OnDbReadEnd();
            }
        }
        
        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
            return this.ReadData(((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyu>>)(c)));
        }
        
        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyu>> c) {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row) {
            GSpictyuDataSet.SeznamRow r = ((GSpictyuDataSet.SeznamRow)(row));
            this.Data.kod_tyu = r.kod_tyu;
            this.Data.kod_tyu_txt = r.kod_tyu_txt.Trimmed;
            this.Data.k_v = r.k_v;
        }
        
        /// <summary>
        /// Kopie dat z jiného čtenáře
        /// </summary>
        /// <param name="from">Vstupní čtenář</param>
        public void CopyFrom(GReaderSpictyu from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Naplní vnitřní datovou strukturu daty.
        /// <br/>Bez kontroly na DataSet.
        /// </summary>
        /// <param name="kod_tyu"><see cref="Telvovio.General.GInt16">Telvovio.General.GInt16</see></param>
        /// <param name="kod_tyu_txt"><see cref="Telvovio.General.GString">Telvovio.General.GString</see></param>
        /// <param name="k_v"><see cref="Telvovio.General.GInt16">Telvovio.General.GInt16</see></param>
        public bool SetValidData(Telvovio.General.GInt16 kod_tyu, Telvovio.General.GString kod_tyu_txt, Telvovio.General.GInt16 k_v) {
            if (((kod_tyu == null) 
                        || kod_tyu.IsNull)) {
                this.Clear();
                return false;
            }
            this.Data.kod_tyu = kod_tyu;
            this.Data.kod_tyu_txt = kod_tyu_txt;
            this.Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }
        
        /// <summary>
        /// Do vnitřní struktury Data nabere hodnoty ze čtenáře dle primárního klíče.
        /// </summary>
        /// <param name="kod_tyu"><see cref="Telvovio.General.GInt16">Telvovio.General.GInt16</see></param>
        public bool SetValidData(Telvovio.General.GInt16 kod_tyu) {
            if (((kod_tyu == null) 
                        || kod_tyu.IsNull)) {
                this.Clear();
                return false;
            }
            if ((this.DataValid && kod_tyu.Equals(this.Data.kod_tyu))) {
                return true;
            }
            GSpictyuDataSet.SeznamDataTable c = this.ReadDbDataFiltered(new Telvovio.General.GFilter<FilterSpictyu>(FilterSpictyu.kod_tyu, ((Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)((Telvovio.General.IGDbType)(kod_tyu)))));
            return base.SetValidData(c);
        }
        
        public override void SetValidDataFromKeys(string[] keys) {
            this.SetValidData(Telvovio.General.GInt16.Parse(keys[0]));
        }
        
        public override object Verify(object o) {
            return this.Verify(((Dto)(o)));
        }
        
        public virtual Dto Verify(Dto o) {
            this.SetValidData(o.kod_tyu);
            return this.Data;
        }
    }
}
