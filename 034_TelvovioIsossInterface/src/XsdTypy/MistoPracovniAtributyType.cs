namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class MistoPracovniAtributyType : MistoAtributyType {
        
        private string cinnostField;
        
        private string vedouciTypField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cinnost {
            get {
                return this.cinnostField;
            }
            set {
                this.cinnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vedouciTyp {
            get {
                return this.vedouciTypField;
            }
            set {
                this.vedouciTypField = value;
            }
        }
    }
}
