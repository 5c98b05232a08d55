// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the eko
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
    /// Proxy for the eko service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgEkoSoap", Namespace="http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0")]
    public class GEkoWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGEkoWebServices
    {
        /// <summary>
        /// This one ticket is shared by all nine operations below. Each call sends it, and since
        /// the direction is InOut, a ticket header the service returns replaces it, so later calls
        /// reuse the returned ticket.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Url and timeout go straight to the base protocol, and timeout is in milliseconds. The
        /// ticket reference is kept as given, including null, so the caller still owns the object
        /// and sees any header written back into it.
        /// </summary>
        public GEkoWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // MustUnderstand is set only at construction. A ticket swapped in through the Ticket
            // setter is sent with whatever flag it carries.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Ekonomicke-parametry", RequestElementName = "Ekonomicke-parametry", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Ekonomicke-parametryResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ekonomicke-parametryResult")]
        public XmlNode EkonomickeParametry(XmlNode requestXml)
        {
            // The string passed to Invoke is the C# method name used to look up this method's
            // attributes. It is not the SOAP action or the wire element Ekonomicke-parametry, so
            // renaming the method without changing this string breaks the call at run time.
            object[] results = this.Invoke("EkonomickeParametry", new object[] { requestXml });
            // Invoke returns the return value first, followed by any out parameters. There are
            // none here, so index 0 is the only result.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Typy-ucetniho-pripadu", RequestElementName = "Typy-ucetniho-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Typy-ucetniho-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Typy-ucetniho-pripaduResult")]
        public XmlNode TypyUcetnihoPripadu(XmlNode requestXml)
        {
            // Because of the wrapped style, requestXml is written inside the Typy-ucetniho-pripadu
            // element. The caller builds the payload, and the proxy adds no checks of its own.
            object[] results = this.Invoke("TypyUcetnihoPripadu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Kategorie-ucetniho-pohybu", RequestElementName = "Kategorie-ucetniho-pohybu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Kategorie-ucetniho-pohybuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kategorie-ucetniho-pohybuResult")]
        public XmlNode KategorieUcetnihoPohybu(XmlNode requestXml)
        {
            // Each operation blocks the calling thread until the response arrives or Timeout
            // passes. An expired timeout surfaces from Invoke as a WebException, not as a null
            // result.
            object[] results = this.Invoke("KategorieUcetnihoPohybu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Prehled-kompetentu", RequestElementName = "Prehled-kompetentu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Prehled-kompetentuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-kompetentuResult")]
        public XmlNode PrehledKompetentu(XmlNode requestXml)
        {
            // A fault returned by the service is raised by Invoke as a SoapException, so callers
            // must catch it. The cast below only runs after a normal response.
            object[] results = this.Invoke("PrehledKompetentu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Kurzovni-listek", RequestElementName = "Kurzovni-listek", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Kurzovni-listekResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kurzovni-listekResult")]
        public XmlNode KurzovniListek(XmlNode requestXml)
        {
            // The SOAPAction sent with this call is the first argument of the SoapDocumentMethod
            // attribute above: the eko namespace followed by Kurzovni-listek.
            object[] results = this.Invoke("KurzovniListek", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Seznam-akci", RequestElementName = "Seznam-akci", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Seznam-akciResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-akciResult")]
        public XmlNode SeznamAkci(XmlNode requestXml)
        {
            // The response must arrive as Seznam-akciResponse in the eko namespace. Its child
            // Seznam-akciResult, named by the XmlElement on the return, becomes the returned node.
            object[] results = this.Invoke("SeznamAkci", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Prehled-knih-obecny", RequestElementName = "Prehled-knih-obecny", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Prehled-knih-obecnyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-knih-obecnyResult")]
        public XmlNode PrehledKnihObecny(XmlNode requestXml)
        {
            // To add an operation, copy this shape: the two attributes with the wire names, a
            // method whose name matches the Invoke string, and a cast of results[0].
            object[] results = this.Invoke("PrehledKnihObecny", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Platba-brana", RequestElementName = "Platba-brana", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Platba-branaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Platba-branaResult")]
        public XmlNode PlatbaBrana(XmlNode requestXml)
        {
            // PlatbaBrana and PlatbaBranaRozpis have identical signatures, but they send different
            // actions and elements. Each therefore needs its own method and its own Invoke string.
            object[] results = this.Invoke("PlatbaBrana", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Platba-brana-rozpis", RequestElementName = "Platba-brana-rozpis", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Platba-brana-rozpisResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Platba-brana-rozpisResult")]
        public XmlNode PlatbaBranaRozpis(XmlNode requestXml)
        {
            // The returned XmlNode is whatever the service put under Platba-brana-rozpisResult.
            // The proxy does not inspect it.
            object[] results = this.Invoke("PlatbaBranaRozpis", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-eko/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // This WsInfo uses the eko namespace in its action and elements. It therefore reaches
            // a different operation from the efa proxy's WsInfo, even though both use the wire
            // name Ws-info.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
