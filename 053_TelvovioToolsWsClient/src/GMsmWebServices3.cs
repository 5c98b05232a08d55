/*
 * Calls a remote SOAP service through a single client proxy. Each public method takes an XmlNode
 * built by the caller, sends it in a document/literal request element whose name and SOAP action
 * come from the method's attributes, and returns the first response value as an XmlNode. Every
 * operation sends the shared Ticket member as a SOAP header in both directions, so one ticket
 * travels with every call and is read back from each response. The constructor supplies the
 * endpoint URL, ticket and timeout. No method inspects, validates or converts the XML it passes
 * through.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Tools.WsClient
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them.
    /// DesignerCategory("code") opens the class in the code editor rather than a designer. The
    /// binding name and namespace here must agree with the service description, and the operations
    /// below use the same namespace for their request and response elements.
    /// </summary>
    [DebuggerStepThrough] [DesignerCategory("code")]
    [WebServiceBinding(Name = "WebServicesXrgMsmSoap", Namespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0")]
    public class GMsmWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, IGObject, IGMsmWebServices
    {
        /// <summary>
        /// Backing store for the header. Each method's SoapHeader attribute names the Ticket
        /// member, so this value is read before every request and written when the response header
        /// is read.
        /// </summary>
        private Telvovio.General.WebService.GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The header machinery finds this member by the name given in each SoapHeader attribute.
        /// Renaming it without also changing all those attributes breaks every call. A ticket
        /// assigned here does not have MustUnderstand set, unlike one passed to the constructor.
        /// </summary>
        public Telvovio.General.WebService.GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // The new ticket is used from the next call onward. Because the header is InOut, the
            // value left here after a call can come from the response rather than from the last
            // assignment.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Builds a proxy that is ready to call. The timeout is in milliseconds: 30000 allows 30
        /// seconds per request, and -1 waits without limit.
        /// </summary>
        public GMsmWebServices3(string url, Telvovio.General.WebService.GSoapHeaderTicket ticket, int timeout)
        {
            // Url belongs to the web client base class and is the endpoint every Invoke below
            // posts to. Changing it later redirects subsequent calls.
            Url = url;
            // The caller keeps a reference to this same header object. Changes the caller makes to
            // it, and values read back from responses, are therefore shared with the caller.
            m_oTicket = ticket;
            // The flag is set only when a ticket exists; a null ticket is stored as given. With
            // MustUnderstand true, the receiving side has to process the header or reject the
            // message.
            if (m_oTicket != null)
                m_oTicket.MustUnderstand = true;
            // Applies to each request this proxy makes. If it is never set, WebClientProtocol uses
            // 100000 ms.
            base.Timeout = timeout;
        }

        /// <summary>
        /// Every operation carries the same three attributes. SoapHeader binds the Ticket member to
        /// both request and response headers. SoapDocumentMethod fixes the SOAP action and the
        /// hyphenated wrapper element names, here Detail-osoby and Detail-osobyResponse. The return
        /// attribute names the result element, Detail-osobyResult. Editing any of these strings
        /// changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Detail-osoby", RequestElementName = "Detail-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Detail-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Detail-osobyResult")]
        public System.Xml.XmlNode DetailOsoby(System.Xml.XmlNode requestXml)
        {
            // Invoke looks up this method's attribute metadata by the string given, so the string
            // must match the C# method name exactly. It returns the response values as an array,
            // and index 0 holds the content of Detail-osobyResult. A SOAP fault surfaces as a
            // SoapException rather than as a returned node.
            return ((System.Xml.XmlNode)(this.Invoke("DetailOsoby", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Follows the same pattern as DetailOsoby. Only the action and element names differ, each
        /// formed from the binding namespace plus the hyphenated operation name Fotografie-osoby.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Fotografie-osoby", RequestElementName = "Fotografie-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Fotografie-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Fotografie-osobyResult")]
        public System.Xml.XmlNode FotografieOsoby(System.Xml.XmlNode requestXml)
        {
            // The node returned from Fotografie-osobyResult is passed back untouched, so decoding
            // its content is left to the caller.
            return ((System.Xml.XmlNode)(this.Invoke("FotografieOsoby", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// The C# name drops the hyphens that the service name Prehled-osob-blizkych keeps. The
        /// attribute, not the method name, decides what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-osob-blizkych", RequestElementName = "Prehled-osob-blizkych", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-osob-blizkychResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-osob-blizkychResult")]
        public System.Xml.XmlNode PrehledOsobBlizkych(System.Xml.XmlNode requestXml)
        {
            // The first argument is the C# name PrehledOsobBlizkych, not the hyphenated operation
            // name, because Invoke resolves metadata by method name.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledOsobBlizkych", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// The action for Prehled-praxe ends in the same hyphenated name as the request element.
        /// Keep the two in step when editing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-praxe", RequestElementName = "Prehled-praxe", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-praxeResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-praxeResult")]
        public System.Xml.XmlNode PrehledPraxe(System.Xml.XmlNode requestXml)
        {
            // Passes a one-element argument array because the method has one parameter. Adding a
            // parameter would need a matching entry here, in the same order.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledPraxe", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Prehled-zarazeni, like the other operations, uses literal encoding with a wrapped
        /// parameter style. The request node is therefore placed inside the Prehled-zarazeni
        /// element rather than sent as the body directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-zarazeni", RequestElementName = "Prehled-zarazeni", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-zarazeniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-zarazeniResult")]
        public System.Xml.XmlNode PrehledZarazeni(System.Xml.XmlNode requestXml)
        {
            // The cast assumes the first response value is an XmlNode, which the return attribute
            // declares. A differently shaped result would fail here at run time.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledZarazeni", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Detail-sluzebniho-pomeru sends and receives the Ticket header like every other
        /// operation. A ticket changed by an earlier call's response is sent with this one.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Detail-sluzebniho-pomeru", RequestElementName = "Detail-sluzebniho-pomeru", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Detail-sluzebniho-pomeruResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Detail-sluzebniho-pomeruResult")]
        public System.Xml.XmlNode DetailSluzebnihoPomeru(System.Xml.XmlNode requestXml)
        {
            // The call blocks until a response arrives or the constructor's timeout expires. An
            // expired timeout raises an exception instead of returning a node.
            return ((System.Xml.XmlNode)(this.Invoke("DetailSluzebnihoPomeru", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// The request element Prehled-jazykovych-znalosti and the response element
        /// Prehled-jazykovych-znalostiResponse share the binding namespace, as in every operation
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-jazykovych-znalosti", RequestElementName = "Prehled-jazykovych-znalosti", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-jazykovych-znalostiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-jazykovych-znalostiResult")]
        public System.Xml.XmlNode PrehledJazykovychZnalosti(System.Xml.XmlNode requestXml)
        {
            // The string must stay identical to the method name PrehledJazykovychZnalosti. A
            // mismatch makes Invoke fail before anything is sent.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledJazykovychZnalosti", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Prehled-vzdelani uses the same header direction, encoding and parameter style as the
        /// other operations, so only its names tell it apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-vzdelani", RequestElementName = "Prehled-vzdelani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-vzdelaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-vzdelaniResult")]
        public System.Xml.XmlNode PrehledVzdelani(System.Xml.XmlNode requestXml)
        {
            // Returns index 0 of the values Invoke read from Prehled-vzdelaniResponse. No other
            // response values are exposed.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledVzdelani", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// The action URI for Prehled-kurzu is the binding namespace, a slash, and the operation
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-kurzu", RequestElementName = "Prehled-kurzu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-kurzuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-kurzuResult")]
        public System.Xml.XmlNode PrehledKurzu(System.Xml.XmlNode requestXml)
        {
            // The request node is forwarded exactly as the caller built it. Its shape has to match
            // what the service expects for Prehled-kurzu, because nothing here checks it.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledKurzu", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Prehled-misi follows the shared pattern. The result element name Prehled-misiResult is
        /// the operation name with Result appended.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-misi", RequestElementName = "Prehled-misi", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-misiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-misiResult")]
        public System.Xml.XmlNode PrehledMisi(System.Xml.XmlNode requestXml)
        {
            // Like every method here, this call goes through the base class Invoke, so it uses the
            // same Url, Timeout and Ticket as the other calls on this instance.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledMisi", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// The response element Prehled-vyznamenaniResponse is the operation name with Response
        /// appended. That suffix is kept consistent across every operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-vyznamenani", RequestElementName = "Prehled-vyznamenani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-vyznamenaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-vyznamenaniResult")]
        public System.Xml.XmlNode PrehledVyznamenani(System.Xml.XmlNode requestXml)
        {
            // Returns the node read from Prehled-vyznamenaniResult. The method has no state of its
            // own besides what Invoke reads and writes through the Ticket member.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledVyznamenani", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Prehled-zapoctu and Detail-zapoctu below are separate operations with their own actions
        /// and elements, even though their names share a stem.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-zapoctu", RequestElementName = "Prehled-zapoctu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-zapoctuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-zapoctuResult")]
        public System.Xml.XmlNode PrehledZapoctu(System.Xml.XmlNode requestXml)
        {
            // Invoke is keyed by the C# name PrehledZapoctu. That name is distinct from
            // DetailZapoctu, so each call resolves to its own metadata.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledZapoctu", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Detail-zapoctu uses the same InOut header binding as the others, so a ticket refreshed
        /// by this response is sent with the next request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Detail-zapoctu", RequestElementName = "Detail-zapoctu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Detail-zapoctuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Detail-zapoctuResult")]
        public System.Xml.XmlNode DetailZapoctu(System.Xml.XmlNode requestXml)
        {
            // The result array has one entry per declared return value. There are no out
            // parameters, so index 0 is the only entry this method uses.
            return ((System.Xml.XmlNode)(this.Invoke("DetailZapoctu", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// The element names for Detail-platovy-vymer keep the hyphenated form in every attribute
        /// value. The C# name DetailPlatovyVymer appears only in the method and in the Invoke
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Detail-platovy-vymer", RequestElementName = "Detail-platovy-vymer", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Detail-platovy-vymerResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Detail-platovy-vymerResult")]
        public System.Xml.XmlNode DetailPlatovyVymer(System.Xml.XmlNode requestXml)
        {
            // A fault from the service propagates to the caller as an exception. Nothing here
            // catches it or retries the call.
            return ((System.Xml.XmlNode)(this.Invoke("DetailPlatovyVymer", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Najdi-issp-id is mapped the same way as the other operations. Its result element is
        /// Najdi-issp-idResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Najdi-issp-id", RequestElementName = "Najdi-issp-id", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Najdi-issp-idResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Najdi-issp-idResult")]
        public System.Xml.XmlNode NajdiIsspId(System.Xml.XmlNode requestXml)
        {
            // The Invoke string NajdiIsspId must match this method's name letter for letter,
            // including case.
            return ((System.Xml.XmlNode)(this.Invoke("NajdiIsspId", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Najdi-uzivatele gets its action and wrapper names from this attribute alone, and its
        /// result element from the return attribute below it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Najdi-uzivatele", RequestElementName = "Najdi-uzivatele", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Najdi-uzivateleResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Najdi-uzivateleResult")]
        public System.Xml.XmlNode NajdiUzivatele(System.Xml.XmlNode requestXml)
        {
            // Returns the first response value cast to XmlNode, exactly as the other operations
            // do.
            return ((System.Xml.XmlNode)(this.Invoke("NajdiUzivatele", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Prehled-aktualnich-utvaru sends the Ticket header and reads it back, like every
        /// operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-aktualnich-utvaru", RequestElementName = "Prehled-aktualnich-utvaru", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-aktualnich-utvaruResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-aktualnich-utvaruResult")]
        public System.Xml.XmlNode PrehledAktualnichUtvaru(System.Xml.XmlNode requestXml)
        {
            // The proxy adds nothing to the request node. Any parameters the service needs for
            // Prehled-aktualnich-utvaru must already be in requestXml.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledAktualnichUtvaru", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Prehled-zmen-udaju uses the shared literal, wrapped mapping. Its result comes from
        /// Prehled-zmen-udajuResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-zmen-udaju", RequestElementName = "Prehled-zmen-udaju", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-zmen-udajuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-zmen-udajuResult")]
        public System.Xml.XmlNode PrehledZmenUdaju(System.Xml.XmlNode requestXml)
        {
            // The call runs on the calling thread and waits for Prehled-zmen-udajuResponse, with
            // the instance timeout as the upper bound.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledZmenUdaju", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// The action and element names for Prehled-vu-osoby are formed from the binding namespace
        /// and the hyphenated operation name, as in the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Prehled-vu-osoby", RequestElementName = "Prehled-vu-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Prehled-vu-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Prehled-vu-osobyResult")]
        public System.Xml.XmlNode PrehledVuOsoby(System.Xml.XmlNode requestXml)
        {
            // Invoke resolves PrehledVuOsoby by name, serializes the one argument and returns the
            // response values. Index 0 is the Prehled-vu-osobyResult node.
            return ((System.Xml.XmlNode)(this.Invoke("PrehledVuOsoby", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Najdi-osobu uses the same header binding, so the ticket stored on this instance is sent
        /// with it and may be replaced from its response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Najdi-osobu", RequestElementName = "Najdi-osobu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Najdi-osobuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Najdi-osobuResult")]
        public System.Xml.XmlNode NajdiOsobu(System.Xml.XmlNode requestXml)
        {
            // The returned node comes straight from Najdi-osobuResult. The caller reads whatever
            // structure the service returns.
            return ((System.Xml.XmlNode)(this.Invoke("NajdiOsobu", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Najdi-nadrizeneho follows the shared attribute pattern. Only the action URI and element
        /// names are specific to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Najdi-nadrizeneho", RequestElementName = "Najdi-nadrizeneho", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Najdi-nadrizenehoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Najdi-nadrizenehoResult")]
        public System.Xml.XmlNode NajdiNadrizeneho(System.Xml.XmlNode requestXml)
        {
            // The Invoke name must stay NajdiNadrizeneho for the attribute metadata above to be
            // found.
            return ((System.Xml.XmlNode)(this.Invoke("NajdiNadrizeneho", new object[] {
                        requestXml})[0]));
        }

        /// <summary>
        /// Ws-info is declared like every other operation, with the same InOut Ticket header, so
        /// calling it also requires and updates the ticket this instance holds.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-msm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("Ws-infoResult")]
        public System.Xml.XmlNode WsInfo(System.Xml.XmlNode requestXml)
        {
            // Returns the node read from Ws-infoResult. It follows the same Invoke path, timeout
            // and exception behaviour as every other method in this proxy.
            return ((System.Xml.XmlNode)(this.Invoke("WsInfo", new object[] {
                        requestXml})[0]));
        }
    }
}
