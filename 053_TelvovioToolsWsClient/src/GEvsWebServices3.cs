// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the evs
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
    /// Proxy for the evs service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgEvsSoap", Namespace="http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0")]
    public class GEvsWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGEvsWebServices
    {
        /// <summary>
        /// Holds the ticket that every evs operation sends as a SOAP header. Because the header
        /// direction is InOut, a reply that carries the header writes its ticket back here, so
        /// later calls on the same instance send whatever the last reply returned.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Every SoapHeader attribute in this class names this member by the string "Ticket", and
        /// the framework requires it to be a public field or property. Renaming or hiding it breaks
        /// header binding for all twelve operations at once.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            // After a call whose reply carried the header, this returns the object the framework
            // wrote back, which need not be the instance passed to the constructor.
            get { return m_oTicket; }
            // Unlike the constructor, the setter leaves MustUnderstand as the assigned ticket
            // already has it. Assigning null makes the following calls go out without a ticket
            // header.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Performs no checks: url and timeout go straight to the base protocol. A null ticket
        /// gives a working proxy that sends no header until Ticket is set.
        /// </summary>
        public GEvsWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            // Every Invoke posts to this address. The namespace in the WebServiceBinding attribute
            // only qualifies element names and SOAPAction values; it does not choose the endpoint.
            Url = url;
            m_oTicket = ticket;
            // With mustUnderstand set, the service must process the ticket header or answer with a
            // fault, so the ticket cannot be silently ignored. The null check is what allows a
            // proxy without a ticket.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds and bounds each synchronous call. For example, 30000 lets
            // a call wait 30 seconds before it fails, and -1 removes the limit.
            Timeout = timeout;
        }

        /// <summary>
        /// The body is a Prehled-kurzu-k-vykonani element in the evs namespace wrapping the
        /// argument. SOAPAction is that namespace followed by "/Prehled-kurzu-k-vykonani". The
        /// reply's Prehled-kurzu-k-vykonaniResponse element must hold a
        /// Prehled-kurzu-k-vykonaniResult child, which becomes the return value.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Prehled-kurzu-k-vykonani", RequestElementName = "Prehled-kurzu-k-vykonani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Prehled-kurzu-k-vykonaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-kurzu-k-vykonaniResult")]
        public XmlNode PrehledKurzuKVykonani(XmlNode requestXml)
        {
            // The string must equal this C# method's name, not the hyphenated wire name. Invoke
            // looks the method up on the proxy's type by that name to read the attributes above,
            // so a mismatch makes the call fail before anything is sent.
            object[] results = this.Invoke("PrehledKurzuKVykonani", new object[] { requestXml });
            // With no out or ref parameters, the return value is the only entry and sits at index
            // 0. A null entry casts to null without throwing.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Inside the Prehled-testu-k-prihlaseni wrapper, the argument is written as an element
        /// named requestXml. That name comes from the parameter, because no XmlElement attribute
        /// renames it, so renaming the parameter changes the message the service receives.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Prehled-testu-k-prihlaseni", RequestElementName = "Prehled-testu-k-prihlaseni", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Prehled-testu-k-prihlaseniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-testu-k-prihlaseniResult")]
        public XmlNode PrehledTestuKPrihlaseni(XmlNode requestXml)
        {
            // Invoke blocks the calling thread until the reply arrives or Timeout expires. A SOAP
            // fault from the service is thrown from here as a SoapException.
            object[] results = this.Invoke("PrehledTestuKPrihlaseni", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sent as Prihlasit-k-testu, with SOAPAction ending in "/Prihlasit-k-testu". As with every
        /// operation here, a ticket returned in this reply replaces the one the next call sends.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Prihlasit-k-testu", RequestElementName = "Prihlasit-k-testu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Prihlasit-k-testuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prihlasit-k-testuResult")]
        public XmlNode PrihlasitKTestu(XmlNode requestXml)
        {
            // Transport failures, such as an unreachable url or an HTTP error that is not a SOAP
            // fault, surface from Invoke as a WebException rather than a SoapException.
            object[] results = this.Invoke("PrihlasitKTestu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The C# name drops the hyphens of Prehled-testu-k-vykonani; only the attributes carry the
        /// wire name. The reply is read from Prehled-testu-k-vykonaniResponse, taking its
        /// Prehled-testu-k-vykonaniResult child.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Prehled-testu-k-vykonani", RequestElementName = "Prehled-testu-k-vykonani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Prehled-testu-k-vykonaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-testu-k-vykonaniResult")]
        public XmlNode PrehledTestuKVykonani(XmlNode requestXml)
        {
            // Passing the hyphenated "Prehled-testu-k-vykonani" here would match no method of this
            // class; only "PrehledTestuKVykonani" finds the attributes above.
            object[] results = this.Invoke("PrehledTestuKVykonani", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The request wrapper is Souhrnne-vysledky-testu and the reply wrapper is
        /// Souhrnne-vysledky-testuResponse. Only the Souhrnne-vysledky-testuResult child is
        /// returned; the surrounding Response element is consumed by the proxy.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Souhrnne-vysledky-testu", RequestElementName = "Souhrnne-vysledky-testu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Souhrnne-vysledky-testuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Souhrnne-vysledky-testuResult")]
        public XmlNode SouhrnneVysledkyTestu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SouhrnneVysledkyTestu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Maps to Souhrnne-vysledky-ucastniku on the wire. Request and response namespaces are
        /// both the evs namespace, so the reply's Response element is expected in that namespace as
        /// well.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Souhrnne-vysledky-ucastniku", RequestElementName = "Souhrnne-vysledky-ucastniku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Souhrnne-vysledky-ucastnikuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Souhrnne-vysledky-ucastnikuResult")]
        public XmlNode SouhrnneVysledkyUcastniku(XmlNode requestXml)
        {
            object[] results = this.Invoke("SouhrnneVysledkyUcastniku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sent as Prehled-ucastniku-testu. Because Use is Literal, the argument node is written
        /// into the wrapper as plain XML, without SOAP encoding attributes.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Prehled-ucastniku-testu", RequestElementName = "Prehled-ucastniku-testu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Prehled-ucastniku-testuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-ucastniku-testuResult")]
        public XmlNode PrehledUcastnikuTestu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledUcastnikuTestu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Vysledky-testu on the wire; the return value is the Vysledky-testuResult child of
        /// Vysledky-testuResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Vysledky-testu", RequestElementName = "Vysledky-testu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Vysledky-testuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vysledky-testuResult")]
        public XmlNode VysledkyTestu(XmlNode requestXml)
        {
            object[] results = this.Invoke("VysledkyTestu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-vysledku-testu on the wire, with SOAPAction ending in "/Detail-vysledku-testu";
        /// the result is read from Detail-vysledku-testuResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Detail-vysledku-testu", RequestElementName = "Detail-vysledku-testu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Detail-vysledku-testuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-vysledku-testuResult")]
        public XmlNode DetailVysledkuTestu(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailVysledkuTestu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Detail-pokusu on the wire. The caller gets the result as an XmlNode and reads it itself;
        /// this proxy does not inspect its content.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Detail-pokusu", RequestElementName = "Detail-pokusu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Detail-pokusuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-pokusuResult")]
        public XmlNode DetailPokusu(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailPokusu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Ziskat-id-ucastnika on the wire, with reply wrapper Ziskat-id-ucastnikaResponse. Like
        /// every operation, it sends the ticket header and reads it back.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Ziskat-id-ucastnika", RequestElementName = "Ziskat-id-ucastnika", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Ziskat-id-ucastnikaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ziskat-id-ucastnikaResult")]
        public XmlNode ZiskatIdUcastnika(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZiskatIdUcastnika", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The example and fia proxies also have a Ws-info operation. Here it is qualified by the
        /// evs namespace in both SOAPAction and the wrapper element, which is what separates it
        /// from theirs.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-evs/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // "WsInfo" resolves on the proxy's own type, so the same string in the other proxies
            // refers to their own methods and attributes, not this one.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
