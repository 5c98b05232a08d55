/*
 * SOAP client for two validation operations. validate sends certificate bytes and validateTSR
 * sends time-stamp reply bytes, each as one base64Binary element in a wrapped document-literal
 * request. Each answer is read into validationStatus with its nested validationStatusExt. This
 * validationStatus also has knownDateSpecified and nextTrySpecified, which XmlSerializer sets when
 * the matching element is present, so an absent date can be told apart from DateTime.MinValue.
 * These types live in their own namespace and are not interchangeable with the same-named classes
 * of the other web reference.
 */
namespace Telvovio.Security.Service.EIDidentityServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    // Web reference to the eIdentity validation service (http://validation.eidentity.cz/), as 049's
    // CertValidationWebRef holds it; only the operations 041 calls: validate (certificate) and validateTSR
    // (time-stamp reply).
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ValidationPortBinding", Namespace="http://validation.eidentity.cz/")]
    public partial class ValidationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ValidationService() {
            // The constructor fixes a default endpoint. Callers needing another one set Url on the
            // instance before calling an operation.
            this.Url = "http://vs-test.eidentity.cz/validation/services/Validation";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://validation.eidentity.cz/", ResponseNamespace="http://validation.eidentity.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validationStatus validate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)] byte[] arg0) {
            // The wrapped request holds one unqualified arg0 element. IsNullable lets a null array
            // be sent as an element marked nil rather than be left out.
            object[] results = this.Invoke("validate", new object[] {
                        arg0});
            // The answer's return element is the first entry of results. A SOAP fault is raised by
            // Invoke, so no status is built then.
            return ((validationStatus)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://validation.eidentity.cz/", ResponseNamespace="http://validation.eidentity.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public validationStatus validateTSR([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)] byte[] arg0) {
            // The request has the same shape as validate; only the operation name differs. The
            // time-stamp reply is passed as its raw bytes.
            object[] results = this.Invoke("validateTSR", new object[] {
                        arg0});
            // The status of a time-stamp reply uses the same validationStatus type as a
            // certificate's status.
            return ((validationStatus)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://validation.eidentity.cz/")]
    public partial class validationStatus {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime knownDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool knownDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime nextTry;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextTrySpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool valid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int revocationReason;
    }
}
