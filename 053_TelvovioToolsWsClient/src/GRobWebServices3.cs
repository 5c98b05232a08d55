// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the rob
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
    /// Proxy for the rob service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgRobSoap", Namespace="http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0")]
    public class GRobWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGRobWebServices
    {
        /// <summary>
        /// Maps five XmlNode-in, XmlNode-out operations of a fourth SOAP endpoint, plus a
        /// parameterless EndSession, onto Invoke calls that share one URL and one ticket. The
        /// constructor takes no timeout, so every request uses the base class default. Each data
        /// call sends the stored ticket and takes back any ticket the reply contains. EndSession
        /// sends the ticket only.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// This property is the header member named in every SoapHeader attribute of the class. A
        /// reply ticket assigned here is the one the next call sends.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Leaves Timeout at the WebClientProtocol default of 100000 ms. A caller needing a
        /// different limit sets Timeout on the instance afterwards.
        /// </summary>
        public GRobWebServices3(string url, GSoapHeaderTicket ticket)
        {
            Url = url;
            m_oTicket = ticket;
            // The null check lets the proxy be built without a ticket; the flag is set only on a
            // non-null ticket.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0/Detail-osoby", RequestElementName = "Detail-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", ResponseElementName = "Detail-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-osobyResult")]
        public XmlNode DetailOsoby(XmlNode requestXml)
        {
            // The string DetailOsoby must match the method name, or Invoke throws an
            // ArgumentException before anything is sent.
            object[] results = this.Invoke("DetailOsoby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0/Detail-osoby-rc", RequestElementName = "Detail-osoby-rc", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", ResponseElementName = "Detail-osoby-rcResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-osoby-rcResult")]
        public XmlNode DetailOsobyRc(XmlNode requestXml)
        {
            // Detail-osoby-rc is a separate wire operation from Detail-osoby, with its own action
            // and wrapper element, although both take the same XmlNode shape.
            object[] results = this.Invoke("DetailOsobyRc", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0/Detail-osoby-prjmdn", RequestElementName = "Detail-osoby-prjmdn", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", ResponseElementName = "Detail-osoby-prjmdnResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-osoby-prjmdnResult")]
        public XmlNode DetailOsobyPrjmdn(XmlNode requestXml)
        {
            // The SOAPAction sent here ends in /Detail-osoby-prjmdn, and the request wrapper is
            // the Detail-osoby-prjmdn element.
            object[] results = this.Invoke("DetailOsobyPrjmdn", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0/Najdi-osobu", RequestElementName = "Najdi-osobu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", ResponseElementName = "Najdi-osobuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Najdi-osobuResult")]
        public XmlNode NajdiOsobu(XmlNode requestXml)
        {
            // Najdi-osobu returns whatever node sits in Najdi-osobuResult. Any exception from
            // Invoke reaches the caller unhandled.
            object[] results = this.Invoke("NajdiOsobu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            // With no response element the cast yields null, so callers should expect a possible
            // null node rather than rely on one always being returned.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Without an explicit Direction this header is only sent, so a ticket returned by
        /// End-session does not change Ticket.
        /// </summary>
        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-rob/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // The empty array matches the method's lack of parameters, and the result array is
            // ignored because nothing is returned.
            this.Invoke("EndSession", new object[0]);
        }
    }
}
