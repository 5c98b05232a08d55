/*
 * Holds one object identifier from DSS diagnostic data for XML serialization: Description is read
 * and written as an attribute and Value as the element's text content, each kept in a private
 * field without checks.
 */
#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.DssValidationService {
    using System.Xml.Serialization;
    
    
    /// <remarks>An object identifier of DSS's diagnostic data (the base of CertificatePolicy): the dotted value and its description.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/diagnostic")]
    public class OID {
        
        /// <summary>
        /// While this is null, XmlSerializer leaves the Description attribute out of the written
        /// element.
        /// </summary>
        private string descriptionField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The dotted identifier sits between the element's tags rather than in an attribute.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
