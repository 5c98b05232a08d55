#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.EtsiVerification {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/19102/v1.2.1#")]
    [System.Xml.Serialization.XmlRootAttribute("SignatureReference", Namespace="http://uri.etsi.org/19102/v1.2.1#", IsNullable=false)]
    public class SignatureReferenceType {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("CanonicalizationMethod", typeof(string), DataType="anyURI")]
        [System.Xml.Serialization.XmlElementAttribute("DigestMethod", typeof(string), DataType="anyURI")]
        [System.Xml.Serialization.XmlElementAttribute("DigestValue", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlElementAttribute("PAdESFieldName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("XAdESSignaturePtr", typeof(XAdESSignaturePtrType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
