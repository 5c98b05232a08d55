/*
 * Acts as a SOAP client proxy in which each public method sends one XML request node as a
 * document-literal wrapped call and returns the XML node the service places in that operation's
 * result element. Every call goes through the base class Invoke, which finds the calling method's
 * attributes by the name string it receives and builds the envelope from them. The instance holds
 * one ticket header object. That header goes out with every call, and a ticket header found in the
 * response is written back to it, so successive calls carry the ticket forward.
 */
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Schema;

using Telvovio.General;
using Telvovio.General.WebService;
using Telvovio.General.WcfInterface;
using Telvovio.Security.Service;
using Microsoft.Web.Services3;

namespace Telvovio.Tools.WsClient
{
    /// <summary>
    /// Deriving from the WSE WebServicesClientProtocol rather than the plain SOAP client class
    /// sends each message through the WSE pipeline, so a policy set on this instance applies to
    /// every operation below. DebuggerStepThrough makes the debugger step over these proxy methods,
    /// and DesignerCategory("code") opens the class in code view. The binding namespace here is
    /// repeated as the request and response namespace in every operation attribute.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WebServicesXrgSmlSoap", Namespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0")]

     public class GSmlWebServices3: WebServicesClientProtocol, IGObject,IGSmlWebServices


    {
        
        /// <summary>
        /// Backing field for the ticket header. The framework reaches it only through the Ticket
        /// property, because every header attribute below names that property by string.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// This property must stay public and keep the name Ticket, because each operation's
        /// SoapHeaderAttribute binds to it by that exact string. A null value means calls go out
        /// without a ticket header.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get
            { return m_oTicket; }
            // Unlike the constructor, the setter does not touch MustUnderstand. A ticket assigned
            // here is therefore mandatory for the service only if the caller already marked it so.
            set
            {
                m_oTicket = value;
            }
        }

        /// <summary>
        /// Takes the endpoint, the optional ticket and the timeout. Passing null as the ticket
        /// gives a proxy that sends no ticket header until one is assigned through the property.
        /// </summary>
        public GSmlWebServices3(string url,GSoapHeaderTicket ticket,int timeout)
        {
            // Url is the base protocol's endpoint property and is read on each call, so changing
            // it later redirects the calls that follow.
            this.Url = url;
            m_oTicket = ticket;
            // The cast reaches the MustUnderstand flag on the SoapHeader base class. With it set
            // to true, the receiving side has to process the ticket header or answer with a fault.
            if (m_oTicket != null)
                ((System.Web.Services.Protocols.SoapHeader)m_oTicket).MustUnderstand = true;
            // The base Timeout is in milliseconds and limits each call separately. For example,
            // 30000 lets one call wait thirty seconds before the request is abandoned with an
            // exception, and -1 waits without limit.
            this.Timeout = timeout;
        }

