#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.DssValidationService {
    using System.Xml.Serialization;
    
    // The request of DSS's validateSignature (validateSignature.cs) with the members GDSSVerify sets: the signed
    // document as a remote document (its bytes and name).
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://validation.dss.esig.europa.eu/")]
    public class dataToValidateDTO {
        
        /// <summary>
        /// When this is null, XmlSerializer leaves the signedDocument element out of the request.
        /// </summary>
        private remoteDocument signedDocumentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public remoteDocument signedDocument {
            get {
                return this.signedDocumentField;
            }
            set {
                this.signedDocumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://validation.dss.esig.europa.eu/")]
    public class remoteDocument {
        
        private byte[] bytesField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] bytes {
            get {
                return this.bytesField;
            }
            set {
                this.bytesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
