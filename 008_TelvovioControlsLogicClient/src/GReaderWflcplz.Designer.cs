#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client {
    /// <summary>
    /// Reader &lt;-&gt; control binding for IGWflcplz interface class
    /// </summary>

    [global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(
    typeof(global::Telvovio.ControlsLogic.Interface.IGWflcplz),
    typeof(global::Telvovio.ControlsLogic.Interface.GWflcplzDataSet.SeznamDataTable),
    typeof(global::Telvovio.ControlsLogic.Interface.FilterWflcplz))]
    
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(
    "plan_zve", IsKey = true)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(
    "plan_zve_txt", 31850354, 120)]
    
    
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(
    "plan_zve")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(
    "plan_zve_txt")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterNeurcenoAttribute(
    "plan_zve"
    )]
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","482.47.0.0")]
    public class GReaderWflcplz : global::Telvovio.General.ApplicationClient.GDataReader,
            global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        private global::Telvovio.ControlsLogic.Interface.IGWflcplz m_Reader;

        protected virtual global::Telvovio.ControlsLogic.Interface.IGWflcplz Reader { 
            get {
                if (m_Reader == null) {
                    m_Reader = (global::Telvovio.ControlsLogic.Interface.IGWflcplz)UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGWflcplz));
                }
                return m_Reader;
            }
            set {m_Reader = value;}
        }
        
        
        public global::Telvovio.ControlsLogic.Client.GReaderWflcplz.Dto Data = new Dto();
    
        private bool m_FilterNeurceno = false;
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPlanZve = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterPlanZveTxt = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();

        public GReaderWflcplz(global::Telvovio.General.ApplicationClient.GUserProcess userProcess)
            : base(userProcess) {
        }
    
        public override object GetDto() {
            return Data;
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
        public global::Telvovio.General.GInt16 PlanZve {
            get {
                return global::Telvovio.General.GInt16.Parse(Data.plan_zve);
            }
        }
      
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GString PlanZveTxt {
            get {
                return global::Telvovio.General.GString.Parse(Data.plan_zve_txt, 50);
            }
        }
      
        protected override void InternalClear() {
            Data = new Dto();
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="plan_zve")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>
                FilterPlanZve
        { 
            get { return m_FilterPlanZve; }
            set { m_FilterPlanZve = global::Telvovio.General.ApplicationClient.
                    GAppLogicClient.CheckNullFilter(value); }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="plan_zve_txt")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>
                FilterPlanZveTxt
        { 
            get { return m_FilterPlanZveTxt; }
            set { m_FilterPlanZveTxt = global::Telvovio.General.ApplicationClient.
                    GAppLogicClient.CheckNullFilter(value); }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute]
        public bool FilterNeurceno {
            get {
                return m_FilterNeurceno;
            }
            set {
                m_FilterNeurceno = value;
            }
        }

        protected virtual global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>[] GetFilters() 
        {
            return new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>[] {
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz, global::Telvovio.General.GInt16>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcplz.plan_zve, FilterPlanZve),
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz, global::Telvovio.General.GString>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcplz.plan_zve_txt, FilterPlanZveTxt),
              FilterNeurceno ?
                      new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz, global::Telvovio.General.GInt16>(
                              global::Telvovio.ControlsLogic.Interface.FilterWflcplz.plan_zve,
                              global::Telvovio.General.OperatorEnum.Different,
                              new global::Telvovio.General.GInt16(0)) :
                      new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz, global::Telvovio.General.GInt16>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcplz.plan_zve)
            };
        }
     
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest 
                CreateRequest() {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<
                    global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>>() {
                Filters = GetFilters()
            };
        }

        protected override global::System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public global::Telvovio.ControlsLogic.Interface.GWflcplzDataSet.SeznamDataTable 
                ReadData(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>[] filters) {
            return ReadDbDataFiltered(global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>.JoinFilters(GetFilters(), filters));
        }

        protected virtual global::Telvovio.ControlsLogic.Interface.GWflcplzDataSet.SeznamDataTable ReadDbDataFiltered(
                params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(global::Telvovio.General.GFilterExtensions.Shrink(filters));
            } finally {
                OnDbReadEnd();
            }
        }

        public override global::Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
            return ReadData((global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>>)c);
        }

        public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<
                global::Telvovio.ControlsLogic.Client.GReaderWflcplz.Dto> ReadData(
                global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<
                global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>> c) {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicData<
                    global::Telvovio.ControlsLogic.Client.GReaderWflcplz.Dto>(c,
                    global::Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderWflcplz.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row) {
            var r = (global::Telvovio.ControlsLogic.Interface.GWflcplzDataSet.SeznamRow) row;
          
            Data.plan_zve = r.plan_zve;
            Data.plan_zve_txt = r.plan_zve_txt.Trimmed;
        }

        public void CopyFrom(global::Telvovio.ControlsLogic.Client.GReaderWflcplz from) {
            Data = global::Telvovio.General.GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
                
      
    
        public bool SetValidData(global::Telvovio.General.GInt16 plan_zve, global::Telvovio.General.GString plan_zve_txt) {
    
            if (plan_zve == null || plan_zve.IsNull) {
                Clear();
                return false;
            }
    
            Data.plan_zve = plan_zve;
            Data.plan_zve_txt = plan_zve_txt;
    
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(global::Telvovio.General.GInt16 plan_zve) {
            if (plan_zve == null || plan_zve.IsNull) {
                Clear();
                return false;
            }
            
            if (DataValid && plan_zve.Equals(Data.plan_zve))
                return true;
            
            var y = ReadDbDataFiltered(new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcplz>(global::Telvovio.ControlsLogic.Interface.FilterWflcplz.plan_zve, plan_zve));
    
            return SetValidData(y);
        }
        
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(global::Telvovio.General.GInt16.Parse(keys[0]));
        }

        public override object Verify(object o) {
            return Verify((GReaderWflcplz.Dto) o);
        }

        public virtual GReaderWflcplz.Dto Verify(GReaderWflcplz.Dto o) {
            SetValidData(o.plan_zve);
            return Data;
        }

    
        public class Dto : global::Telvovio.General.IGDto {
          
            [global::Telvovio.General.GKey()]
            public global::Telvovio.General.GInt16 plan_zve;
            public global::Telvovio.General.GString plan_zve_txt;
        }
      
      
      
      
        
    }
  
    
}
