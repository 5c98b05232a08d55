// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the kof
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
    /// Proxy for the kof service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgKofSoap", Namespace="http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0")]
    public class GKofWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGKofWebServices
    {
        /// <summary>
        /// Backing field for the ticket header. The SOAP framework reaches it only through the
        /// Ticket property, which every SoapHeader attribute below names.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Every SoapHeader attribute in this class names this property as the string "Ticket", so
        /// renaming it breaks header binding for all operations at once.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // A ticket assigned here keeps whatever MustUnderstand value it already has; only the
            // constructor forces that flag to true.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// The timeout goes to the inherited Timeout, which counts milliseconds, so 30000 lets each
        /// call wait thirty seconds. A null ticket is accepted, and the MustUnderstand step is then
        /// skipped.
        /// </summary>
        public GKofWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // MustUnderstand set to true obliges the service to fault rather than ignore the
            // header if it cannot process it. The null check lets a proxy be built before any
            // ticket exists.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Detail-faktury", RequestElementName = "Detail-faktury", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Detail-fakturyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-fakturyResult")]
        public XmlNode DetailFaktury(XmlNode requestXml)
        {
            // The string passed to Invoke must equal this method's C# name, because the framework
            // looks that name up on this class to read its attributes. The action sent on the wire
            // is still the attribute's Detail-faktury, not DetailFaktury.
            object[] results = this.Invoke("DetailFaktury", new object[] { requestXml });
            // results[0] holds the deserialized Detail-fakturyResult element. A SOAP fault makes
            // Invoke throw before this line, and a null result passes through the cast unchanged.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Faktury-navazane-na-smlouvu", RequestElementName = "Faktury-navazane-na-smlouvu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Faktury-navazane-na-smlouvuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Faktury-navazane-na-smlouvuResult")]
        public XmlNode FakturyNavazaneNaSmlouvu(XmlNode requestXml)
        {
            // In wrapped literal style, requestXml travels as a child element named requestXml
            // inside Faktury-navazane-na-smlouvu. Because the header is InOut, Ticket goes out
            // with the request and can be replaced from the reply's header.
            object[] results = this.Invoke("FakturyNavazaneNaSmlouvu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Evidence-faktury", RequestElementName = "Evidence-faktury", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Evidence-fakturyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-fakturyResult")]
        public XmlNode EvidenceFaktury(XmlNode requestXml)
        {
            // "EvidenceFaktury" selects this method's attributes, whose Evidence-faktury element
            // names shape both the request wrapper and the response wrapper.
            object[] results = this.Invoke("EvidenceFaktury", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Evidence-faktury2", RequestElementName = "Evidence-faktury2", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Evidence-faktury2Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-faktury2Result")]
        public XmlNode EvidenceFaktury2(XmlNode requestXml)
        {
            // Evidence-faktury2 is its own operation with its own action and elements ending in 2.
            // It shares nothing with EvidenceFaktury except the ticket header.
            object[] results = this.Invoke("EvidenceFaktury2", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Evidence-mymight", RequestElementName = "Evidence-mymight", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Evidence-mymightResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-mymightResult")]
        public XmlNode EvidenceMymight(XmlNode requestXml)
        {
            // The C# name drops the hyphen of Evidence-mymight. Invoke needs the C# form, while
            // the attribute keeps the hyphenated form for the wire.
            object[] results = this.Invoke("EvidenceMymight", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Evidence-projektu", RequestElementName = "Evidence-projektu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Evidence-projektuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-projektuResult")]
        public XmlNode EvidenceProjektu(XmlNode requestXml)
        {
            // Evidence-projektu follows the same request, ticket and result path as the calls
            // above.
            object[] results = this.Invoke("EvidenceProjektu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Polozka-vp", RequestElementName = "Polozka-vp", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Polozka-vpResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Polozka-vpResult")]
        public XmlNode PolozkaVp(XmlNode requestXml)
        {
            // Polozka-vp becomes PolozkaVp here; only the attribute string has to match the
            // service's operation name.
            object[] results = this.Invoke("PolozkaVp", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Radek-likvidace", RequestElementName = "Radek-likvidace", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Radek-likvidaceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Radek-likvidaceResult")]
        public XmlNode RadekLikvidace(XmlNode requestXml)
        {
            // Radek-likvidace is invoked by its C# name RadekLikvidace, with requestXml as the
            // only wrapped argument.
            object[] results = this.Invoke("RadekLikvidace", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Seznam-faktur", RequestElementName = "Seznam-faktur", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Seznam-fakturResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-fakturResult")]
        public XmlNode SeznamFaktur(XmlNode requestXml)
        {
            // Seznam-faktur returns its answer in the Seznam-fakturResult element, which the
            // return attribute binds to results[0].
            object[] results = this.Invoke("SeznamFaktur", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Seznam-plateb", RequestElementName = "Seznam-plateb", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Seznam-platebResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-platebResult")]
        public XmlNode SeznamPlateb(XmlNode requestXml)
        {
            // Seznam-plateb follows the same InOut ticket path, so a ticket the service returns
            // here is used by the next call on this proxy.
            object[] results = this.Invoke("SeznamPlateb", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // EndSession's SoapHeader attribute leaves the direction at its default of In, so the
            // ticket is sent but never replaced from the reply. The empty array matches the method
            // having no parameters, and with a void return no result is read.
            this.Invoke("EndSession", new object[0]);
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kof/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // Unlike EndSession, WsInfo uses the InOut ticket and exchanges XML like the data
            // operations, with its answer taken from Ws-infoResult.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
