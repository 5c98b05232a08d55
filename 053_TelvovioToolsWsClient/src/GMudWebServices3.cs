// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the mud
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
    /// Proxy for the mud service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgMudSoap", Namespace="http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0")]
    public class GMudWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGMudWebServices
    {
        /// <summary>
        /// The one header object that every operation of this proxy sends. All calls on an instance
        /// read it and may overwrite it, so concurrent calls on one instance share a single ticket.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// Every operation's SoapHeader attribute refers to this member by the string "Ticket", so
        /// renaming it or making it non-public breaks every call. With InOut the framework
        /// serializes it before the request and stores a ticket header from the response back
        /// through the setter.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            // Assigning here skips the MustUnderstand step that the constructor applies to its
            // ticket.
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Url is the endpoint all operations post to, and timeout is in milliseconds as
        /// WebClientProtocol counts it. Both remain settable on the instance after construction.
        /// </summary>
        public GMudWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // Marking the ticket MustUnderstand makes the service process the header or reply with
            // a SOAP fault. The null check only guards this assignment when no ticket is passed
            // in.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// Posts requestXml wrapped in an Evidence-dokladu element of the xrg-mud namespace, with
        /// the SOAPAction above, and reads the answer from Evidence-dokladuResult. The wire names
        /// come only from these attributes, so the C# method name is free to differ from them.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Evidence-dokladu", RequestElementName = "Evidence-dokladu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Evidence-dokladuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Evidence-dokladuResult")]
        public XmlNode EvidenceDokladu(XmlNode requestXml)
        {
            // Invoke finds this method's attributes by the string passed, so the string must equal
            // the method name. A SOAP fault comes out of Invoke as SoapException and is not caught
            // here.
            object[] results = this.Invoke("EvidenceDokladu", new object[] { requestXml });
            // The results array holds one item, the return value, because there are no out
            // parameters. A null result passes through the cast as null.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Synchronous like every operation here: the calling thread waits for the
        /// Zaznam-kataloguResponse. If Timeout elapses first, the framework raises a WebException
        /// instead of returning a node.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-katalogu", RequestElementName = "Zaznam-katalogu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-kataloguResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-kataloguResult")]
        public XmlNode ZaznamKatalogu(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamKatalogu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sends a Zaznam-skp request. The element holding the node inside it takes its name from
        /// the parameter, so renaming requestXml changes the XML the service receives.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-skp", RequestElementName = "Zaznam-skp", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-skpResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-skpResult")]
        public XmlNode ZaznamSkp(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamSkp", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Zrus-zaznam-skp is its own operation with its own SOAPAction, not an option of
        /// Zaznam-skp. It carries the same Ticket header and returns the node from
        /// Zrus-zaznam-skpResult.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-skp", RequestElementName = "Zrus-zaznam-skp", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-skpResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-skpResult")]
        public XmlNode ZrusZaznamSkp(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamSkp", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The returned node is read from the Zaznam-kod-druhResult element in the xrg-mud
        /// namespace. The response has to use that element name for the node to end up in the
        /// result.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-kod-druh", RequestElementName = "Zaznam-kod-druh", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-kod-druhResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-kod-druhResult")]
        public XmlNode ZaznamKodDruh(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamKodDruh", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Because the header is InOut, a ticket the service sends back with
        /// Zaznam-kod-registruResponse is stored in Ticket. That ticket then goes out with the next
        /// call on this instance, whichever operation it is.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-kod-registru", RequestElementName = "Zaznam-kod-registru", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-kod-registruResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-kod-registruResult")]
        public XmlNode ZaznamKodRegistru(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamKodRegistru", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The element name Zrus-zaznam-kod-druh is Zaznam-kod-druh with a Zrus- prefix. Each has
        /// its own SOAPAction, so for the service they are two separate operations.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-kod-druh", RequestElementName = "Zrus-zaznam-kod-druh", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-kod-druhResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-kod-druhResult")]
        public XmlNode ZrusZaznamKodDruh(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamKodDruh", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Request element Zaznam-mat-usk and result element Zaznam-mat-uskResult. Request and
        /// response use the same xrg-mud namespace, as every operation in this proxy does.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-mat-usk", RequestElementName = "Zaznam-mat-usk", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-mat-uskResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-mat-uskResult")]
        public XmlNode ZaznamMatUsk(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamMatUsk", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Document/literal binding matches XML elements by exact name. The Zrus-zaznam-mat-usk
        /// strings therefore have to agree with the service's contract in hyphens and case.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-mat-usk", RequestElementName = "Zrus-zaznam-mat-usk", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-mat-uskResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-mat-uskResult")]
        public XmlNode ZrusZaznamMatUsk(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamMatUsk", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// With the wrapped parameter style, the body holds one Zaznam-mj element with the
        /// requestXml element as its child, rather than requestXml standing alone as the body.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-mj", RequestElementName = "Zaznam-mj", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-mjResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-mjResult")]
        public XmlNode ZaznamMj(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamMj", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Zrus-zaznam-mj travels with the Ticket header like the rest. A fault about a header the
        /// service did not understand arrives from Invoke as SoapException.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-mj", RequestElementName = "Zrus-zaznam-mj", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-mjResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-mjResult")]
        public XmlNode ZrusZaznamMj(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamMj", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The HTTP SOAPAction header of this call carries the xrg-mud namespace followed by
        /// /Zaznam-status-nsn, and the body carries a Zaznam-status-nsn element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-status-nsn", RequestElementName = "Zaznam-status-nsn", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-status-nsnResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-status-nsnResult")]
        public XmlNode ZaznamStatusNsn(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamStatusNsn", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Literal use writes the request as plain XML without SOAP encoding type attributes. The
        /// result comes from the Zrus-zaznam-status-nsnResult element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-status-nsn", RequestElementName = "Zrus-zaznam-status-nsn", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-status-nsnResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-status-nsnResult")]
        public XmlNode ZrusZaznamStatusNsn(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamStatusNsn", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Zaznam-nsc and Zaznam-nsc-au below have distinct element names and SOAPActions, so a
        /// call to one never reaches the other.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-nsc", RequestElementName = "Zaznam-nsc", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-nscResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-nscResult")]
        public XmlNode ZaznamNsc(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamNsc", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Returns whatever node the service puts in Zrus-zaznam-nscResult. The proxy hands it to
        /// the caller without inspecting it.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-nsc", RequestElementName = "Zrus-zaznam-nsc", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-nscResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-nscResult")]
        public XmlNode ZrusZaznamNsc(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamNsc", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Zaznam-ziv-cyklus request, Zaznam-ziv-cyklusResult answer. A transport failure surfaces
        /// as WebException before any result exists.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-ziv-cyklus", RequestElementName = "Zaznam-ziv-cyklus", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-ziv-cyklusResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-ziv-cyklusResult")]
        public XmlNode ZaznamZivCyklus(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamZivCyklus", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The Invoke string and the C# method name stay in step here. Only the attribute strings
        /// fix the Zrus-zaznam-ziv-cyklus names used on the wire.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-ziv-cyklus", RequestElementName = "Zrus-zaznam-ziv-cyklus", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-ziv-cyklusResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-ziv-cyklusResult")]
        public XmlNode ZrusZaznamZivCyklus(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamZivCyklus", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The SOAPAction, the request element and the response and result elements all repeat
        /// Zaznam-kod-zpusobu-evidence. They have to change together, or the request and the answer
        /// stop matching.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-kod-zpusobu-evidence", RequestElementName = "Zaznam-kod-zpusobu-evidence", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-kod-zpusobu-evidenceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-kod-zpusobu-evidenceResult")]
        public XmlNode ZaznamKodZpusobuEvidence(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamKodZpusobuEvidence", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Same pattern for Zrus-zaznam-kod-zpusobu-evidence: the attribute strings and the Invoke
        /// name must agree with this method for the call to go out and its answer to be read.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-kod-zpusobu-evidence", RequestElementName = "Zrus-zaznam-kod-zpusobu-evidence", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-kod-zpusobu-evidenceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-kod-zpusobu-evidenceResult")]
        public XmlNode ZrusZaznamKodZpusobuEvidence(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamKodZpusobuEvidence", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Sends Zaznam-nsc-au under the shared ticket. A ticket header in the response replaces
        /// the one held in Ticket.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zaznam-nsc-au", RequestElementName = "Zaznam-nsc-au", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zaznam-nsc-auResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zaznam-nsc-auResult")]
        public XmlNode ZaznamNscAu(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZaznamNscAu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Zrus-zaznam-nsc-au returns one node from Zrus-zaznam-nsc-auResult and takes one XmlNode,
        /// like every operation in this proxy.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zrus-zaznam-nsc-au", RequestElementName = "Zrus-zaznam-nsc-au", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zrus-zaznam-nsc-auResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zrus-zaznam-nsc-auResult")]
        public XmlNode ZrusZaznamNscAu(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZrusZaznamNscAu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Pevne-omezeni-ns is called the same way: requestXml goes in, the node from
        /// Pevne-omezeni-nsResult comes back, and a fault is raised rather than returned.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Pevne-omezeni-ns", RequestElementName = "Pevne-omezeni-ns", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Pevne-omezeni-nsResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pevne-omezeni-nsResult")]
        public XmlNode PevneOmezeniNs(XmlNode requestXml)
        {
            object[] results = this.Invoke("PevneOmezeniNs", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Prehled-majetku-ceny blocks for at most Timeout milliseconds. Its answer is read from
        /// Prehled-majetku-cenyResult inside Prehled-majetku-cenyResponse.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Prehled-majetku-ceny", RequestElementName = "Prehled-majetku-ceny", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Prehled-majetku-cenyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-majetku-cenyResult")]
        public XmlNode PrehledMajetkuCeny(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledMajetkuCeny", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Zmena-odpisovych-udaju carries the ticket marked MustUnderstand when the constructor
        /// received one. A ticket assigned later through the property goes out without that flag.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Zmena-odpisovych-udaju", RequestElementName = "Zmena-odpisovych-udaju", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Zmena-odpisovych-udajuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Zmena-odpisovych-udajuResult")]
        public XmlNode ZmenaOdpisovychUdaju(XmlNode requestXml)
        {
            object[] results = this.Invoke("ZmenaOdpisovychUdaju", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// The mpd proxy also has a Ws-info operation. Only the xrg-mud namespace in the SOAPAction
        /// and element names separates the two and routes this request to the mud service.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-mud/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // This string must read WsInfo to match the method, even though the wire name is
            // Ws-info. Invoke looks methods up by their C# name, not by the SOAP element.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
