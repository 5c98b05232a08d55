// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the fia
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
    /// Proxy for the fia service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgFiaSoap", Namespace="http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0")]
    public class GFiaWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGFiaWebServices
    {
        /// <summary>
        /// Read for the outgoing ticket header of every fia operation and rewritten when a reply
        /// carries that header. It therefore holds the ticket most recently assigned or received on
        /// this instance.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// After a call, this may return a ticket object the framework deserialized from the reply
        /// rather than the one originally supplied.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // Assigning null stops the header from being sent on the following calls. A non-null
            // ticket is sent with the MustUnderstand value it already has.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Nothing is contacted here, so a wrong url or an unreachable service shows up only when
        /// the first operation is invoked.
        /// </summary>
        public GFiaWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            // Every one of the thirty-one operations below posts to this single address.
            Url = url;
            m_oTicket = ticket;
            // Setting mustUnderstand obliges the fia service to process the ticket header or
            // reject the call with a fault. Without a ticket, no header is sent and this step is
            // skipped.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds and applies to every operation alike. For example, 120000
            // gives each call up to two minutes before Invoke fails.
            Timeout = timeout;
        }

        /// <summary>
        /// The request wrapper is Eko-test-existence-org in the fia namespace, and SOAPAction is
        /// the fia namespace followed by "/Eko-test-existence-org". The reply
        /// Eko-test-existence-orgResponse must contain an Eko-test-existence-orgResult child, which
        /// is returned.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Eko-test-existence-org", RequestElementName = "Eko-test-existence-org", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Eko-test-existence-orgResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Eko-test-existence-orgResult")]
        public XmlNode EkoTestExistenceOrg(XmlNode requestXml)
        {
            // The string must match this method's C# name, EkoTestExistenceOrg, for Invoke to find
            // the attributes above; the hyphenated wire name would not match.
            object[] results = this.Invoke("EkoTestExistenceOrg", new object[] { requestXml });
            // There are no out parameters, so results holds just the return value at index 0. A
            // null entry casts to null without throwing.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The C# name joins the hyphenated parts with capitals, so Eko-seznam-kryti-rozpoctu
        /// becomes EkoSeznamKrytiRozpoctu. The attribute keeps the hyphenated form for SOAPAction
        /// and both wrapper elements.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Eko-seznam-kryti-rozpoctu", RequestElementName = "Eko-seznam-kryti-rozpoctu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Eko-seznam-kryti-rozpoctuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Eko-seznam-kryti-rozpoctuResult")]
        public XmlNode EkoSeznamKrytiRozpoctu(XmlNode requestXml)
        {
            // Invoke blocks until the reply arrives or Timeout expires. A fault from the service
            // is thrown here as a SoapException.
            object[] results = this.Invoke("EkoSeznamKrytiRozpoctu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Inside the Kdf-seznam-faktur wrapper, the argument appears as an element named
        /// requestXml, taken from the parameter name. Renaming the parameter changes the request
        /// the service receives.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Kdf-seznam-faktur", RequestElementName = "Kdf-seznam-faktur", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Kdf-seznam-fakturResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kdf-seznam-fakturResult")]
        public XmlNode KdfSeznamFaktur(XmlNode requestXml)
        {
            // A transport failure, as opposed to a SOAP fault, surfaces from Invoke as a
            // WebException.
            object[] results = this.Invoke("KdfSeznamFaktur", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Kdf-detail-faktury on the wire. The reply wrapper is Kdf-detail-fakturyResponse, and its
        /// Kdf-detail-fakturyResult child becomes the return value.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Kdf-detail-faktury", RequestElementName = "Kdf-detail-faktury", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Kdf-detail-fakturyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kdf-detail-fakturyResult")]
        public XmlNode KdfDetailFaktury(XmlNode requestXml)
        {
            object[] results = this.Invoke("KdfDetailFaktury", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Kdf-polozky-faktury on the wire. The ticket header is both sent and read back on this
        /// call, so a new ticket in the reply is the one the next operation sends.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Kdf-polozky-faktury", RequestElementName = "Kdf-polozky-faktury", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Kdf-polozky-fakturyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kdf-polozky-fakturyResult")]
        public XmlNode KdfPolozkyFaktury(XmlNode requestXml)
        {
            object[] results = this.Invoke("KdfPolozkyFaktury", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Maj-seznam-majetku on the wire. Because Use is Literal, the argument node is copied into
        /// the wrapper as plain XML, without SOAP encoding attributes.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Maj-seznam-majetku", RequestElementName = "Maj-seznam-majetku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Maj-seznam-majetkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Maj-seznam-majetkuResult")]
        public XmlNode MajSeznamMajetku(XmlNode requestXml)
        {
            object[] results = this.Invoke("MajSeznamMajetku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Maj-detail-majetku on the wire. The caller receives the result as an XmlNode and reads
        /// it itself; this proxy does not inspect its content.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Maj-detail-majetku", RequestElementName = "Maj-detail-majetku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Maj-detail-majetkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Maj-detail-majetkuResult")]
        public XmlNode MajDetailMajetku(XmlNode requestXml)
        {
            object[] results = this.Invoke("MajDetailMajetku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Maj-polozky-majetku on the wire, with SOAPAction ending in "/Maj-polozky-majetku" and
        /// the result read from Maj-polozky-majetkuResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Maj-polozky-majetku", RequestElementName = "Maj-polozky-majetku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Maj-polozky-majetkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Maj-polozky-majetkuResult")]
        public XmlNode MajPolozkyMajetku(XmlNode requestXml)
        {
            object[] results = this.Invoke("MajPolozkyMajetku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Obj-seznam-objednavek on the wire. Request and reply wrappers are both qualified by the
        /// fia namespace, so the Response element is expected in that namespace too.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Obj-seznam-objednavek", RequestElementName = "Obj-seznam-objednavek", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Obj-seznam-objednavekResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Obj-seznam-objednavekResult")]
        public XmlNode ObjSeznamObjednavek(XmlNode requestXml)
        {
            object[] results = this.Invoke("ObjSeznamObjednavek", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Obj-detail-objednavky on the wire, returning the Obj-detail-objednavkyResult child of
        /// Obj-detail-objednavkyResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Obj-detail-objednavky", RequestElementName = "Obj-detail-objednavky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Obj-detail-objednavkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Obj-detail-objednavkyResult")]
        public XmlNode ObjDetailObjednavky(XmlNode requestXml)
        {
            object[] results = this.Invoke("ObjDetailObjednavky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Obj-polozky-objednavky on the wire. Like every operation here, it takes and returns one
        /// XmlNode, with the ticket as its only header.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Obj-polozky-objednavky", RequestElementName = "Obj-polozky-objednavky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Obj-polozky-objednavkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Obj-polozky-objednavkyResult")]
        public XmlNode ObjPolozkyObjednavky(XmlNode requestXml)
        {
            object[] results = this.Invoke("ObjPolozkyObjednavky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pou-pri-seznam-poukazu on the wire. The Pou-pri and Pou-vyd operations differ only in
        /// their second part, and so do the C# names: PouPri versus PouVyd.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pou-pri-seznam-poukazu", RequestElementName = "Pou-pri-seznam-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pou-pri-seznam-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pou-pri-seznam-poukazuResult")]
        public XmlNode PouPriSeznamPoukazu(XmlNode requestXml)
        {
            // If this string named a PouVyd method, Invoke would read that method's attributes and
            // send the Pou-vyd request instead. Keep each string paired with its own method.
            object[] results = this.Invoke("PouPriSeznamPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pou-pri-detail-poukazu on the wire, with reply wrapper Pou-pri-detail-poukazuResponse
        /// and result element Pou-pri-detail-poukazuResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pou-pri-detail-poukazu", RequestElementName = "Pou-pri-detail-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pou-pri-detail-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pou-pri-detail-poukazuResult")]
        public XmlNode PouPriDetailPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PouPriDetailPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pou-pri-polozky-poukazu on the wire, with SOAPAction ending in
        /// "/Pou-pri-polozky-poukazu".
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pou-pri-polozky-poukazu", RequestElementName = "Pou-pri-polozky-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pou-pri-polozky-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pou-pri-polozky-poukazuResult")]
        public XmlNode PouPriPolozkyPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PouPriPolozkyPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pou-vyd-seznam-poukazu on the wire. It is the Vyd counterpart of PouPriSeznamPoukazu and
        /// has the same shape apart from the names.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pou-vyd-seznam-poukazu", RequestElementName = "Pou-vyd-seznam-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pou-vyd-seznam-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pou-vyd-seznam-poukazuResult")]
        public XmlNode PouVydSeznamPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PouVydSeznamPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pou-vyd-detail-poukazu on the wire. The result is read from Pou-vyd-detail-poukazuResult
        /// inside Pou-vyd-detail-poukazuResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pou-vyd-detail-poukazu", RequestElementName = "Pou-vyd-detail-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pou-vyd-detail-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pou-vyd-detail-poukazuResult")]
        public XmlNode PouVydDetailPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PouVydDetailPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pou-vyd-polozky-poukazu on the wire, with the argument sent as the requestXml child of
        /// the Pou-vyd-polozky-poukazu wrapper.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pou-vyd-polozky-poukazu", RequestElementName = "Pou-vyd-polozky-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pou-vyd-polozky-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pou-vyd-polozky-poukazuResult")]
        public XmlNode PouVydPolozkyPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PouVydPolozkyPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pre-pri-seznam-prevodnich-poukazu on the wire. The Pre-pri and Pre-vyd groups pair up
        /// like the Pou ones, differing only in Pri and Vyd.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pre-pri-seznam-prevodnich-poukazu", RequestElementName = "Pre-pri-seznam-prevodnich-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pre-pri-seznam-prevodnich-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pre-pri-seznam-prevodnich-poukazuResult")]
        public XmlNode PrePriSeznamPrevodnichPoukazu(XmlNode requestXml)
        {
            // The string must keep the full C# name, PrePriSeznamPrevodnichPoukazu; a shortened or
            // hyphenated form finds no method.
            object[] results = this.Invoke("PrePriSeznamPrevodnichPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pre-pri-detail-prevodniho-poukazu on the wire, returning the
        /// Pre-pri-detail-prevodniho-poukazuResult child.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pre-pri-detail-prevodniho-poukazu", RequestElementName = "Pre-pri-detail-prevodniho-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pre-pri-detail-prevodniho-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pre-pri-detail-prevodniho-poukazuResult")]
        public XmlNode PrePriDetailPrevodnihoPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrePriDetailPrevodnihoPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pre-pri-polozky-prevodniho-poukazu on the wire, with SOAPAction ending in
        /// "/Pre-pri-polozky-prevodniho-poukazu".
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pre-pri-polozky-prevodniho-poukazu", RequestElementName = "Pre-pri-polozky-prevodniho-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pre-pri-polozky-prevodniho-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pre-pri-polozky-prevodniho-poukazuResult")]
        public XmlNode PrePriPolozkyPrevodnihoPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrePriPolozkyPrevodnihoPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pre-vyd-seznam-prevodnich-poukazu on the wire. It is the Vyd counterpart of
        /// PrePriSeznamPrevodnichPoukazu.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pre-vyd-seznam-prevodnich-poukazu", RequestElementName = "Pre-vyd-seznam-prevodnich-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pre-vyd-seznam-prevodnich-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pre-vyd-seznam-prevodnich-poukazuResult")]
        public XmlNode PreVydSeznamPrevodnichPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PreVydSeznamPrevodnichPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pre-vyd-detail-prevodniho-poukazu on the wire, with reply wrapper
        /// Pre-vyd-detail-prevodniho-poukazuResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pre-vyd-detail-prevodniho-poukazu", RequestElementName = "Pre-vyd-detail-prevodniho-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pre-vyd-detail-prevodniho-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pre-vyd-detail-prevodniho-poukazuResult")]
        public XmlNode PreVydDetailPrevodnihoPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PreVydDetailPrevodnihoPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pre-vyd-polozky-prevodniho-poukazu on the wire. The result comes from
        /// Pre-vyd-polozky-prevodniho-poukazuResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Pre-vyd-polozky-prevodniho-poukazu", RequestElementName = "Pre-vyd-polozky-prevodniho-poukazu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Pre-vyd-polozky-prevodniho-poukazuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pre-vyd-polozky-prevodniho-poukazuResult")]
        public XmlNode PreVydPolozkyPrevodnihoPoukazu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PreVydPolozkyPrevodnihoPoukazu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sml-seznam-smluv on the wire. Like every fia operation, it sends the ticket header with
        /// mustUnderstand as set at construction.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Sml-seznam-smluv", RequestElementName = "Sml-seznam-smluv", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Sml-seznam-smluvResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sml-seznam-smluvResult")]
        public XmlNode SmlSeznamSmluv(XmlNode requestXml)
        {
            object[] results = this.Invoke("SmlSeznamSmluv", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sml-detail-smlouvy on the wire, returning the Sml-detail-smlouvyResult child of
        /// Sml-detail-smlouvyResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Sml-detail-smlouvy", RequestElementName = "Sml-detail-smlouvy", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Sml-detail-smlouvyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sml-detail-smlouvyResult")]
        public XmlNode SmlDetailSmlouvy(XmlNode requestXml)
        {
            object[] results = this.Invoke("SmlDetailSmlouvy", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sml-polozky-smlouvy on the wire, with SOAPAction ending in "/Sml-polozky-smlouvy".
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Sml-polozky-smlouvy", RequestElementName = "Sml-polozky-smlouvy", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Sml-polozky-smlouvyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sml-polozky-smlouvyResult")]
        public XmlNode SmlPolozkySmlouvy(XmlNode requestXml)
        {
            object[] results = this.Invoke("SmlPolozkySmlouvy", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Uct-seznam-preuctovacich-dokladu on the wire. Its detail and item operations follow,
        /// with matching wrapper names.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Uct-seznam-preuctovacich-dokladu", RequestElementName = "Uct-seznam-preuctovacich-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Uct-seznam-preuctovacich-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Uct-seznam-preuctovacich-dokladuResult")]
        public XmlNode UctSeznamPreuctovacichDokladu(XmlNode requestXml)
        {
            object[] results = this.Invoke("UctSeznamPreuctovacichDokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Uct-detail-preuctovaciho-dokladu on the wire, with result element
        /// Uct-detail-preuctovaciho-dokladuResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Uct-detail-preuctovaciho-dokladu", RequestElementName = "Uct-detail-preuctovaciho-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Uct-detail-preuctovaciho-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Uct-detail-preuctovaciho-dokladuResult")]
        public XmlNode UctDetailPreuctovacihoDokladu(XmlNode requestXml)
        {
            object[] results = this.Invoke("UctDetailPreuctovacihoDokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Uct-polozky-preuctovaciho-dokladu on the wire, with the argument as the requestXml child
        /// of that wrapper.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Uct-polozky-preuctovaciho-dokladu", RequestElementName = "Uct-polozky-preuctovaciho-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Uct-polozky-preuctovaciho-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Uct-polozky-preuctovaciho-dokladuResult")]
        public XmlNode UctPolozkyPreuctovacihoDokladu(XmlNode requestXml)
        {
            object[] results = this.Invoke("UctPolozkyPreuctovacihoDokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Uct-seznam-ucetnich-dokladu on the wire. Among the Uct operations it has no detail or
        /// item counterpart in this class.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Uct-seznam-ucetnich-dokladu", RequestElementName = "Uct-seznam-ucetnich-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Uct-seznam-ucetnich-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Uct-seznam-ucetnich-dokladuResult")]
        public XmlNode UctSeznamUcetnichDokladu(XmlNode requestXml)
        {
            object[] results = this.Invoke("UctSeznamUcetnichDokladu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Ws-info qualified by the fia namespace. Only this namespace in SOAPAction and the
        /// wrapper separates it from the same-named operation in the evs and example proxies.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-fia/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // Resolves to this class's WsInfo method, since Invoke searches the proxy's own type.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
