// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the pou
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
    /// Proxy for the pou service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgPouSoap", Namespace="http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0")]
    public class GPouWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGPouWebServices
    {
        /// <summary>
        /// Wraps six operations of one SOAP service so that each takes a caller-built XmlNode,
        /// sends it inside a document/literal wrapper element together with the Ticket header, and
        /// returns the XmlNode the service sends back. The constructor fixes the endpoint URL, the
        /// ticket and the per-call timeout. Every later call reads the shared Ticket property to
        /// write the outgoing header. Because each header is declared InOut, a ticket header in the
        /// response is written back into that same property. The class keeps no other state, so its
        /// operations need no set order.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Every SoapHeader("Ticket") attribute below binds to this property by name: the framework
        /// reads it to build the outgoing header and assigns it when a ticket header comes back.
        /// Renaming it or making it non-public breaks that binding. The setter only stores the
        /// value and does not set MustUnderstand as the constructor does.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        public GPouWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // A null ticket is accepted without error. When a ticket is given, MustUnderstand
            // marks the header so that a SOAP receiver which cannot process it must return a fault
            // rather than ignore it.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds and applies to each request. For example, 30000 lets a
            // call wait 30 seconds, and Timeout.Infinite (-1) removes the limit.
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0/Detail-dokladu-rozpoctove-kryti", RequestElementName = "Detail-dokladu-rozpoctove-kryti", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", ResponseElementName = "Detail-dokladu-rozpoctove-krytiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-dokladu-rozpoctove-krytiResult")]
        public XmlNode DetailDokladuRozpoctoveKryti(XmlNode requestXml)
        {
            // Invoke looks up this method's SOAP attributes by the name string, so the string must
            // stay equal to the C# method name, not to the hyphenated element
            // Detail-dokladu-rozpoctove-kryti. The SOAPAction sent is the namespace followed by
            // /Detail-dokladu-rozpoctove-kryti.
            object[] results = this.Invoke("DetailDokladuRozpoctoveKryti", new object[] { requestXml });
            // Invoke puts the return value first in the array, followed by any out values, of
            // which there are none here. The cast passes a null through unchanged.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0/Detail-poukazu", RequestElementName = "Detail-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", ResponseElementName = "Detail-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-poukazuResult")]
        public XmlNode DetailPoukazu(XmlNode requestXml)
        {
            // In wrapped style the parameter name requestXml names the child element inside
            // Detail-poukazu, so renaming the parameter changes the message the service receives.
            object[] results = this.Invoke("DetailPoukazu", new object[] { requestXml });
            // The value comes from the Detail-poukazuResult element named in the return attribute,
            // so that name has to match what the service sends.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0/Ciselnik-zpusobu-uhrady", RequestElementName = "Ciselnik-zpusobu-uhrady", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", ResponseElementName = "Ciselnik-zpusobu-uhradyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ciselnik-zpusobu-uhradyResult")]
        public XmlNode CiselnikZpusobuUhrady(XmlNode requestXml)
        {
            object[] results = this.Invoke("CiselnikZpusobuUhrady", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0/Evidence-poukazu", RequestElementName = "Evidence-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", ResponseElementName = "Evidence-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-poukazuResult")]
        public XmlNode EvidencePoukazu(XmlNode requestXml)
        {
            // A SOAP fault or HTTP error raised inside Invoke reaches the caller as an exception,
            // because none of these methods catches anything.
            object[] results = this.Invoke("EvidencePoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0/Seznam-poukazu", RequestElementName = "Seznam-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", ResponseElementName = "Seznam-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-poukazuResult")]
        public XmlNode SeznamPoukazu(XmlNode requestXml)
        {
            // If Seznam-poukazuResponse carries a ticket header, it replaces the stored ticket
            // before this line returns, so the next call sends the updated ticket.
            object[] results = this.Invoke("SeznamPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pou/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // Ws-info uses the same ticket handling and SOAP settings as the other operations.
            // Only the action and the element names differ.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
