// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the sah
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
    /// Proxy for the sah service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgSahSoap", Namespace="http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0")]
    public class GSahWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGSahWebServices
    {
        /// <summary>
        /// Wraps six operations of a sixth SOAP endpoint, each passing an XmlNode to the base class
        /// Invoke and returning the node from the operation's Result element, plus an EndSession
        /// call. Four of the operations differ only by a numeric suffix on their action and element
        /// names, so each has its own wire identity. The constructor sets the URL and the ticket
        /// but no timeout, so the base class default applies. The data calls exchange the Ticket
        /// header both ways. EndSession only sends it.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Bound to the SoapHeader attributes by name. The framework reads it for every request and
        /// assigns it from any InOut reply header.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// No timeout argument is taken, so requests keep the 100000 ms default of
        /// WebClientProtocol unless Timeout is set later.
        /// </summary>
        public GSahWebServices3(string url, GSoapHeaderTicket ticket)
        {
            Url = url;
            m_oTicket = ticket;
            // Skipped for a null ticket, so the proxy can be created without one. A ticket
            // assigned later through Ticket keeps whatever MustUnderstand value it already had.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0/Aktivace-aplikace", RequestElementName = "Aktivace-aplikace", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", ResponseElementName = "Aktivace-aplikaceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Aktivace-aplikaceResult")]
        public XmlNode AktivaceAplikace(XmlNode requestXml)
        {
            // AktivaceAplikace must match this method's C# name for Invoke to find the
            // Aktivace-aplikace action and elements.
            object[] results = this.Invoke("AktivaceAplikace", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0/Aktivace-aplikace2", RequestElementName = "Aktivace-aplikace2", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", ResponseElementName = "Aktivace-aplikace2Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Aktivace-aplikace2Result")]
        public XmlNode AktivaceAplikace2(XmlNode requestXml)
        {
            // The suffix 2 appears in the action, the request wrapper and the Result element
            // alike. Calling AktivaceAplikace2 never reaches Aktivace-aplikace.
            object[] results = this.Invoke("AktivaceAplikace2", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0/Aktivace-aplikace3", RequestElementName = "Aktivace-aplikace3", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", ResponseElementName = "Aktivace-aplikace3Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Aktivace-aplikace3Result")]
        public XmlNode AktivaceAplikace3(XmlNode requestXml)
        {
            // The name string AktivaceAplikace3 selects this method's attributes; passing another
            // method's string would send that operation instead.
            object[] results = this.Invoke("AktivaceAplikace3", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0/Aktivace-aplikace4", RequestElementName = "Aktivace-aplikace4", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", ResponseElementName = "Aktivace-aplikace4Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Aktivace-aplikace4Result")]
        public XmlNode AktivaceAplikace4(XmlNode requestXml)
        {
            // The Aktivace-aplikace4 reply is read from Aktivace-aplikace4Result, and any ticket
            // header in it replaces Ticket.
            object[] results = this.Invoke("AktivaceAplikace4", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0/Info-licence", RequestElementName = "Info-licence", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", ResponseElementName = "Info-licenceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Info-licenceResult")]
        public XmlNode InfoLicence(XmlNode requestXml)
        {
            // For Info-licence the request node is sent unchanged under the parameter name
            // requestXml inside the wrapper.
            object[] results = this.Invoke("InfoLicence", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            // Only one value comes back, at index 0, since WsInfo has no out parameters.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The default In direction means the ticket goes out with End-session but is not replaced
        /// from the reply.
        /// </summary>
        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sah/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // An empty argument array matches the parameterless signature, and the returned array
            // is discarded because the method is void.
            this.Invoke("EndSession", new object[0]);
        }
    }
}
