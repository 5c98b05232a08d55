// Web reference client of the AIB sign web service (031's Sign.asmx, namespace http://www.ids2.example/):
// only the operation this part calls.
namespace Telvovio.Security.Service.AIBSignWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SignSoap", Namespace="http://www.ids2.example/")]
    public partial class Sign : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Sign() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ids2.example/GetCrl", RequestNamespace="http://www.ids2.example/", ResponseNamespace="http://www.ids2.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCrl(string CRLNameType, string CRLLocation) {
            // Invoke maps the object array onto the request elements by position, so the arguments
            // must stay in the same order as the method's parameters.
            object[] results = this.Invoke("GetCrl", new object[] {
                        CRLNameType,
                        CRLLocation});
            // The return element is base64Binary, which the SOAP client decodes into this byte
            // array. Callers get the bytes as the service sent them, with no parsing here. A SOAP
            // fault is thrown by Invoke before this cast.
            return ((byte[])(results[0]));
        }
    }
}
