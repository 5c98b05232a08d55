#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.EtsiVerification {
    using System.Xml.Serialization;
    using WeltaRo.Response;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceHistoryInstance", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public class ServiceHistoryInstanceType {
        
        private string serviceTypeIdentifierField;
        
        private MultiLangNormStringType[] serviceNameField;
        
        private DigitalIdentityType[] serviceDigitalIdentityField;
        
        private string serviceStatusField;
        
        private System.DateTime statusStartingTimeField;
        
        private ExtensionType[] serviceInformationExtensionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ServiceTypeIdentifier {
            get {
                return this.serviceTypeIdentifierField;
            }
            set {
                this.serviceTypeIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable=false)]
        public MultiLangNormStringType[] ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DigitalId", IsNullable=false)]
        public DigitalIdentityType[] ServiceDigitalIdentity {
            get {
                return this.serviceDigitalIdentityField;
            }
            set {
                this.serviceDigitalIdentityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StatusStartingTime {
            get {
                return this.statusStartingTimeField;
            }
            set {
                this.statusStartingTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] ServiceInformationExtensions {
            get {
                return this.serviceInformationExtensionsField;
            }
            set {
                this.serviceInformationExtensionsField = value;
            }
        }
    }
}
