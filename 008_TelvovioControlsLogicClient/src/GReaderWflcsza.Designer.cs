#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client {
    /// <summary>
    /// Reader &lt;-&gt; control binding for IGWflcsza interface class
    /// </summary>

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","482.45.0.0")]
    [
    global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(
    typeof(global::Telvovio.ControlsLogic.Interface.IGWflcsza),
    typeof(global::Telvovio.ControlsLogic.Interface.GWflcszaDataSet.SeznamDataTable),
    typeof(global::Telvovio.ControlsLogic.Interface.FilterWflcsza))]
    
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(
    "sluzebne_zarazeni", IsKey = true)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(
    "sluzebne_zaraz_txt", 31850248, 100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(
    "k_v")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(
    "k_s")]
    
    [global::Telvovio.General.ApplicationClient.GDataReader.DependancyAttribute(
    "hodnost", typeof(global::Telvovio.ControlsLogic.Client.GReaderWflchod))]
    
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(
    "hodnost")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(
    "sluzebne_zarazeni")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(
    "sluzebne_zaraz_txt")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(
    "k_v")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(
    "k_s")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterNeurcenoAttribute(
    "sluzebne_zarazeni"
    )]
    
    public class GReaderWflcsza : global::Telvovio.General.ApplicationClient.GDataReader,
            global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        private global::Telvovio.ControlsLogic.Interface.IGWflcsza m_Reader;

        protected virtual global::Telvovio.ControlsLogic.Interface.IGWflcsza Reader { 
            get {
                if (m_Reader == null) {
                    m_Reader = (global::Telvovio.ControlsLogic.Interface.IGWflcsza)UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGWflcsza));
                }
                return m_Reader;
            }
            set {m_Reader = value;}
        }
        
        
        public global::Telvovio.ControlsLogic.Client.GReaderWflcsza.Dto Data = new Dto();
    
        private bool m_FilterNeurceno = false;
        
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterHodnost = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterSluzebneZarazeni = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterSluzebneZarazTxt = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterKV = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterKS = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();

        [global::Telvovio.General.ApplicationClient.GDataReader.DependancyAttribute]
        public global::Telvovio.ControlsLogic.Client.GReaderWflchod DependancyHodnost = null;

        public GReaderWflcsza(global::Telvovio.General.ApplicationClient.GUserProcess userProcess)
            : base(userProcess) {
        }
    
        public override object GetDto() {
            return Data;
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
        public global::Telvovio.General.GInt16 SluzebneZarazeni {
            get {
                return global::Telvovio.General.GInt16.Parse(Data.sluzebne_zarazeni);
            }
        }
      
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GString SluzebneZarazTxt {
            get {
                return global::Telvovio.General.GString.Parse(Data.sluzebne_zaraz_txt, 50);
            }
        }
      
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GInt16 KV {
            get {
                return global::Telvovio.General.GInt16.Parse(Data.k_v);
            }
        }
      
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GString KS {
            get {
                return global::Telvovio.General.GString.Parse(Data.k_s, 15);
            }
        }
      
        protected override void InternalClear() {
            Data = new Dto();
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="hodnost")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>
                FilterHodnost
        { 
            get { return m_FilterHodnost; }
            set { m_FilterHodnost = global::Telvovio.General.ApplicationClient.
                    GAppLogicClient.CheckNullFilter(value); }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sluzebne_zarazeni")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>
                FilterSluzebneZarazeni
        { 
            get { return m_FilterSluzebneZarazeni; }
            set { m_FilterSluzebneZarazeni = global::Telvovio.General.ApplicationClient.
                    GAppLogicClient.CheckNullFilter(value); }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sluzebne_zaraz_txt")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>
                FilterSluzebneZarazTxt
        { 
            get { return m_FilterSluzebneZarazTxt; }
            set { m_FilterSluzebneZarazTxt = global::Telvovio.General.ApplicationClient.
                    GAppLogicClient.CheckNullFilter(value); }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="k_v")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>
                FilterKV
        { 
            get { return m_FilterKV; }
            set { m_FilterKV = global::Telvovio.General.ApplicationClient.
                    GAppLogicClient.CheckNullFilter(value); }
        }
        
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="k_s")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>
                FilterKS
        { 
            get { return m_FilterKS; }
            set { m_FilterKS = global::Telvovio.General.ApplicationClient.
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

        protected virtual global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>[] GetFilters() 
        {
            return new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>[] {
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GInt16>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcsza.hodnost, FilterHodnost),
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GInt16>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcsza.sluzebne_zarazeni, FilterSluzebneZarazeni),
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GString>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcsza.sluzebne_zaraz_txt, FilterSluzebneZarazTxt),
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GInt16>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcsza.k_v, FilterKV),
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GString>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcsza.k_s, FilterKS),
              FilterNeurceno ?
                      new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GInt16>(
                              global::Telvovio.ControlsLogic.Interface.FilterWflcsza.sluzebne_zarazeni,
                              global::Telvovio.General.OperatorEnum.Different,
                              new global::Telvovio.General.GInt16(0)) :
                      new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GInt16>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcsza.sluzebne_zarazeni),
              new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza, global::Telvovio.General.GInt16>(
                      global::Telvovio.ControlsLogic.Interface.FilterWflcsza.hodnost, 
                      (DependancyHodnost != null && DependancyHodnost.DataValid)
                              ? new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>(DependancyHodnost.Hodnost)
                              : new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>())
            };
        }
     
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest 
                CreateRequest() {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<
                    global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>>() {
                Filters = GetFilters()
            };
        }

        protected override global::System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public global::Telvovio.ControlsLogic.Interface.GWflcszaDataSet.SeznamDataTable 
                ReadData(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>[] filters) {
            return ReadDbDataFiltered(global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>.JoinFilters(GetFilters(), filters));
        }

        protected virtual global::Telvovio.ControlsLogic.Interface.GWflcszaDataSet.SeznamDataTable ReadDbDataFiltered(
                params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(global::Telvovio.General.GFilterExtensions.Shrink(filters));
            } finally {
                OnDbReadEnd();
            }
        }

        public override global::Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
            return ReadData((global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>>)c);
        }

        public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<
                global::Telvovio.ControlsLogic.Client.GReaderWflcsza.Dto> ReadData(
                global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<
                global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>> c) {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicData<
                    global::Telvovio.ControlsLogic.Client.GReaderWflcsza.Dto>(c,
                    global::Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderWflcsza.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row) {
            var r = (global::Telvovio.ControlsLogic.Interface.GWflcszaDataSet.SeznamRow) row;
          
            Data.sluzebne_zarazeni = r.sluzebne_zarazeni;
            Data.sluzebne_zaraz_txt = r.sluzebne_zaraz_txt.Trimmed;
            Data.k_v = r.k_v;
            Data.k_s = r.k_s.Trimmed;
        }

        public void CopyFrom(global::Telvovio.ControlsLogic.Client.GReaderWflcsza from) {
            Data = global::Telvovio.General.GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
                
      
    
        public bool SetValidData(global::Telvovio.General.GInt16 sluzebne_zarazeni, global::Telvovio.General.GString sluzebne_zaraz_txt, global::Telvovio.General.GInt16 k_v, global::Telvovio.General.GString k_s) {
    
            if (sluzebne_zarazeni == null || sluzebne_zarazeni.IsNull) {
                Clear();
                return false;
            }
    
            Data.sluzebne_zarazeni = sluzebne_zarazeni;
            Data.sluzebne_zaraz_txt = sluzebne_zaraz_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
    
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(global::Telvovio.General.GInt16 sluzebne_zarazeni) {
            if (sluzebne_zarazeni == null || sluzebne_zarazeni.IsNull) {
                Clear();
                return false;
            }
            
            if (DataValid && sluzebne_zarazeni.Equals(Data.sluzebne_zarazeni))
                return true;
            
            var y = ReadDbDataFiltered(new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterWflcsza>(global::Telvovio.ControlsLogic.Interface.FilterWflcsza.sluzebne_zarazeni, sluzebne_zarazeni));
    
            return SetValidData(y);
        }
        
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(global::Telvovio.General.GInt16.Parse(keys[0]));
        }

        public override object Verify(object o) {
            return Verify((GReaderWflcsza.Dto) o);
        }

        public virtual GReaderWflcsza.Dto Verify(GReaderWflcsza.Dto o) {
            SetValidData(o.sluzebne_zarazeni);
            return Data;
        }

    
        public class Dto : global::Telvovio.General.IGDto {
          
            [global::Telvovio.General.GKey()]
            public global::Telvovio.General.GInt16 sluzebne_zarazeni;
            public global::Telvovio.General.GString sluzebne_zaraz_txt;
            public global::Telvovio.General.GInt16 k_v;
            public global::Telvovio.General.GString k_s;
        }
      
      
      
      
        
    }
  
    
}
