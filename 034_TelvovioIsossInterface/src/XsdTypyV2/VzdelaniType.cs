namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class VzdelaniType {
        
        private VzdelaniStupenType stupenField;
        
        private TextType itemField;
        
        /// <remarks/>
        public VzdelaniStupenType Stupen {
            get {
                return this.stupenField;
            }
            set {
                this.stupenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Obor", typeof(VzdelaniOborType))]
        [System.Xml.Serialization.XmlElementAttribute("OborISCED", typeof(VzdelaniOborISCEDType))]
        public TextType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
