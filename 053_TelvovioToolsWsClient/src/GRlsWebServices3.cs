// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the rls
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
    /// Proxy for the rls service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgRlsSoap", Namespace="http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0")]
    public class GRlsWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGRlsWebServices
    {
        /// <summary>
        /// Gives typed access to four operations of a third SOAP endpoint, each taking and
        /// returning an XmlNode, plus an EndSession call that takes and returns nothing. The
        /// constructor sets only the URL and the ticket, so requests run under the base class's
        /// default timeout. The four data operations exchange the Ticket header in both directions.
        /// EndSession only sends it, so EndSession leaves the stored ticket unchanged.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Every operation reads this property when its request is built, EndSession included.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// This constructor takes no timeout, so WebClientProtocol's default of 100000 ms (100
        /// seconds) applies unless a caller sets Timeout afterwards.
        /// </summary>
        public GRlsWebServices3(string url, GSoapHeaderTicket ticket)
        {
            Url = url;
            m_oTicket = ticket;
            // Null is tolerated. Only a ticket supplied here gets the flag; one assigned later
            // through Ticket does not.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0/Detail-licence", RequestElementName = "Detail-licence", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", ResponseElementName = "Detail-licenceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-licenceResult")]
        public XmlNode DetailLicence(XmlNode requestXml)
        {
            // DetailLicence is the key Invoke uses to find this method's attributes, while the
            // wire name is Detail-licence. Both must stay as they are.
            object[] results = this.Invoke("DetailLicence", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0/Seznam-platnych-licenci", RequestElementName = "Seznam-platnych-licenci", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", ResponseElementName = "Seznam-platnych-licenciResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-platnych-licenciResult")]
        public XmlNode SeznamPlatnychLicenci(XmlNode requestXml)
        {
            // If the Seznam-platnych-licenci reply carries a ticket header, it overwrites Ticket
            // before results[0] is returned.
            object[] results = this.Invoke("SeznamPlatnychLicenci", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0/Absolvovani-zkousky", RequestElementName = "Absolvovani-zkousky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", ResponseElementName = "Absolvovani-zkouskyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Absolvovani-zkouskyResult")]
        public XmlNode AbsolvovaniZkousky(XmlNode requestXml)
        {
            // The request node is sent as given; this proxy does not check its content before
            // calling Invoke.
            object[] results = this.Invoke("AbsolvovaniZkousky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // The result is read from the Ws-infoResult element in the rls namespace.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The direction defaults to In here, so EndSession sends the ticket but does not take any
        /// ticket header from the reply.
        /// </summary>
        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rls/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // The empty argument array matches the parameterless signature and produces an empty
            // End-session wrapper element. The method has no return value, so the array Invoke
            // returns is discarded.
            this.Invoke("EndSession", new object[0]);
        }
    }
}
