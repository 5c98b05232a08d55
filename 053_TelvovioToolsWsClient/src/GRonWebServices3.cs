// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the ron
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
    /// Proxy for the ron service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgRonSoap", Namespace="http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0")]
    public class GRonWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGRonWebServices
    {
        /// <summary>
        /// Maps seven document/literal operations of a fifth SOAP endpoint onto the base class
        /// Invoke. Each takes the caller's XmlNode, wraps it in the operation's hyphenated element
        /// in the service namespace and returns the node read from the matching Result element. The
        /// constructor fixes the URL, the ticket and the per-request timeout. Every operation sends
        /// the Ticket property as a header and, because the header is InOut, stores any ticket the
        /// reply carries. Calls therefore depend on each other only through that ticket.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The SOAP header machinery reads and writes this member by the name "Ticket" given in the
        /// attributes below, so its name and public accessors must stay.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// timeout is in milliseconds. For example, passing 60000 lets each call run for up to one
        /// minute before the base class aborts it with a timeout error.
        /// </summary>
        public GRonWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // MustUnderstand is set on the object the caller passed in, and only when it is not
            // null.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0/Detail-dodaciho-listu", RequestElementName = "Detail-dodaciho-listu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", ResponseElementName = "Detail-dodaciho-listuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-dodaciho-listuResult")]
        public XmlNode DetailDodacihoListu(XmlNode requestXml)
        {
            // Invoke looks up DetailDodacihoListu among this class's methods. The hyphenated
            // Detail-dodaciho-listu appears only on the wire.
            object[] results = this.Invoke("DetailDodacihoListu", new object[] { requestXml });
            // Index 0 holds the return value, and the cast to XmlNode passes a null through.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0/Edit-dodaci-list", RequestElementName = "Edit-dodaci-list", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", ResponseElementName = "Edit-dodaci-listResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-dodaci-listResult")]
        public XmlNode EditDodaciList(XmlNode requestXml)
        {
            // Edit-dodaci-list sends requestXml as the child element named after the parameter, so
            // renaming requestXml alters the request body.
            object[] results = this.Invoke("EditDodaciList", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0/Novy-dodaci-list", RequestElementName = "Novy-dodaci-list", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", ResponseElementName = "Novy-dodaci-listResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Novy-dodaci-listResult")]
        public XmlNode NovyDodaciList(XmlNode requestXml)
        {
            // Novy-dodaci-list follows the same path: request wrapped, ticket sent, reply ticket
            // stored, result node returned.
            object[] results = this.Invoke("NovyDodaciList", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0/Navazane-dodaci-listy", RequestElementName = "Navazane-dodaci-listy", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", ResponseElementName = "Navazane-dodaci-listyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Navazane-dodaci-listyResult")]
        public XmlNode NavazaneDodaciListy(XmlNode requestXml)
        {
            // Navazane-dodaci-listy is read back from Navazane-dodaci-listyResult. If the service
            // names that element differently, the result is not matched.
            object[] results = this.Invoke("NavazaneDodaciListy", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0/Prehled-operaci", RequestElementName = "Prehled-operaci", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", ResponseElementName = "Prehled-operaciResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-operaciResult")]
        public XmlNode PrehledOperaci(XmlNode requestXml)
        {
            // Each call is synchronous: this line blocks until the reply arrives or the timeout
            // set in the constructor expires.
            object[] results = this.Invoke("PrehledOperaci", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0/Odstranit-operaci", RequestElementName = "Odstranit-operaci", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", ResponseElementName = "Odstranit-operaciResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Odstranit-operaciResult")]
        public XmlNode OdstranitOperaci(XmlNode requestXml)
        {
            // A fault from Odstranit-operaci surfaces as an exception here. A ticket returned in
            // the reply is still stored only when a normal response is processed.
            object[] results = this.Invoke("OdstranitOperaci", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ron/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // Ws-info is qualified by the ron namespace, so its SOAPAction differs from the
            // Ws-info actions of the other endpoints.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