        /// <summary>
        /// Each operation below repeats this pattern. The InOut header direction sends Ticket with
        /// the request and copies the response's ticket header back into it. The action and element
        /// names set the SOAP action and the wrapper elements. With Literal use and Wrapped style,
        /// the request node goes inside the request wrapper, and the result is read from the
        /// element named in the return attribute. For example, DetailSmlouvy(node) sends a
        /// Detail-smlouvy element holding node and returns the content of Detail-smlouvyResult
        /// inside Detail-smlouvyResponse.
        /// </summary>
        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Detail-smlouvy", RequestElementName = "Detail-smlouvy", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Detail-smlouvyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Detail-smlouvyResult")]

        public XmlNode DetailSmlouvy(XmlNode requestXml)
        {
            // Invoke looks up this method's attributes by the string "DetailSmlouvy", so the
            // string must equal the C# method name, not the SOAP element name. Index 0 of the
            // returned array is the return value. A fault from the service arrives as a
            // SoapException instead of a result.
            return ((XmlNode)(this.Invoke("DetailSmlouvy", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Editace-protistrany", RequestElementName = "Editace-protistrany", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Editace-protistranyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Editace-protistranyResult")]

        public XmlNode EditaceProtistrany(XmlNode requestXml)
        {
            // The requestXml parameter has no XmlElement attribute, so in wrapped style its name
            // becomes the child element name on the wire. Renaming the parameter changes what this
            // operation sends.
            return ((XmlNode)(this.Invoke("EditaceProtistrany", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Evidence-dokladu-r", RequestElementName = "Evidence-dokladu-r", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Evidence-dokladu-rResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Evidence-dokladu-rResult")]

        public XmlNode EvidenceDokladuR(XmlNode requestXml)
        {
            // EvidenceDokladuR and the following EvidenceDokladu are separate operations whose
            // element names differ only by the "-r" suffix. Each Invoke string must match its own
            // method exactly, or the call picks up the other operation's action and elements.
            return ((XmlNode)(this.Invoke("EvidenceDokladuR", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Evidence-dokladu", RequestElementName = "Evidence-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Evidence-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Evidence-dokladuResult")]

        public XmlNode EvidenceDokladu(XmlNode requestXml)
        {
            // The object array passed to Invoke lists the method's parameters in declaration
            // order. A parameter added to this method needs a matching entry in the same position.
            return ((XmlNode)(this.Invoke("EvidenceDokladu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Evidence-kompletniho-dokladu", RequestElementName = "Evidence-kompletniho-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Evidence-kompletniho-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Evidence-kompletniho-dokladuResult")]

        public XmlNode EvidenceKompletnihoDokladu(XmlNode requestXml)
        {
            // The whole request goes out as one XmlNode, so the proxy neither checks nor maps its
            // content. The caller must build whatever structure this operation takes.
            return ((XmlNode)(this.Invoke("EvidenceKompletnihoDokladu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Evidence-polozky", RequestElementName = "Evidence-polozky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Evidence-polozkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Evidence-polozkyResult")]

        public XmlNode EvidencePolozky(XmlNode requestXml)
        {
            // The call blocks the current thread until the response arrives or the Timeout set in
            // the constructor runs out. No asynchronous variant is declared for this operation or
            // any other here.
            return ((XmlNode)(this.Invoke("EvidencePolozky", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Faktury-navazane-na-smlouvu", RequestElementName = "Faktury-navazane-na-smlouvu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Faktury-navazane-na-smlouvuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Faktury-navazane-na-smlouvuResult")]

        public XmlNode FakturyNavazaneNaSmlouvu(XmlNode requestXml)
        {
            // The returned XmlNode comes from the response envelope and is cast without further
            // checks. Callers must handle a null result themselves before reading from it.
            return ((XmlNode)(this.Invoke("FakturyNavazaneNaSmlouvu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Prehled-druhu-souteze", RequestElementName = "Prehled-druhu-souteze", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Prehled-druhu-soutezeResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Prehled-druhu-soutezeResult")]

        public XmlNode PrehledDruhuSouteze(XmlNode requestXml)
        {
            // Because the header is InOut, this call, like every other, can replace Ticket with
            // the ticket header the response carries. Later calls then send that updated ticket.
            return ((XmlNode)(this.Invoke("PrehledDruhuSouteze", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Prehled-knih", RequestElementName = "Prehled-knih", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Prehled-knihResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Prehled-knihResult")]

        public XmlNode PrehledKnih(XmlNode requestXml)
        {
            // Calls from several threads on one instance read and write the same Ticket field
            // through the header binding. A ticket returned to one call is therefore what the next
            // call on any thread sends.
            return ((XmlNode)(this.Invoke("PrehledKnih", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Prehled-navazanych-rezervacnich-dokladu", RequestElementName = "Prehled-navazanych-rezervacnich-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Prehled-navazanych-rezervacnich-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Prehled-navazanych-rezervacnich-dokladuResult")]

        public XmlNode PrehledNavazanychRezervacnichDokladu(XmlNode requestXml)
        {
            // The SOAP action is the binding namespace, a slash and the request element name. The
            // request element name also appears as RequestElementName, with "Response" and
            // "Result" appended for the response and return elements, as in every operation here.
            return ((XmlNode)(this.Invoke("PrehledNavazanychRezervacnichDokladu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Prehled-typu-dokumentu", RequestElementName = "Prehled-typu-dokumentu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Prehled-typu-dokumentuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Prehled-typu-dokumentuResult")]

        public XmlNode PrehledTypuDokumentu(XmlNode requestXml)
        {
            // Changing any of the attribute strings above changes what goes on the wire, while the
            // C# method name matters only to the Invoke lookup.
            return ((XmlNode)(this.Invoke("PrehledTypuDokumentu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Prehled-typu-polozky-vecneho-profilu", RequestElementName = "Prehled-typu-polozky-vecneho-profilu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Prehled-typu-polozky-vecneho-profiluResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Prehled-typu-polozky-vecneho-profiluResult")]

        public XmlNode PrehledTypuPolozkyVecnehoProfilu(XmlNode requestXml)
        {
            // The method returns as soon as Invoke has deserialized the response. No retry or
            // post-processing happens between the service answer and the caller.
            return ((XmlNode)(this.Invoke("PrehledTypuPolozkyVecnehoProfilu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Prehled-vlastniku", RequestElementName = "Prehled-vlastniku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Prehled-vlastnikuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Prehled-vlastnikuResult")]

        public XmlNode PrehledVlastniku(XmlNode requestXml)
        {
            // Exceptions from Invoke, such as a SoapException for a fault or a web exception on
            // timeout or connection failure, propagate unchanged to the caller. In those cases
            // Ticket is not updated from any response.
            return ((XmlNode)(this.Invoke("PrehledVlastniku", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Prehled-vyriz-referentu", RequestElementName = "Prehled-vyriz-referentu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Prehled-vyriz-referentuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Prehled-vyriz-referentuResult")]

        public XmlNode PrehledVyrizReferentu(XmlNode requestXml)
        {
            // Each operation takes exactly one argument, so the Invoke result array has one
            // element. An operation with out or ref parameters would place them after index 0.
            return ((XmlNode)(this.Invoke("PrehledVyrizReferentu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Rozpis-c-rok", RequestElementName = "Rozpis-c-rok", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Rozpis-c-rokResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Rozpis-c-rokResult")]

        public XmlNode RozpisCRok(XmlNode requestXml)
        {
            // The wrapper element names contain hyphens, which C# identifiers cannot, so the
            // method names drop them. The attributes keep the hyphenated form that the service
            // expects.
            return ((XmlNode)(this.Invoke("RozpisCRok", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Seznam-smluv", RequestElementName = "Seznam-smluv", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Seznam-smluvResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Seznam-smluvResult")]

        public XmlNode SeznamSmluv(XmlNode requestXml)
        {
            // Reading Ticket right after this call returns whichever ticket header the service
            // sent back, already written through the property setter. That setter stores it
            // without changing its MustUnderstand flag.
            return ((XmlNode)(this.Invoke("SeznamSmluv", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Schvaleni-dokladu", RequestElementName = "Schvaleni-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Schvaleni-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Schvaleni-dokladuResult")]

        public XmlNode SchvaleniDokladu(XmlNode requestXml)
        {
            // SchvaleniDokladu and the following SchvaleniPolozky use distinct element names and
            // actions. Their Invoke strings keep them apart in the same way as the Evidence pair
            // above.
            return ((XmlNode)(this.Invoke("SchvaleniDokladu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Schvaleni-polozky", RequestElementName = "Schvaleni-polozky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Schvaleni-polozkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Schvaleni-polozkyResult")]

        public XmlNode SchvaleniPolozky(XmlNode requestXml)
        {
            return ((XmlNode)(this.Invoke("SchvaleniPolozky", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Stav-rozpoctu", RequestElementName = "Stav-rozpoctu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Stav-rozpoctuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Stav-rozpoctuResult")]

        public XmlNode StavRozpoctu(XmlNode requestXml)
        {
            // The proxy adds no request data of its own besides the ticket header. Any identifiers
            // this operation needs must already be inside requestXml.
            return ((XmlNode)(this.Invoke("StavRozpoctu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Storno-dokladu", RequestElementName = "Storno-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Storno-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Storno-dokladuResult")]

        public XmlNode StornoDokladu(XmlNode requestXml)
        {
            // StornoDokladu and StornoPolozky are separate operations, paired like the Schvaleni
            // methods above. Each one's Invoke string must name its own method.
            return ((XmlNode)(this.Invoke("StornoDokladu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Storno-polozky", RequestElementName = "Storno-polozky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Storno-polozkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Storno-polozkyResult")]

        public XmlNode StornoPolozky(XmlNode requestXml)
        {
            return ((XmlNode)(this.Invoke("StornoPolozky", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Ukonceni-dokladu", RequestElementName = "Ukonceni-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Ukonceni-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Ukonceni-dokladuResult")]

        public XmlNode UkonceniDokladu(XmlNode requestXml)
        {
            // As with the other operations, the result is the raw XmlNode from the response.
            // Interpreting success or failure inside it is left to the caller.
            return ((XmlNode)(this.Invoke("UkonceniDokladu", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Uvolneni-polozky", RequestElementName = "Uvolneni-polozky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Uvolneni-polozkyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Uvolneni-polozkyResult")]

        public XmlNode UvolneniPolozky(XmlNode requestXml)
        {
            return ((XmlNode)(this.Invoke("UvolneniPolozky", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Zalozeni-protistrany", RequestElementName = "Zalozeni-protistrany", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Zalozeni-protistranyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Zalozeni-protistranyResult")]

        public XmlNode ZalozeniProtistrany(XmlNode requestXml)
        {
            // ZalozeniProtistrany pairs with EditaceProtistrany and ZruseniProtistrany by element
            // naming only. The proxy imposes no order among them, so any required sequence is up
            // to the caller.
            return ((XmlNode)(this.Invoke("ZalozeniProtistrany", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Zruseni-protistrany", RequestElementName = "Zruseni-protistrany", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Zruseni-protistranyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Zruseni-protistranyResult")]

        public XmlNode ZruseniProtistrany(XmlNode requestXml)
        {
            return ((XmlNode)(this.Invoke("ZruseniProtistrany", new object[] {requestXml})[0]));
        }

        [SoapHeaderAttribute("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-sml/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]

        [return: System.Xml.Serialization.XmlElement("Ws-infoResult")]

        public XmlNode WsInfo(XmlNode requestXml)
        {
            // This operation carries the same InOut ticket header as every other. No method in the
            // class is exempt from sending Ticket or from having it replaced by the response
            // header.
            return ((XmlNode)(this.Invoke("WsInfo", new object[] {requestXml})[0]));
        }
    }
}
