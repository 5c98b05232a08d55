namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegistrujiciOvmVypisType))]
    public class RegistrujiciOvmType {
        
        private string kodOvmField;
        
        private string nazevOvmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvm {
            get {
                return this.kodOvmField;
            }
            set {
                this.kodOvmField = value;
            }
        }
        
        /// <remarks/>
        public string NazevOvm {
            get {
                return this.nazevOvmField;
            }
            set {
                this.nazevOvmField = value;
            }
        }
    }
}
