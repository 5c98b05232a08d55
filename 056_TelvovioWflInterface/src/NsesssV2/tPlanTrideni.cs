namespace Telvovio.Wfl.Interface.NsesssV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public partial class tPlanTrideni {
        
        private string jednoduchySpisovyZnakField;
        
        private string plneUrcenySpisovyZnakField;
        
        private string oduvodneniField;
        
        /// <remarks/>
        public string JednoduchySpisovyZnak {
            get {
                return this.jednoduchySpisovyZnakField;
            }
            set {
                this.jednoduchySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
        public string PlneUrcenySpisovyZnak {
            get {
                return this.plneUrcenySpisovyZnakField;
            }
            set {
                this.plneUrcenySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
    }
}
