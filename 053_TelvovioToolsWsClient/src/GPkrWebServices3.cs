// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the pkr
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
    /// Proxy for the pkr service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgPkrSoap", Namespace="http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0")]
    public class GPkrWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGPkrWebServices
    {
        /// <summary>
        /// Sends XML request documents to the pkr SOAP endpoint and returns the XML it answers
        /// with. The constructor fixes address, timeout and ticket, and every method after that
        /// goes through the inherited Invoke. Invoke takes the SOAP action and element names from
        /// the method's attributes, writes Ticket as a header, posts synchronously and yields the
        /// unwrapped result as results[0]. A ticket header in a response replaces Ticket for later
        /// calls on the same instance.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        public GPkrWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // The mustUnderstand flag is set only for the ticket given here, and only when it is
            // not null; a ticket assigned later through the setter is sent with its own flag.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds per call; an expired call ends in a WebException from
            // Invoke.
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0/Vloz-podklady-kalkulace", RequestElementName = "Vloz-podklady-kalkulace", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0", ResponseElementName = "Vloz-podklady-kalkulaceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vloz-podklady-kalkulaceResult")]
        public XmlNode VlozPodkladyKalkulace(XmlNode requestXml)
        {
            // The string must stay equal to the C# method name, because Invoke looks the
            // attributes up by it; the wire name Vloz-podklady-kalkulace comes only from the
            // attribute.
            object[] results = this.Invoke("VlozPodkladyKalkulace", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0/Podklady-kalkulace-end", RequestElementName = "Podklady-kalkulace-end", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0", ResponseElementName = "Podklady-kalkulace-endResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Podklady-kalkulace-endResult")]
        public XmlNode PodkladyKalkulaceEnd(XmlNode requestXml)
        {
            // The parameter name requestXml becomes the child element of Podklady-kalkulace-end,
            // so renaming it changes the request the service sees.
            object[] results = this.Invoke("PodkladyKalkulaceEnd", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pkr/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // A SOAP fault from the service is raised here as SoapException, so the cast below
            // only sees normal responses.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            // results has one entry, the content of Ws-infoResult, since no out parameters exist.
            return ((XmlNode)(results[0]));
        }
    }
}
