#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.EtsiVerification {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/19102/v1.2.1#")]
    public class NsPrefixMappingType {
        
        private string namespaceURIField;
        
        private string namespacePrefixField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string NamespaceURI {
            get {
                return this.namespaceURIField;
            }
            set {
                this.namespaceURIField = value;
            }
        }
        
        /// <remarks/>
        public string NamespacePrefix {
            get {
                return this.namespacePrefixField;
            }
            set {
                this.namespacePrefixField = value;
            }
        }
    }
}
