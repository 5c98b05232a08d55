// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the pod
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
    /// Proxy for the pod service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgPodSoap", Namespace="http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0")]
    public class GPodWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGPodWebServices
    {
        /// <summary>
        /// Sends XML request documents to the pod SOAP endpoint and returns the XML it answers
        /// with. Address, timeout and ticket are fixed by the constructor. Each method hands its
        /// node to the inherited Invoke, which names the action and elements from the method's
        /// attributes, adds Ticket as a header, posts synchronously and returns results[0]. Any
        /// ticket header in a response is stored back into Ticket for the next call.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        public GPodWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // Only a non-null ticket given here is marked MustUnderstand, so the service has to
            // process it or reply with a fault.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0/Detail-el-podani", RequestElementName = "Detail-el-podani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0", ResponseElementName = "Detail-el-podaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-el-podaniResult")]
        public XmlNode DetailElPodani(XmlNode requestXml)
        {
            // Invoke finds this call's attributes by the C# method name in the string; the action
            // Detail-el-podani and both element names come from the attribute alone.
            object[] results = this.Invoke("DetailElPodani", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0/El-podani", RequestElementName = "El-podani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0", ResponseElementName = "El-podaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("El-podaniResult")]
        public XmlNode ElPodani(XmlNode requestXml)
        {
            // ElPodani and DetailElPodani are separate operations, El-podani and Detail-el-podani;
            // each blocks until its response or Timeout, and a fault arrives as SoapException.
            object[] results = this.Invoke("ElPodani", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-pod/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // Each proxy in this document has a WsInfo; this one sends Ws-info in the pod
            // namespace to this instance's Url.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
