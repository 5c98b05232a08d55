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
    [System.Xml.Serialization.XmlRootAttribute("AdditionalServiceInformation", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public class AdditionalServiceInformationType {
        
        private NonEmptyMultiLangURIType uRIField;
        
        private string informationValueField;
        
        private System.Xml.XmlNode otherInformationField;
        
        /// <remarks/>
        public NonEmptyMultiLangURIType URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
            }
        }
        
        /// <remarks/>
        public string InformationValue {
            get {
                return this.informationValueField;
            }
            set {
                this.informationValueField = value;
            }
        }
        
        /// <remarks/>
        public System.Xml.XmlNode OtherInformation {
            get {
                return this.otherInformationField;
            }
            set {
                this.otherInformationField = value;
            }
        }
    }
}
