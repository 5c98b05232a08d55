// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the sko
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
    /// Proxy for the sko service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgSkoSoap", Namespace="http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0")]
    public class GSkoWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGSkoWebServices
    {
        /// <summary>
        /// Header object sent with these calls. The SoapHeader attributes on the methods find it by
        /// the member name "Ticket", so the public property below must keep that exact name.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // A ticket assigned here is sent with every later call. It keeps whatever
            // MustUnderstand value it already has, because only the constructor sets that flag.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// This constructor takes no timeout, so Timeout keeps the base class default of 100 000
        /// ms.
        /// </summary>
        public GSkoWebServices3(string url, GSoapHeaderTicket ticket)
        {
            Url = url;
            m_oTicket = ticket;
            // Marking the header mustUnderstand obliges the service to process the ticket or
            // answer with a SOAP fault. A null ticket is still stored but is not touched here.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
        }

        /// <summary>
        /// The attributes fix the wire format. SoapDocumentMethod supplies the SOAPAction and the
        /// hyphenated request element Detail-skody, which differs from the C# method name. Because
        /// the header is InOut, a ticket header in the reply is read back into Ticket.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0/Detail-skody", RequestElementName = "Detail-skody", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", ResponseElementName = "Detail-skodyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-skodyResult")]
        public XmlNode DetailSkody(XmlNode requestXml)
        {
            // Invoke looks up this method's attributes by the name passed. The string must
            // therefore match the C# method name, not the hyphenated operation name.
            object[] results = this.Invoke("DetailSkody", new object[] { requestXml });
            // The wrapped reply carries a single part, the Detail-skodyResult element, which comes
            // back as the first array item.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0/Detail-materialu", RequestElementName = "Detail-materialu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", ResponseElementName = "Detail-materialuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-materialuResult")]
        public XmlNode DetailMaterialu(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailMaterialu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The direction is only In here, so the ticket is sent to end the session and no header
        /// from the reply is read back.
        /// </summary>
        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // The argument array is empty because the operation has no parameters. Since the
            // method is void, no result element is read.
            this.Invoke("EndSession", new object[0]);
        }
    }
}
