// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the fuc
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
    /// Proxy for the fuc service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgFucSoap", Namespace="http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0")]
    public class GFucWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGFucWebServices
    {
        /// <summary>
        /// The ticket header that every operation sends. The SoapHeader attributes below reach it
        /// through the Ticket property, which is named in each attribute, and not through this
        /// field.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Every operation except none here declares this header InOut. So when a response carries
        /// a ticket header, the framework writes it back through this setter. After a call, the
        /// property may hold a different object from the one given to the constructor, and that
        /// object is the one sent with the next call.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Binds the proxy to one endpoint for its whole life. The timeout goes to the base
        /// protocol's Timeout in milliseconds, so 30000 allows thirty seconds per call.
        /// </summary>
        public GFucWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // MustUnderstand obliges the receiver to process the ticket header or answer with a
            // fault. Only the ticket passed here gets the flag. A ticket set later through the
            // setter, or received in a response, keeps whatever flag it already has. A null ticket
            // is accepted and simply not flagged.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// Document/literal wrapped style. requestXml travels inside an Ucetni-pripad element in
        /// the service namespace. The SOAPAction is that namespace plus "/" and the element name.
        /// The response wrapper must be Ucetni-pripadResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Ucetni-pripad", RequestElementName = "Ucetni-pripad", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Ucetni-pripadResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ucetni-pripadResult")]
        public XmlNode UcetniPripad(XmlNode requestXml)
        {
            // Invoke finds this operation's metadata by the C# method name, so this string must
            // equal the method name exactly. The hyphenated wire names come only from the
            // attributes above. Renaming the method without this string breaks the call at run
            // time, not at compile time.
            object[] results = this.Invoke("UcetniPripad", new object[] { requestXml });
            // results[0] holds the deserialized content of Ucetni-pripadResult. A null there
            // passes through the cast unchanged. A SOAP fault from the service is raised as an
            // exception by Invoke, before this line runs.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Same wrapped pattern as the first operation. Only the element names and the SOAPAction
        /// differ, and all of them must match the service contract letter for letter, including
        /// hyphens and case.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Detail-ucetniho-pripadu", RequestElementName = "Detail-ucetniho-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Detail-ucetniho-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-ucetniho-pripaduResult")]
        public XmlNode DetailUcetnihoPripadu(XmlNode requestXml)
        {
            // The string matches the method name. The wire element is Detail-ucetniho-pripadu.
            object[] results = this.Invoke("DetailUcetnihoPripadu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Ucetni-pohyb operation. The ticket goes out with the request and is read back from the
        /// response.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Ucetni-pohyb", RequestElementName = "Ucetni-pohyb", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Ucetni-pohybResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ucetni-pohybResult")]
        public XmlNode UcetniPohyb(XmlNode requestXml)
        {
            // The Invoke name must stay equal to UcetniPohyb.
            object[] results = this.Invoke("UcetniPohyb", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-ucetniho-pohybu operation. Its result element is Detail-ucetniho-pohybuResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Detail-ucetniho-pohybu", RequestElementName = "Detail-ucetniho-pohybu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Detail-ucetniho-pohybuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-ucetniho-pohybuResult")]
        public XmlNode DetailUcetnihoPohybu(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailUcetnihoPohybu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Platba operation. The shortest wire name here, with the same wrapped layout.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Platba", RequestElementName = "Platba", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "PlatbaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("PlatbaResult")]
        public XmlNode Platba(XmlNode requestXml)
        {
            object[] results = this.Invoke("Platba", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-platby operation. Its result element is Detail-platbyResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Detail-platby", RequestElementName = "Detail-platby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Detail-platbyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-platbyResult")]
        public XmlNode DetailPlatby(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailPlatby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Storno-ucetniho-pohybu operation. Like the others, it returns the raw result node for
        /// the caller to read.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Storno-ucetniho-pohybu", RequestElementName = "Storno-ucetniho-pohybu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Storno-ucetniho-pohybuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Storno-ucetniho-pohybuResult")]
        public XmlNode StornoUcetnihoPohybu(XmlNode requestXml)
        {
            object[] results = this.Invoke("StornoUcetnihoPohybu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Ulozeni-zapisu operation. The request node is sent as given; the proxy does not inspect
        /// it.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Ulozeni-zapisu", RequestElementName = "Ulozeni-zapisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Ulozeni-zapisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ulozeni-zapisuResult")]
        public XmlNode UlozeniZapisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("UlozeniZapisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Ws-info shares its element name with the other proxies, but the namespace here is
        /// xrg-fuc, so the call reaches this service's operation.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fuc/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // The result node comes back unparsed. The caller reads whatever Ws-infoResult holds.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
