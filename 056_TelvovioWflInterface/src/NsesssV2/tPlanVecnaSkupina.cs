namespace Telvovio.Wfl.Interface.NsesssV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public partial class tPlanVecnaSkupina {
        
        private tPlanEvidencniUdajeVecneSkupiny evidencniUdajeField;
        
        private tPlanVecnaSkupina[] planVecnaSkupinaField;
        
        private string idField;
        
        /// <remarks/>
        public tPlanEvidencniUdajeVecneSkupiny EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlanVecnaSkupina")]
        public tPlanVecnaSkupina[] PlanVecnaSkupina {
            get {
                return this.planVecnaSkupinaField;
            }
            set {
                this.planVecnaSkupinaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
