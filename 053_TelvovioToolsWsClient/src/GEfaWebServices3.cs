// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the efa
// service's operations, each one document/literal wrapped SOAP call with the ticket header.
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
    /// <summary>
    /// Proxy for the efa service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgEfaSoap", Namespace="http://www.telvovio.cz/ws/xrg-efa/v_1.0.0.0")]
    public class GEfaWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGEfaWebServices
    {
        /// <summary>
        /// Holds the header object that every SoapHeader("Ticket") attribute below binds to through
        /// the public Ticket property. The same instance is sent on each call, and because the
        /// direction is InOut, a ticket header in the response is written back into it.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Url, ticket and timeout are all stored before any call can be made. Timeout is in
        /// milliseconds, as WebClientProtocol.Timeout takes it, and a null ticket is stored as it
        /// is.
        /// </summary>
        public GEfaWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // The flag is forced only here, so a ticket assigned later through the Ticket setter
            // keeps whatever MustUnderstand value it already has. With the flag true, the
            // receiving SOAP stack must process the header or return a fault.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-efa/v_1.0.0.0/Nova-faktura", RequestElementName = "Nova-faktura", RequestNamespace = "http://www.telvovio.cz/ws/xrg-efa/v_1.0.0.0", ResponseElementName = "Nova-fakturaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-efa/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void NovaFaktura(string eInvoice, string digitalSignature)
        {
            // Invoke finds this method's serialization metadata by the string "NovaFaktura", so
            // the string must match the C# method name, not the wire name Nova-faktura. With the
            // wrapped style, both strings go out as child elements of Nova-faktura, and nothing is
            // read back because the method is void.
            this.Invoke("NovaFaktura", new object[] { eInvoice, digitalSignature });
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-efa/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-efa/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-efa/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // results[0] is the return value, read from the Ws-infoResult element into an XmlNode.
            // A fault from the service is raised by Invoke as a SoapException, so no fault
            // document ever comes back through here.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
