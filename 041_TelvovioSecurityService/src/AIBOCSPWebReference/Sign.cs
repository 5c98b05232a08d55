// Web reference client of the AIB sign web service (031's Sign.asmx, namespace http://www.ids2.example/):
// only the operation this part calls.
namespace Telvovio.Security.Service.AIBOCSPWebReference {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ids2.example/GetOcspRequestV2", RequestNamespace="http://www.ids2.example/", ResponseNamespace="http://www.ids2.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GOCSPData GetOcspRequestV2([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] certificateBytes, string[] cacertSetInBase64, string[] customOcspUrlS) {
            // Invoke looks up this method by the name given, so the string must match the method's
            // own name. It serializes the arguments by position, so their order must match the
            // parameter list. A SOAP fault from the service comes back as a thrown SoapException
            // rather than as a result.
            object[] results = this.Invoke("GetOcspRequestV2", new object[] {
                        certificateBytes,
                        cacertSetInBase64,
                        customOcspUrlS});
            // The first element holds the deserialized return value. If the response carries no
            // result, this is null, so callers must check it before reading the status codes or
            // ErrorText.
            return ((GOCSPData)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ids2.example/")]
    public partial class GOCSPData {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bytesResponse;
        
        /// <remarks/>
        public int responsestatus;
        
        /// <remarks/>
        public int ocspstatus;
        
        /// <remarks/>
        public string ErrorText;
    }
}
