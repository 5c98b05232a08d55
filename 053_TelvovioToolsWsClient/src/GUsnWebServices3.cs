// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the usn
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
    /// Proxy for the usn service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgUsnSoap", Namespace="http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0")]
    public class GUsnWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGUsnWebServices
    {
        /// <summary>
        /// Ticket header held for every call. The SoapHeader attributes reach it through the
        /// property named Ticket.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// The timeout argument is in milliseconds and is copied into the base class's Timeout for
        /// each call.
        /// </summary>
        public GUsnWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // A non-null ticket is flagged mustUnderstand, so the service must handle it or return
            // a fault. A ticket set later through the property is not flagged.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// This is a document/literal call wrapped in Vysledek-hlasovani. Because the header is
        /// InOut, a ticket in the reply is written back into Ticket and sent with the next call.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0/Vysledek-hlasovani", RequestElementName = "Vysledek-hlasovani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0", ResponseElementName = "Vysledek-hlasovaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vysledek-hlasovaniResult")]
        public XmlNode VysledekHlasovani(XmlNode requestXml)
        {
            // The string passed to Invoke must match the C# method name, since Invoke uses it to
            // find these attributes. The single result part is then cast to a node.
            object[] results = this.Invoke("VysledekHlasovani", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The operation has the same shape as in the other proxies, but it uses the xrg-usn
        /// SOAPAction and namespace.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The header direction defaults to In, so the ticket is sent to close the session and the
        /// reply's header is not read back.
        /// </summary>
        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-usn/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // No parameters are sent and no result is read, because the method is void.
            this.Invoke("EndSession", new object[0]);
        }
    }
}
