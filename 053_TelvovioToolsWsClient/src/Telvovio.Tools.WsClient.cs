/*
 * A SOAP client that sends XML request documents to four document/literal operations at a single
 * service URL and returns each XML reply. The constructor fixes the endpoint, the ticket header
 * and the timeout. Each operation then goes through the base class's Invoke, which wraps the
 * request node in the operation's request element and carries the ticket both ways as a SOAP
 * header. Because the header is bound to the Ticket member, every call on an instance reads, and
 * may replace, the same shared ticket.
 */
namespace Telvovio.Tools.WsClient {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServicesXrgEvzSoap", Namespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0")]
    public class GEvzWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGEvzWebServices {
        /// <summary>
        /// Backing store for the header; the SoapHeader attributes below name the Ticket property,
        /// so serialization goes through it.
        /// </summary>
        private Telvovio.General.WebService.GSoapHeaderTicket m_oTicket;
        public Telvovio.General.WebService.GSoapHeaderTicket Ticket
        {
            get
            {
                return m_oTicket;
            }
            set
            {
                m_oTicket = value;
            }
        }

        /// <summary>
        /// timeout goes to the base Timeout, which counts milliseconds, so 30000 allows thirty
        /// seconds per call.
        /// </summary>
        public GEvzWebServices3(string url, Telvovio.General.WebService.GSoapHeaderTicket ticket, int timeout)
        {
            base.Url = url;
            m_oTicket = ticket;
            // A null ticket is kept as is; MustUnderstand is only set on a ticket that was
            // supplied.
            if (m_oTicket != null)
            {
                // Marks the header so the receiving service must process it rather than ignore it.
                m_oTicket.MustUnderstand = true;
            }
            base.Timeout = timeout;
        }


        /// <summary>
        /// InOut sends the current Ticket with the request and lets a ticket header returned in the
        /// response be written back into Ticket for later calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Aktualizace-blokaceResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ws/xrg-evz/v_1.0.0.0/Aktualizace-blokace", RequestElementName="Aktualizace-blokace", RequestNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", ResponseElementName="Aktualizace-blokaceResponse", ResponseNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode AktualizaceBlokace(System.Xml.XmlNode requestXml) {
            // Invoke finds the SOAP settings by this method name, so the string must match the C#
            // method name exactly; the reply's single wrapped result is element 0.
            return ((System.Xml.XmlNode)(this.Invoke("AktualizaceBlokace", new object[] {
                        requestXml})[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Akvizicni-zamerResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ws/xrg-evz/v_1.0.0.0/Akvizicni-zamer", RequestElementName="Akvizicni-zamer", RequestNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", ResponseElementName="Akvizicni-zamerResponse", ResponseNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode AkvizicniZamer(System.Xml.XmlNode requestXml) {
            // Same pattern: the first return value is the Akvizicni-zamerResult element, cast to
            // XmlNode.
            return ((System.Xml.XmlNode)(this.Invoke("AkvizicniZamer", new object[] {
                        requestXml})[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Vyhodnoceni-etenderResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ws/xrg-evz/v_1.0.0.0/Vyhodnoceni-etender", RequestElementName="Vyhodnoceni-etender", RequestNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", ResponseElementName="Vyhodnoceni-etenderResponse", ResponseNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode VyhodnoceniEtender(System.Xml.XmlNode requestXml) {
            // Renaming this method without changing the string would make Invoke fail to find its
            // settings.
            return ((System.Xml.XmlNode)(this.Invoke("VyhodnoceniEtender", new object[] {
                        requestXml})[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("Ws-infoResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ws/xrg-evz/v_1.0.0.0/Ws-info", RequestElementName="Ws-info", RequestNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", ResponseElementName="Ws-infoResponse", ResponseNamespace="http://www.vendor.example/ws/xrg-evz/v_1.0.0.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml) {
            // Sent with the same ticket header as the other operations; the result comes from the
            // Ws-infoResult element.
            return ((System.Xml.XmlNode)(this.Invoke("WsInfo", new object[] {
                        requestXml})[0]));
        }
    }
}
