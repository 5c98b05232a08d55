namespace Telvovio.Wfl.Interface.NsesssV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mvcr.cz/nsesss/v2", IsNullable=false)]
    public partial class SpisovyPlan {
        
        private tIdentifikator identifikatorField;
        
        private string nazevField;
        
        private string komentarField;
        
        private tManipulaceSpisovyPlan manipulaceField;
        
        private tOsobaExterni vydavatelField;
        
        private tPlanVecnaSkupina[] planVecnaSkupinaField;
        
        private string idField;
        
        /// <remarks/>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        /// <remarks/>
        public tManipulaceSpisovyPlan Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
        
        /// <remarks/>
        public tOsobaExterni Vydavatel {
            get {
                return this.vydavatelField;
            }
            set {
                this.vydavatelField = value;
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
