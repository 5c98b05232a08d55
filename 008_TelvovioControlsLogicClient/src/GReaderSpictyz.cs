namespace Telvovio.ControlsLogic.Client {
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using System.CodeDom.Compiler;
    
    
    [GDataReader.DataSource(typeof(IGSpictyz), typeof(GSpictyzDataSet.SeznamDataTable), typeof(FilterSpictyz))]
    [GDataReader.Field("kod_tyz", IsKey=true)]
    [GDataReader.Field("kod_tyz_txt", 31850217, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Field("aktivita")]
    [GDataReader.Filter("kod_tyz")]
    [GDataReader.Filter("kod_tyz_txt")]
    [GDataReader.Filter("k_v")]
    [GDataReader.Filter("aktivita")]
    [GDataReader.FilterNeurceno("kod_tyz")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderSpictyz : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        
        private Telvovio.ControlsLogic.Interface.IGSpictyz m_Reader;
        
        private bool m_FilterNeurceno = false;
        
        public class Dto : IGDto {
            
            [GKey()]
            public Telvovio.General.GInt16 kod_tyz;
            
            public Telvovio.General.GString kod_tyz_txt;
            
            public Telvovio.General.GInt16 k_v;
            
            public Telvovio.General.GInt16 aktivita;
        }
        
        protected virtual Telvovio.ControlsLogic.Interface.IGSpictyz Reader
        {
            get
            {
                if ((this.m_Reader == null)) {
                    this.m_Reader = ((Telvovio.ControlsLogic.Interface.IGSpictyz)(this.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGSpictyz))));
                }
                return this.m_Reader;
            }
            set
            {
                this.m_Reader = value;
            }
        }
        
        public Dto Data = new Dto();
        
        public GReaderSpictyz(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess) {
        }
        
        public override object GetDto() {
            return this.Data;
        }
        
        [GDataReader.Field(IsKey=true)]
        public Telvovio.General.GInt16 KodTyz
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.kod_tyz, true);
            }
        }
        
        [GDataReader.Field()]
        public Telvovio.General.GString KodTyzTxt
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.kod_tyz_txt, 50, true);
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
        
        [GDataReader.Field()]
        public Telvovio.General.GInt16 Aktivita
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.aktivita, true);
            }
        }
        
        protected override void InternalClear() {
            this.Data = new Dto();
        }
        
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKodTyz = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        
        [GDataReader.Filter(FilterColumn="kod_tyz")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKodTyz
        {
            get
            {
                return this.m_FilterKodTyz;
            }
            set
            {
                this.m_FilterKodTyz = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
            }
        }
        
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterKodTyzTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        
        [GDataReader.Filter(FilterColumn="kod_tyz_txt")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKodTyzTxt
        {
            get
            {
                return this.m_FilterKodTyzTxt;
            }
            set
            {
                this.m_FilterKodTyzTxt = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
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
        
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        
        [GDataReader.Filter(FilterColumn="aktivita")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita
        {
            get
            {
                return this.m_FilterAktivita;
            }
            set
            {
                this.m_FilterAktivita = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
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
        
        protected virtual Telvovio.General.GFilter<FilterSpictyz>[] GetFilters()
        {
            return new Telvovio.General.GFilter<FilterSpictyz>[] {
                    new Telvovio.General.GFilter<FilterSpictyz, Telvovio.General.GInt16>(FilterSpictyz.kod_tyz, this.FilterKodTyz),
                    new Telvovio.General.GFilter<FilterSpictyz, Telvovio.General.GString>(FilterSpictyz.kod_tyz_txt, this.FilterKodTyzTxt),
                    new Telvovio.General.GFilter<FilterSpictyz, Telvovio.General.GInt16>(FilterSpictyz.k_v, this.FilterKV),
                    new Telvovio.General.GFilter<FilterSpictyz, Telvovio.General.GInt16>(FilterSpictyz.aktivita, this.FilterAktivita),
                    (this.FilterNeurceno ? new Telvovio.General.GFilter<FilterSpictyz, Telvovio.General.GInt16>(FilterSpictyz.kod_tyz, Telvovio.General.OperatorEnum.Different, new Telvovio.General.GInt16(0)) : new Telvovio.General.GFilter<FilterSpictyz, Telvovio.General.GInt16>(FilterSpictyz.kod_tyz))};
        }
        
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
            Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyz>> c = new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyz>>();
            c.Filters = this.GetFilters();
            return c;
        }
        
        protected override System.Data.DataTable ReadDbData() {
            return this.ReadDbDataFiltered(this.GetFilters());
        }
        
        public GSpictyzDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<FilterSpictyz>[] filters) {
            return this.ReadDbDataFiltered(Telvovio.General.GFilter<FilterSpictyz>.JoinFilters(this.GetFilters(), filters));
        }
        
        protected virtual GSpictyzDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<FilterSpictyz>[] filters) {
            try {
                this.OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally {
                this.OnDbReadEnd();
            }
        }
        
        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
            return this.ReadData(((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyz>>)(c)));
        }
        
        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterSpictyz>> c) {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row) {
            GSpictyzDataSet.SeznamRow r = ((GSpictyzDataSet.SeznamRow)(row));
            this.Data.kod_tyz = r.kod_tyz;
            this.Data.kod_tyz_txt = r.kod_tyz_txt.Trimmed;
            this.Data.k_v = r.k_v;
            this.Data.aktivita = r.aktivita;
        }
        
        /// <summary>
        /// Kopie dat z jiného čtenáře
        /// </summary>
        /// <param name="from">Vstupní čtenář</param>
        public void CopyFrom(GReaderSpictyz from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Naplní vnitřní datovou strukturu daty.
        /// <br/>Bez kontroly na DataSet.
        /// </summary>
        /// <param name="kod_tyz"><see cref="Telvovio.General.GInt16">Telvovio.General.GInt16</see></param>
        /// <param name="kod_tyz_txt"><see cref="Telvovio.General.GString">Telvovio.General.GString</see></param>
        /// <param name="k_v"><see cref="Telvovio.General.GInt16">Telvovio.General.GInt16</see></param>
        /// <param name="aktivita"><see cref="Telvovio.General.GInt16">Telvovio.General.GInt16</see></param>
        public bool SetValidData(Telvovio.General.GInt16 kod_tyz, Telvovio.General.GString kod_tyz_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GInt16 aktivita) {
            if (((kod_tyz == null) 
                        || kod_tyz.IsNull)) {
                this.Clear();
                return false;
            }
            this.Data.kod_tyz = kod_tyz;
            this.Data.kod_tyz_txt = kod_tyz_txt;
            this.Data.k_v = k_v;
            this.Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }
        
        /// <summary>
        /// Do vnitřní struktury Data nabere hodnoty ze čtenáře dle primárního klíče.
        /// </summary>
        /// <param name="kod_tyz"><see cref="Telvovio.General.GInt16">Telvovio.General.GInt16</see></param>
        public bool SetValidData(Telvovio.General.GInt16 kod_tyz) {
            if (((kod_tyz == null) 
                        || kod_tyz.IsNull)) {
                this.Clear();
                return false;
            }
            if ((this.DataValid && kod_tyz.Equals(this.Data.kod_tyz))) {
                return true;
            }
            GSpictyzDataSet.SeznamDataTable c = this.ReadDbDataFiltered(new Telvovio.General.GFilter<FilterSpictyz>(FilterSpictyz.kod_tyz, ((Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)((Telvovio.General.IGDbType)(kod_tyz)))));
            return base.SetValidData(c);
        }
        
        public override void SetValidDataFromKeys(string[] keys) {
            this.SetValidData(Telvovio.General.GInt16.Parse(keys[0]));
        }
        
        public override object Verify(object o) {
            return this.Verify(((Dto)(o)));
        }
        
        public virtual Dto Verify(Dto o) {
            this.SetValidData(o.kod_tyz);
            return this.Data;
        }
    }
}
