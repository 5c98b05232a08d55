#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.DssValidationService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    // The SOAP client of the EU DSS validation service (its "validation" endpoint) with the operation GDSSVerify calls:
    // validateSignature of a signed document, answered with the simple and detailed reports (WsReportsTypes.cs).
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SoapDocumentValidationServiceImplServiceSoapBinding", Namespace="http://validation.dss.esig.europa.eu/")]
    public class SoapDocumentValidationServiceImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://validation.dss.esig.europa.eu/", ResponseNamespace="http://validation.dss.esig.europa.eu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsReportsDTO validateSignature([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dataToValidateDTO dataToValidateDTO) {
            object[] results = this.Invoke("validateSignature", new object[] {
                        dataToValidateDTO});
            return ((wsReportsDTO)(results[0]));
        }
    }
}
