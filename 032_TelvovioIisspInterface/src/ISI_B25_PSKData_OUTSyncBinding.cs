/*
 * Declares the single synchronous operation of a ps-namespace binding; the bare literal style
 * makes the Messaging-namespace Envelope the body element itself.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Telvovio.Iissp.Interface
{
    // The EKIS side of the SAP-XI interface SI_B25_PSKData_OUTSync (namespace as its SP side's binding).
    [WebServiceBindingAttribute(Name = "SI_B25_PSKData_OUTSyncBinding", Namespace = "http://mfcr.cz/iissp/risre/ps")]
    public interface ISI_B25_PSKData_OUTSyncBinding
    {
        /// <summary>
        /// After the call, the caller's Envelope variable holds the reply, not the request.
        /// </summary>
        [WebMethodAttribute()]
        [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        void SI_B25_PSKData_OUTSync([XmlElement(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")] ref EnvelopeType Envelope);
    }
}
