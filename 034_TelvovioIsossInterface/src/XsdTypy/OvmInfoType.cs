namespace Telvovio.Isoss.Interface.XsdTypy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public partial class OvmInfoType {
        
        private IdentifikatorType zkratkaField;
        
        private OsobaOdpovednaType osobaOdpovednaField;
        
        /// <remarks/>
        public IdentifikatorType Zkratka {
            get {
                return this.zkratkaField;
            }
            set {
                this.zkratkaField = value;
            }
        }
        
        /// <remarks/>
        public OsobaOdpovednaType OsobaOdpovedna {
            get {
                return this.osobaOdpovednaField;
            }
            set {
                this.osobaOdpovednaField = value;
            }
        }
    }
}
