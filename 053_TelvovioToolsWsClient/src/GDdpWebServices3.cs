// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the ddp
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
    /// Proxy for the ddp service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgDdpSoap", Namespace="http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0")]
    public class GDdpWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGDdpWebServices
    {
        /// <summary>
        /// Header object sent with every ddp operation. Each reply's ticket is written back here,
        /// so successive calls on one instance share and refresh the same ticket.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Every SoapHeader attribute below names this member, so renaming it or making it
        /// non-public breaks the header binding for all operations.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Url, ticket and timeout are fixed here. The ticket may be null, which the guard below
        /// allows for.
        /// </summary>
        public GDdpWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // This changes the caller's ticket object itself. A ticket set later through Ticket is
            // not given mustUnderstand by this class.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds and applies to each call on its own, not to the proxy as
            // a whole.
            Timeout = timeout;
        }

        /// <summary>
        /// Sends requestXml unchanged inside a Zalozeni-pripadu wrapper in the service namespace
        /// and returns the Zalozeni-pripaduResult node. Nothing here builds or checks the payload,
        /// so the caller owns its shape.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Zalozeni-pripadu", RequestElementName = "Zalozeni-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Zalozeni-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zalozeni-pripaduResult")]
        public XmlNode ZalozeniPripadu(XmlNode requestXml)
        {
            // Invoke matches this string against the class's method names to find the operation's
            // metadata. Renaming ZalozeniPripadu without changing this literal makes the call
            // fail.
            object[] results = this.Invoke("ZalozeniPripadu", new object[] { requestXml });
            // With no out or ref parameters, results has exactly one entry, the deserialized
            // result node, which is returned as it is.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Hyphenated wire names such as Vytvoreni-vs cannot be C# identifiers. The attribute
        /// therefore carries them, and the method name just drops the hyphens.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Vytvoreni-vs", RequestElementName = "Vytvoreni-vs", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Vytvoreni-vsResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vytvoreni-vsResult")]
        public XmlNode VytvoreniVs(XmlNode requestXml)
        {
            // A SOAP fault from the server is thrown out of Invoke. No operation in this class
            // catches anything, so faults and transport errors reach the caller directly.
            object[] results = this.Invoke("VytvoreniVs", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// EvidencePripadu and EvidencePripadu2 further down are separate operations with their own
        /// action and wrappers; they share only the ticket header.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Evidence-pripadu", RequestElementName = "Evidence-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Evidence-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-pripaduResult")]
        public XmlNode EvidencePripadu(XmlNode requestXml)
        {
            // requestXml has no XmlElement attribute, so in the wrapped request its element takes
            // the parameter's own name. Renaming the parameter changes what the server receives.
            object[] results = this.Invoke("EvidencePripadu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Evidence-predpisu with the current Ticket. Because the header is InOut, the
        /// reply's ticket has already replaced Ticket when this method returns.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Evidence-predpisu", RequestElementName = "Evidence-predpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Evidence-predpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-predpisuResult")]
        public XmlNode EvidencePredpisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("EvidencePredpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// StornoPredpisu, StornoPredpisuVratky and StornoPredpisuIdEpz are three distinct actions.
        /// Choosing among them by name likeness sends the request to a different server operation.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Storno-predpisu", RequestElementName = "Storno-predpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Storno-predpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Storno-predpisuResult")]
        public XmlNode StornoPredpisu(XmlNode requestXml)
        {
            // Invoke blocks until the reply arrives or Timeout elapses. An expired timeout comes
            // out as an exception, not as a null result.
            object[] results = this.Invoke("StornoPredpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// First of four numbered list variants (plain, 2, 88, 288). The suffix is part of the
        /// action and of both wrapper names, so the variants differ on the wire as well as in C#.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-plateb", RequestElementName = "Seznam-plateb", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-platebResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-platebResult")]
        public XmlNode SeznamPlateb(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPlateb", new object[] { requestXml });
            // The cast changes only the static type, because the return type is XmlNode and the
            // serializer reads Seznam-platebResult as such.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-plateb2. Only the Seznam-plateb2Result child of the response wrapper is
        /// read into results[0].
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-plateb2", RequestElementName = "Seznam-plateb2", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-plateb2Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-plateb2Result")]
        public XmlNode SeznamPlateb2(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPlateb2", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-plateb88. The proxy does no mapping between the numbered variants, so the
        /// caller must choose the exact operation the server offers.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-plateb88", RequestElementName = "Seznam-plateb88", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-plateb88Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-plateb88Result")]
        public XmlNode SeznamPlateb88(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPlateb88", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Seznam-plateb288 carries both suffixes in one name. Its request and result types are
        /// untyped XML, as in the other variants.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-plateb288", RequestElementName = "Seznam-plateb288", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-plateb288Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-plateb288Result")]
        public XmlNode SeznamPlateb288(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPlateb288", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Zadani-vratky. The proxy adds nothing to the request node, so any element or
        /// namespace it needs must already be in requestXml.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Zadani-vratky", RequestElementName = "Zadani-vratky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Zadani-vratkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zadani-vratkyResult")]
        public XmlNode ZadaniVratky(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZadaniVratky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Storno-vratky synchronously on the calling thread. It returns only after the reply
        /// has been parsed.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Storno-vratky", RequestElementName = "Storno-vratky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Storno-vratkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Storno-vratkyResult")]
        public XmlNode StornoVratky(XmlNode requestXml)
        {
            object[] results = this.Invoke("StornoVratky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Zapis-poznamky and returns the result node unread. Any success or error reported
        /// inside that XML is for the caller to check.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Zapis-poznamky", RequestElementName = "Zapis-poznamky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Zapis-poznamkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zapis-poznamkyResult")]
        public XmlNode ZapisPoznamky(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZapisPoznamky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The attribute sets the action, the request element and the response element separately.
        /// All three must agree with the service description for Splatkove-saldo, or the call
        /// fails.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Splatkove-saldo", RequestElementName = "Splatkove-saldo", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Splatkove-saldoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Splatkove-saldoResult")]
        public XmlNode SplatkoveSaldo(XmlNode requestXml)
        {
            object[] results = this.Invoke("SplatkoveSaldo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wrapped parameter style means requestXml travels as a child of the Ucetni-saldo element,
        /// not as the body's root element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ucetni-saldo", RequestElementName = "Ucetni-saldo", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ucetni-saldoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ucetni-saldoResult")]
        public XmlNode UcetniSaldo(XmlNode requestXml)
        {
            object[] results = this.Invoke("UcetniSaldo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Request and result are untyped XML, so a change to the server's Seznam-typu-pohledavek
        /// schema reaches callers without any compile error here.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-typu-pohledavek", RequestElementName = "Seznam-typu-pohledavek", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-typu-pohledavekResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-typu-pohledavekResult")]
        public XmlNode SeznamTypuPohledavek(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamTypuPohledavek", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-ctvrti. EditaceCtvrti below is a different action with a different wrapper,
        /// even though the names share a stem.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-ctvrti", RequestElementName = "Seznam-ctvrti", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-ctvrtiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-ctvrtiResult")]
        public XmlNode SeznamCtvrti(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamCtvrti", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-radku. This is the list operation that pairs in name with EditaceRadku
        /// below, and each has its own SOAP action.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-radku", RequestElementName = "Seznam-radku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-radkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-radkuResult")]
        public XmlNode SeznamRadku(XmlNode requestXml)
        {
            // The literal passed to Invoke must equal the method name exactly, case included. Here
            // that is "SeznamRadku", not the wire name Seznam-radku.
            object[] results = this.Invoke("SeznamRadku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-pripadu. SeznamPripaduUhradEsu further down is a separate action despite
        /// the shared prefix.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-pripadu", RequestElementName = "Seznam-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-pripaduResult")]
        public XmlNode SeznamPripadu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPripadu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-predpisu and returns the Seznam-predpisuResult node. SeznamPolozekPredpisu
        /// is a separate operation with its own wrapper.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-predpisu", RequestElementName = "Seznam-predpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-predpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-predpisuResult")]
        public XmlNode SeznamPredpisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPredpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Saldo-esu. Its response element is Saldo-esuResult; a reply with any other wrapper
        /// name does not bind to this method's return value.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Saldo-esu", RequestElementName = "Saldo-esu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Saldo-esuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Saldo-esuResult")]
        public XmlNode SaldoEsu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SaldoEsu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-vratek with the ticket header. The returned ticket overwrites Ticket even
        /// when the caller only reads data.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-vratek", RequestElementName = "Seznam-vratek", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-vratekResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-vratekResult")]
        public XmlNode SeznamVratek(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamVratek", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-polozek-predpisu. The XmlNode is serialized as passed, so one request node
        /// produces one request element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-polozek-predpisu", RequestElementName = "Seznam-polozek-predpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-polozek-predpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-polozek-predpisuResult")]
        public XmlNode SeznamPolozekPredpisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPolozekPredpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-plateb-od-data. The 88 variant that follows is a separate action, just as
        /// SeznamPlateb and SeznamPlateb88 are separate.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-plateb-od-data", RequestElementName = "Seznam-plateb-od-data", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-plateb-od-dataResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-plateb-od-dataResult")]
        public XmlNode SeznamPlatebOdData(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPlatebOdData", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-plateb-od-data88. Nothing is shared with the unsuffixed operation but the
        /// header and the proxy settings.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-plateb-od-data88", RequestElementName = "Seznam-plateb-od-data88", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-plateb-od-data88Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-plateb-od-data88Result")]
        public XmlNode SeznamPlatebOdData88(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPlatebOdData88", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Evidence-pripadu2, a separate action from Evidence-pripadu; the caller chooses
        /// which one the server receives.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Evidence-pripadu2", RequestElementName = "Evidence-pripadu2", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Evidence-pripadu2Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-pripadu2Result")]
        public XmlNode EvidencePripadu2(XmlNode requestXml)
        {
            object[] results = this.Invoke("EvidencePripadu2", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Obnoveni-pripadu. Like every operation here, it adds no retry, so a failed call is
        /// neither repeated nor rolled back by this class.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Obnoveni-pripadu", RequestElementName = "Obnoveni-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Obnoveni-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Obnoveni-pripaduResult")]
        public XmlNode ObnoveniPripadu(XmlNode requestXml)
        {
            object[] results = this.Invoke("ObnoveniPripadu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Editace-radku. The method sends and returns XML only; it keeps no state besides
        /// the Ticket the header rewrites.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Editace-radku", RequestElementName = "Editace-radku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Editace-radkuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Editace-radkuResult")]
        public XmlNode EditaceRadku(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditaceRadku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Editace-ctvrti. Its element names differ from SeznamCtvrti's, so a request
        /// document cannot be sent to both actions under one wrapper.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Editace-ctvrti", RequestElementName = "Editace-ctvrti", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Editace-ctvrtiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Editace-ctvrtiResult")]
        public XmlNode EditaceCtvrti(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditaceCtvrti", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Evidence-predpisu-vratky. The wrapper element and the SOAP action name the same
        /// operation and must change together.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Evidence-predpisu-vratky", RequestElementName = "Evidence-predpisu-vratky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Evidence-predpisu-vratkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-predpisu-vratkyResult")]
        public XmlNode EvidencePredpisuVratky(XmlNode requestXml)
        {
            // Invoke reads the SoapHeader and SoapDocumentMethod attributes of the method found by
            // this name. Editing the attributes of another method has no effect here.
            object[] results = this.Invoke("EvidencePredpisuVratky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Prehled-id-epz and returns the Prehled-id-epzResult node unchanged.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Prehled-id-epz", RequestElementName = "Prehled-id-epz", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Prehled-id-epzResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-id-epzResult")]
        public XmlNode PrehledIdEpz(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledIdEpz", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Storno-predpisu-vratky. It is distinct from both Storno-predpisu and Storno-vratky
        /// on the wire.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Storno-predpisu-vratky", RequestElementName = "Storno-predpisu-vratky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Storno-predpisu-vratkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Storno-predpisu-vratkyResult")]
        public XmlNode StornoPredpisuVratky(XmlNode requestXml)
        {
            object[] results = this.Invoke("StornoPredpisuVratky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-sald-k-datu. Any date or range is inside requestXml; the proxy passes it
        /// through without reading it.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-sald-k-datu", RequestElementName = "Seznam-sald-k-datu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-sald-k-datuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-sald-k-datuResult")]
        public XmlNode SeznamSaldKDatu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamSaldKDatu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Storno-predpisu-id-epz. The action name carries the full suffix, so a shorter name
        /// reaches a different server operation.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Storno-predpisu-id-epz", RequestElementName = "Storno-predpisu-id-epz", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Storno-predpisu-id-epzResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Storno-predpisu-id-epzResult")]
        public XmlNode StornoPredpisuIdEpz(XmlNode requestXml)
        {
            object[] results = this.Invoke("StornoPredpisuIdEpz", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Evidence-dobropisu with the current Ticket and returns the
        /// Evidence-dobropisuResult node.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Evidence-dobropisu", RequestElementName = "Evidence-dobropisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Evidence-dobropisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-dobropisuResult")]
        public XmlNode EvidenceDobropisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("EvidenceDobropisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Zapis-vs-predpisu. The request and response elements are in the same namespace as
        /// every other ddp operation.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Zapis-vs-predpisu", RequestElementName = "Zapis-vs-predpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Zapis-vs-predpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zapis-vs-predpisuResult")]
        public XmlNode ZapisVsPredpisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZapisVsPredpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Editace-udaju-predpisu. Because the parameter is an XmlNode, any well-formed
        /// content is sent; nothing is checked against a schema here.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Editace-udaju-predpisu", RequestElementName = "Editace-udaju-predpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Editace-udaju-predpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Editace-udaju-predpisuResult")]
        public XmlNode EditaceUdajuPredpisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditaceUdajuPredpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Salda-za-vs. Its result element is Salda-za-vsResult, and that child alone becomes
        /// results[0].
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Salda-za-vs", RequestElementName = "Salda-za-vs", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Salda-za-vsResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Salda-za-vsResult")]
        public XmlNode SaldaZaVs(XmlNode requestXml)
        {
            object[] results = this.Invoke("SaldaZaVs", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Kategorie-ucetniho-pohybu and returns the result node as the service sent it.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Kategorie-ucetniho-pohybu", RequestElementName = "Kategorie-ucetniho-pohybu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Kategorie-ucetniho-pohybuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Kategorie-ucetniho-pohybuResult")]
        public XmlNode KategorieUcetnihoPohybu(XmlNode requestXml)
        {
            object[] results = this.Invoke("KategorieUcetnihoPohybu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Zruseni-pripadu. ZruseniPripadu, UkonceniPripadu and ObnoveniPripadu are three
        /// separate actions, each with its own wrapper.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Zruseni-pripadu", RequestElementName = "Zruseni-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Zruseni-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zruseni-pripaduResult")]
        public XmlNode ZruseniPripadu(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZruseniPripadu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ukonceni-pripadu. The exception from a SOAP fault reaches the caller unchanged,
        /// because this method has no handler.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ukonceni-pripadu", RequestElementName = "Ukonceni-pripadu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ukonceni-pripaduResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ukonceni-pripaduResult")]
        public XmlNode UkonceniPripadu(XmlNode requestXml)
        {
            object[] results = this.Invoke("UkonceniPripadu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Vytvoreni-vs2, a separate action from Vytvoreni-vs. The two operations do not fall
        /// back to each other.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Vytvoreni-vs2", RequestElementName = "Vytvoreni-vs2", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Vytvoreni-vs2Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vytvoreni-vs2Result")]
        public XmlNode VytvoreniVs2(XmlNode requestXml)
        {
            object[] results = this.Invoke("VytvoreniVs2", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// This shares its C# name and Ws-info element with GAutWebServices3.WsInfo. Here, though,
        /// the action and namespaces are the ddp service's, so the two calls are not
        /// interchangeable.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // The name matches the method, not the wire element. The same literal in the aut proxy
            // resolves to that class's own WsInfo metadata.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Stav-uhrad. StavUhradPodrobnosti below is a separate action with its own response
        /// wrapper.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Stav-uhrad", RequestElementName = "Stav-uhrad", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Stav-uhradResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Stav-uhradResult")]
        public XmlNode StavUhrad(XmlNode requestXml)
        {
            object[] results = this.Invoke("StavUhrad", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Stav-uhrad-podrobnosti and returns the Stav-uhrad-podrobnostiResult node.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Stav-uhrad-podrobnosti", RequestElementName = "Stav-uhrad-podrobnosti", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Stav-uhrad-podrobnostiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Stav-uhrad-podrobnostiResult")]
        public XmlNode StavUhradPodrobnosti(XmlNode requestXml)
        {
            object[] results = this.Invoke("StavUhradPodrobnosti", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Vratka-platby. The request is sent once per call; a repeat call sends it again
        /// with the then-current Ticket.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Vratka-platby", RequestElementName = "Vratka-platby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Vratka-platbyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vratka-platbyResult")]
        public XmlNode VratkaPlatby(XmlNode requestXml)
        {
            object[] results = this.Invoke("VratkaPlatby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Napojene-pripady and returns its result node. The proxy does not page or merge
        /// results, so the reply comes back as the server sent it.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Napojene-pripady", RequestElementName = "Napojene-pripady", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Napojene-pripadyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Napojene-pripadyResult")]
        public XmlNode NapojenePripady(XmlNode requestXml)
        {
            object[] results = this.Invoke("NapojenePripady", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Seznam-pripadu-uhrad-esu. Its wrapper and action carry the whole hyphenated name,
        /// which SeznamPripadu lacks.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Seznam-pripadu-uhrad-esu", RequestElementName = "Seznam-pripadu-uhrad-esu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Seznam-pripadu-uhrad-esuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-pripadu-uhrad-esuResult")]
        public XmlNode SeznamPripaduUhradEsu(XmlNode requestXml)
        {
            object[] results = this.Invoke("SeznamPripaduUhradEsu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ciselnik-ddp. Like every other operation here, the result is returned uncached, so
        /// each call goes back to the server.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ciselnik-ddp", RequestElementName = "Ciselnik-ddp", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ciselnik-ddpResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ciselnik-ddpResult")]
        public XmlNode CiselnikDdp(XmlNode requestXml)
        {
            object[] results = this.Invoke("CiselnikDdp", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ctu-evidence-predpisu. The Ctu-prefixed operations from here on live in the same
        /// namespace and share the same ticket and timeout.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ctu-evidence-predpisu", RequestElementName = "Ctu-evidence-predpisu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ctu-evidence-predpisuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ctu-evidence-predpisuResult")]
        public XmlNode CtuEvidencePredpisu(XmlNode requestXml)
        {
            object[] results = this.Invoke("CtuEvidencePredpisu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ctu-novy-platebni-vymer-create. The lowercase "create" is part of the element and
        /// action names and must match the service exactly.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ctu-novy-platebni-vymer-create", RequestElementName = "Ctu-novy-platebni-vymer-create", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ctu-novy-platebni-vymer-createResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ctu-novy-platebni-vymer-createResult")]
        public XmlNode CtuNovyPlatebniVymerCreate(XmlNode requestXml)
        {
            object[] results = this.Invoke("CtuNovyPlatebniVymerCreate", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ctu-platebni-vymer-cancel. Its action string differs from the create operation's
        /// in more than the suffix, so the two cannot share one request wrapper.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ctu-platebni-vymer-cancel", RequestElementName = "Ctu-platebni-vymer-cancel", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ctu-platebni-vymer-cancelResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ctu-platebni-vymer-cancelResult")]
        public XmlNode CtuPlatebniVymerCancel(XmlNode requestXml)
        {
            object[] results = this.Invoke("CtuPlatebniVymerCancel", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ctu-is-sprav-popl-uhrazen-check-list. Any yes/no answer is inside the returned
        /// XML; the method itself returns only the node.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ctu-is-sprav-popl-uhrazen-check-list", RequestElementName = "Ctu-is-sprav-popl-uhrazen-check-list", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ctu-is-sprav-popl-uhrazen-check-listResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ctu-is-sprav-popl-uhrazen-check-listResult")]
        public XmlNode CtuIsSpravPoplUhrazenCheckList(XmlNode requestXml)
        {
            object[] results = this.Invoke("CtuIsSpravPoplUhrazenCheckList", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ctu-is-subjekt-dluznik-check and returns its result node. The proxy draws no
        /// boolean from it.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ctu-is-subjekt-dluznik-check", RequestElementName = "Ctu-is-subjekt-dluznik-check", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ctu-is-subjekt-dluznik-checkResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ctu-is-subjekt-dluznik-checkResult")]
        public XmlNode CtuIsSubjektDluznikCheck(XmlNode requestXml)
        {
            object[] results = this.Invoke("CtuIsSubjektDluznikCheck", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ctu-opravneni-s-dluhem-list. The list arrives as one result node, and the caller
        /// walks its children.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ctu-opravneni-s-dluhem-list", RequestElementName = "Ctu-opravneni-s-dluhem-list", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ctu-opravneni-s-dluhem-listResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ctu-opravneni-s-dluhem-listResult")]
        public XmlNode CtuOpravneniSDluhemList(XmlNode requestXml)
        {
            object[] results = this.Invoke("CtuOpravneniSDluhemList", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Calls Ctu-prijate-platby with the current Ticket. The reply's ticket replaces Ticket
        /// before the result node is returned.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0/Ctu-prijate-platby", RequestElementName = "Ctu-prijate-platby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", ResponseElementName = "Ctu-prijate-platbyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-ddp/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ctu-prijate-platbyResult")]
        public XmlNode CtuPrijatePlatby(XmlNode requestXml)
        {
            // As in every operation here, the Invoke literal, the method name and the metadata
            // lookup must stay in step. A mismatch fails at run time, not at compile time.
            object[] results = this.Invoke("CtuPrijatePlatby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
