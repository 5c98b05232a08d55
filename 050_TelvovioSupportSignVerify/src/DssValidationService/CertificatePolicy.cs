#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.DssValidationService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/diagnostic")]
    public class CertificatePolicy : OID {
        
        private string cpsUrlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cpsUrl {
            get {
                return this.cpsUrlField;
            }
            set {
                this.cpsUrlField = value;
            }
        }
    }
}
