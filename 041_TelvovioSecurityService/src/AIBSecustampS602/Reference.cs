/*
 * Client proxy for one SOAP operation. VerifyByS602WS sends a certificate's raw bytes
 * base64-encoded in a wrapped document-literal request. It reads the answer into validationStatus,
 * whose ext member holds the extended fields in validationStatusExt. XmlSerializer reads these
 * types, so a field whose element is absent keeps its default value.
 */
namespace Telvovio.Security.Service.AIBSecustampS602 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    // Web reference to the AIB's Secustamp602 service (secustamp602/Secustamp602.asmx of the AIB proxy
    // site, namespace http://www.telvovio.cz), which passes a certificate on to the Software602 validator;
    // written from how GCertificateValidator calls it: VerifyByS602WS(certificate) answers a validationStatus.
    
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Secustamp602Soap", Namespace="http://www.telvovio.cz")]
    public partial class Secustamp602 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/VerifyByS602WS", RequestNamespace="http://www.telvovio.cz", ResponseNamespace="http://www.telvovio.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public validationStatus VerifyByS602WS([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cerForValidationRAW) {
            // Invoke writes the byte array as a base64Binary element of the wrapped request. A
            // SOAP fault comes back as an exception from Invoke, so no result is cast then.
            object[] results = this.Invoke("VerifyByS602WS", new object[] {
                        cerForValidationRAW});
            // The only return value is the first element of results, already deserialized into
            // this namespace's validationStatus.
            return ((validationStatus)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.telvovio.cz")]
    public partial class validationStatus {
        
        /// <summary>
        /// The child elements are unqualified: they carry no namespace of their own, although
        /// validationStatus itself is in the service namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime knownDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message;
        
        /// <summary>
        /// There is no Specified companion field here. An absent knownDate or nextTry is therefore
        /// left as DateTime.MinValue and cannot be told apart from a sent minimum value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime nextTry;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state;
        
        /// <summary>
        /// An absent valid element reads as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool valid;
        
        /// <summary>
        /// ext stays null when the element is absent, so readers have to check it before using tsl
        /// or failedCertDistance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validationStatusExt ext;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.telvovio.cz")]
    public partial class validationStatusExt {
        
        /// <summary>The certificate's issuer is on a trusted service list.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool tsl;
        
        /// <summary>Distance of the failed certificate from the validated one in its chain.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int failedCertDistance;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int revocationReason;
    }
}
