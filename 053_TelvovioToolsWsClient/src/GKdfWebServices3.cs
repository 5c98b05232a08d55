// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the kdf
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
    /// Proxy for the kdf service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgKdfSoap", Namespace="http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0")]
    public class GKdfWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGKdfWebServices
    {
        /// <summary>
        /// The ticket header for every operation in this proxy, reached through the Ticket property
        /// named in the attributes.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The InOut operations assign the response's ticket header back here. EndSession does not,
        /// because its header is In only.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Binds the endpoint and the per-call timeout in milliseconds. The ticket may be null.
        /// </summary>
        public GKdfWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // MustUnderstand makes the service fault if it cannot process the ticket. Only the
            // constructor's ticket gets the flag.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// Detail-dokladu-rozpoctove-kryti operation. This is the longest wire name here, and the
        /// SOAPAction and both wrapper names must spell it the same way.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Detail-dokladu-rozpoctove-kryti", RequestElementName = "Detail-dokladu-rozpoctove-kryti", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Detail-dokladu-rozpoctove-krytiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-dokladu-rozpoctove-krytiResult")]
        public XmlNode DetailDokladuRozpoctoveKryti(XmlNode requestXml)
        {
            // Invoke looks the operation up by this C# name, not by the hyphenated wire name.
            object[] results = this.Invoke("DetailDokladuRozpoctoveKryti", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-faktury operation. Detail-faktury3 and Detail-faktury4 below are separate
        /// operations with their own wire names, not overloads.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Detail-faktury", RequestElementName = "Detail-faktury", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Detail-fakturyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-fakturyResult")]
        public XmlNode DetailFaktury(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailFaktury", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-faktury3 operation. The digit is part of the element name and of the SOAPAction.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Detail-faktury3", RequestElementName = "Detail-faktury3", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Detail-faktury3Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-faktury3Result")]
        public XmlNode DetailFaktury3(XmlNode requestXml)
        {
            // The string must match DetailFaktury3, digit included, or Invoke finds no such
            // method.
            object[] results = this.Invoke("DetailFaktury3", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-faktury4 operation, with the same layout and its own result element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Detail-faktury4", RequestElementName = "Detail-faktury4", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Detail-faktury4Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-faktury4Result")]
        public XmlNode DetailFaktury4(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailFaktury4", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-objednavky operation. The request node is sent inside the wrapper unchanged.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Detail-objednavky", RequestElementName = "Detail-objednavky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Detail-objednavkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-objednavkyResult")]
        public XmlNode DetailObjednavky(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailObjednavky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-smlouvy operation. It returns the raw node from Detail-smlouvyResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Detail-smlouvy", RequestElementName = "Detail-smlouvy", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Detail-smlouvyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-smlouvyResult")]
        public XmlNode DetailSmlouvy(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailSmlouvy", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Evidence-faktury operation. Evidence-faktury2 below is a distinct operation.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Evidence-faktury", RequestElementName = "Evidence-faktury", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Evidence-fakturyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-fakturyResult")]
        public XmlNode EvidenceFaktury(XmlNode requestXml)
        {
            object[] results = this.Invoke("EvidenceFaktury", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Evidence-faktury2 operation. The trailing digit separates it on the wire from
        /// Evidence-faktury.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Evidence-faktury2", RequestElementName = "Evidence-faktury2", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Evidence-faktury2Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-faktury2Result")]
        public XmlNode EvidenceFaktury2(XmlNode requestXml)
        {
            object[] results = this.Invoke("EvidenceFaktury2", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Prehled-knih operation, with the same wrapped layout and ticket handling.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Prehled-knih", RequestElementName = "Prehled-knih", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Prehled-knihResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-knihResult")]
        public XmlNode PrehledKnih(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledKnih", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Seznam-faktur operation. Its result element is Seznam-fakturResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Seznam-faktur", RequestElementName = "Seznam-faktur", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Seznam-fakturResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-fakturResult")]
        public XmlNode SeznamFaktur(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamFaktur", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Unlike every other operation here, the header has the default In direction. The ticket
        /// is sent, but it is not replaced from the response. No return element is mapped.
        /// </summary>
        [SoapHeader("Ticket")]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/End-session", RequestElementName = "End-session", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "End-sessionResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndSession()
        {
            // The argument array is empty because End-session carries no body parameters. No
            // result is read from what Invoke returns.
            this.Invoke("EndSession", new object[0]);
        }

        /// <summary>
        /// Ws-info in the xrg-kdf namespace. Each proxy's Ws-info reaches its own service.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-kdf/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // The name string must match WsInfo. The raw result node goes straight back to the
            // caller.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
