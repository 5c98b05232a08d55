// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the ucr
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
    /// Proxy for the ucr service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgUcrSoap", Namespace="http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0")]
    public class GUcrWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGUcrWebServices
    {
        /// <summary>
        /// Header object that the SoapHeader attributes bind by the member name "Ticket". Renaming
        /// the property below would detach it from all four operations.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // Replacing the ticket affects every later call. Only the constructor sets
            // MustUnderstand, so a ticket assigned here keeps its own value.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// The url becomes the endpoint of every operation. The ticket may be null, in which case
        /// no header object is held.
        /// </summary>
        public GUcrWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // With mustUnderstand set, the service has to process the ticket header or reject the
            // call with a fault.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds and limits each synchronous call made through Invoke.
            // Passing -1 removes the limit, and a slow call that exceeds the value ends in a
            // WebException.
            Timeout = timeout;
        }

        /// <summary>
        /// The request is wrapped in a Ucetni-stav element of the xrg-ucr namespace. Because the
        /// header is InOut, a ticket header returned by the service replaces the one in Ticket.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0/Ucetni-stav", RequestElementName = "Ucetni-stav", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", ResponseElementName = "Ucetni-stavResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ucetni-stavResult")]
        public XmlNode UcetniStav(XmlNode requestXml)
        {
            // The first argument must equal the C# method name, because Invoke finds the
            // attributes above by that name.
            object[] results = this.Invoke("UcetniStav", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The hyphenated element name Datum-zauctovani is given explicitly because it cannot be a
        /// C# identifier.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0/Datum-zauctovani", RequestElementName = "Datum-zauctovani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", ResponseElementName = "Datum-zauctovaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Datum-zauctovaniResult")]
        public XmlNode DatumZauctovani(XmlNode requestXml)
        {
            object[] results = this.Invoke("DatumZauctovani", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0/Seznam-su-au", RequestElementName = "Seznam-su-au", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", ResponseElementName = "Seznam-su-auResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-su-auResult")]
        public XmlNode SeznamSuAu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamSuAu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The operation name Ws-info is the same across these proxies, but the SOAPAction and
        /// namespaces here are the xrg-ucr ones, so each call reaches only this service.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ucr/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // The cast assumes the reply's only part is an XML node, as the return attribute
            // declares.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
