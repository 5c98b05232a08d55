// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the ada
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
    /// Proxy for the ada service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgAdaSoap", Namespace="http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0")]
    public class GAdaWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGAdaWebServices
    {
        /// <summary>
        /// The ticket header sent with every operation below. Each SoapHeader attribute finds it
        /// through the member named "Ticket", so that property name must not change. Because every
        /// header is declared InOut, a ticket header returned by the service is written back
        /// through the setter.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The member the SoapHeader attributes bind to. The framework reads it when it serialises
        /// a request and assigns it when it reads a response header, so after any call this
        /// property holds the ticket as last exchanged with the service.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Configures the endpoint, ticket and timeout; all three must be in place before the first
        /// call. The timeout goes to the protocol's Timeout, which counts milliseconds, so 30000
        /// lets a call wait 30 seconds for the reply.
        /// </summary>
        public GAdaWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // Sets mustUnderstand on the header, so the service has to process the ticket or
            // answer with a SOAP fault. Only the ticket passed to the constructor gets this flag;
            // one assigned later through Ticket keeps whatever flag it already has. A null ticket
            // is stored as it is.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// Every operation follows one pattern. The SOAP action is the service namespace plus "/"
        /// and a hyphenated wire name, here Aktualizace-vecneho-profilu. The request wrapper
        /// carries that name, the reply wrapper adds "Response", and its "Result" child holds the
        /// returned node. Hyphens are not legal in C# identifiers, so the wire names appear only in
        /// the attributes.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0/Aktualizace-vecneho-profilu", RequestElementName = "Aktualizace-vecneho-profilu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", ResponseElementName = "Aktualizace-vecneho-profiluResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Aktualizace-vecneho-profiluResult")]
        public XmlNode AktualizaceVecnehoProfilu(XmlNode requestXml)
        {
            // Invoke takes the C# method name, not the wire name, and uses it to find this
            // method's attributes. Renaming the method without changing this string makes the call
            // fail at run time. A SOAP fault from the service comes back as an exception thrown
            // here.
            object[] results = this.Invoke("AktualizaceVecnehoProfilu", new object[] { requestXml });
            // Invoke returns the value first in its array. If that entry is null, the cast yields
            // null instead of throwing.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Aktualizace-institucionalniho-predpokladu. The caller's node is passed as the
        /// only parameter and is not altered by this method.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0/Aktualizace-institucionalniho-predpokladu", RequestElementName = "Aktualizace-institucionalniho-predpokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", ResponseElementName = "Aktualizace-institucionalniho-predpokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Aktualizace-institucionalniho-predpokladuResult")]
        public XmlNode AktualizaceInstitucionalnihoPredpokladu(XmlNode requestXml)
        {
            object[] results = this.Invoke("AktualizaceInstitucionalnihoPredpokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Seznam-planu. Invoke blocks the calling thread until the reply arrives or the
        /// timeout set in the constructor expires.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0/Seznam-planu", RequestElementName = "Seznam-planu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", ResponseElementName = "Seznam-planuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-planuResult")]
        public XmlNode SeznamPlanu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPlanu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Seznam-polozek-planu. The Invoke string must stay SeznamPolozekPlanu, matching
        /// the method name.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0/Seznam-polozek-planu", RequestElementName = "Seznam-polozek-planu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", ResponseElementName = "Seznam-polozek-planuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-polozek-planuResult")]
        public XmlNode SeznamPolozekPlanu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPolozekPlanu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Detail-polozky-planu. The ticket header travels both ways, as with every
        /// operation here.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0/Detail-polozky-planu", RequestElementName = "Detail-polozky-planu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", ResponseElementName = "Detail-polozky-planuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-polozky-planuResult")]
        public XmlNode DetailPolozkyPlanu(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailPolozkyPlanu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Ws-info. The adm service has an operation with the same names; only the
        /// service namespace in the action and wrapper elements tells the two apart.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ada/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
