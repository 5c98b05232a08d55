namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MistoSeznamType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSeznam", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MistoSeznamType1 {
        
        private MistoSluzebniAtributyType1[] mistoSluzebniField;
        
        private MistoPracovniAtributyType1[] mistoPracovniField;
        
        private MistoSpecialniAtributyType1[] mistoSpecialniField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebni")]
        public MistoSluzebniAtributyType1[] MistoSluzebni {
            get {
                return this.mistoSluzebniField;
            }
            set {
                this.mistoSluzebniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MistoPracovni")]
        public MistoPracovniAtributyType1[] MistoPracovni {
            get {
                return this.mistoPracovniField;
            }
            set {
                this.mistoPracovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MistoSpecialni")]
        public MistoSpecialniAtributyType1[] MistoSpecialni {
            get {
                return this.mistoSpecialniField;
            }
            set {
                this.mistoSpecialniField = value;
            }
        }
    }
}
