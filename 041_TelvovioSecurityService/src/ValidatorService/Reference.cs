/*
 * Calls a SOAP validation service over HTTP. ValidationService.validate sends a certificate's
 * bytes as base64 and returns the reply deserialised into validationStatus, whose ext field holds
 * a validationStatusExt. Requests and responses use wrapped document/literal encoding in the
 * service namespace, and every element is unqualified, so field names must match the service's
 * element names exactly. The endpoint Url is inherited from SoapHttpClientProtocol and is not set
 * here.
 */
namespace Telvovio.Security.Service.ValidatorService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    // Web reference to the Software602 certificate validation service (GCertificateValidator's S602WS
    // method), which no part ships; written from how the code calls it: validate(certificate) answers a
    // validationStatus (the eIdentity validation service's contract, with the state and the ext details).
    
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ValidationPortBinding", Namespace="http://validation.eidentity.cz/")]
    public partial class ValidationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://validation.eidentity.cz/", ResponseNamespace="http://validation.eidentity.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validationStatus validate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)] byte[] arg0) {
            // Invoke serialises arg0 into the validate request, and a SOAP fault comes back as an
            // exception rather than a result.
            object[] results = this.Invoke("validate", new object[] {
                        arg0});
            // The wrapped response holds only the return element, so index 0 is the whole status.
            return ((validationStatus)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://validation.eidentity.cz/")]
    public partial class validationStatus {
        
        /// <summary>
        /// DateTime is not nullable, so a reply without knownDate leaves DateTime.MinValue here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime knownDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message;
        
        /// <summary>
        /// A missing nextTry element also leaves DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime nextTry;
        
        /// <summary>
        /// Strings such as state and message stay null when the reply omits them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state;
        
        /// <summary>
        /// An absent valid element leaves false, so a reply without it reads as not valid.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool valid;
        
        /// <summary>
        /// ext stays null when the reply has no ext element, so check it before reading its fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validationStatusExt ext;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://validation.eidentity.cz/")]
    public partial class validationStatusExt {
        
        /// <summary>The certificate's issuer is on a trusted service list.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool tsl;
        
        /// <summary>Distance of the failed certificate from the validated one in its chain.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int failedCertDistance;
        
        /// <summary>
        /// Absent int elements deserialise as 0, so a 0 here cannot be told apart from a missing
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int revocationReason;
    }
}
