// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the per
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
    /// Proxy for the per service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgPerSoap", Namespace="http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0")]
    public class GPerWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGPerWebServices
    {
        /// <summary>
        /// Sends XML request documents to the per SOAP endpoint, one public method per remote
        /// operation, and returns the XML each operation answers with. The constructor sets the
        /// endpoint address, the timeout and the ticket. Every method afterwards hands its XmlNode
        /// to the inherited Invoke, which reads that method's attributes to name the SOAP action
        /// and the request and response elements, adds the Ticket value as a header, posts
        /// synchronously and returns the unwrapped result as results[0]. All calls on one instance
        /// share the ticket field: each request reads it, and a response carrying a ticket header
        /// writes it back.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The SoapHeader attributes name this member by string, so it must stay public with both
        /// accessors: the getter supplies the outgoing header and the setter receives a ticket
        /// header taken from the response.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// The arguments are stored as given; no connection is made until a method calls Invoke.
        /// </summary>
        public GPerWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // Only the ticket passed here is marked MustUnderstand; one assigned later through
            // Ticket keeps whatever flag it already has.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            // Timeout is in milliseconds and bounds each synchronous call; when it runs out,
            // Invoke throws a WebException instead of returning.
            Timeout = timeout;
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Detail-osoby", RequestElementName = "Detail-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Detail-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-osobyResult")]
        public XmlNode DetailOsoby(XmlNode requestXml)
        {
            // Invoke locates this call's attributes by the string, so it must match the C# method
            // name exactly; after renaming the method without changing the string, the call fails
            // before anything is sent.
            object[] results = this.Invoke("DetailOsoby", new object[] { requestXml });
            // results holds the return value at index 0 and nothing else, because the method has
            // no out or ref parameters; a response without a Detail-osobyResult element yields
            // null here.
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pracovni-pomery", RequestElementName = "Pracovni-pomery", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pracovni-pomeryResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pracovni-pomeryResult")]
        public XmlNode PracovniPomery(XmlNode requestXml)
        {
            // The wire names come from the attribute, not from the C# name: this call posts
            // SOAPAction .../Pracovni-pomery with a Pracovni-pomery body element and reads back
            // Pracovni-pomeryResponse.
            object[] results = this.Invoke("PracovniPomery", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Narok-dovolene", RequestElementName = "Narok-dovolene", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Narok-dovoleneResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Narok-dovoleneResult")]
        public XmlNode NarokDovolene(XmlNode requestXml)
        {
            // The parameter name is part of the contract: in the wrapped style requestXml becomes
            // the child element of Narok-dovolene, so renaming the parameter changes what the
            // server receives.
            object[] results = this.Invoke("NarokDovolene", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Plany-vzdelavani", RequestElementName = "Plany-vzdelavani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Plany-vzdelavaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Plany-vzdelavaniResult")]
        public XmlNode PlanyVzdelavani(XmlNode requestXml)
        {
            // A SOAP fault returned by the service surfaces from Invoke as a SoapException, so the
            // cast below runs only for a normal response.
            object[] results = this.Invoke("PlanyVzdelavani", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Seznam-vzdelavani", RequestElementName = "Seznam-vzdelavani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Seznam-vzdelavaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Seznam-vzdelavaniResult")]
        public XmlNode SeznamVzdelavani(XmlNode requestXml)
        {
            // The call blocks the calling thread until the response arrives or Timeout expires; no
            // asynchronous variant is declared for this operation.
            object[] results = this.Invoke("SeznamVzdelavani", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Vyplatni-pasky", RequestElementName = "Vyplatni-pasky", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Vyplatni-paskyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vyplatni-paskyResult")]
        public XmlNode VyplatniPasky(XmlNode requestXml)
        {
            // Before sending, Invoke reads Ticket and writes it as a header; after the response,
            // it stores any returned ticket header back through the setter, so the next call sends
            // that one.
            object[] results = this.Invoke("VyplatniPasky", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Nacti-vyplatni-pasku", RequestElementName = "Nacti-vyplatni-pasku", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Nacti-vyplatni-paskuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Nacti-vyplatni-paskuResult")]
        public XmlNode NactiVyplatniPasku(XmlNode requestXml)
        {
            // The request and response namespaces equal the binding namespace; moving the service
            // to another namespace means changing every attribute in this class and the
            // WebServiceBinding together.
            object[] results = this.Invoke("NactiVyplatniPasku", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Generovani-sestavy", RequestElementName = "Generovani-sestavy", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Generovani-sestavyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Generovani-sestavyResult")]
        public XmlNode GenerovaniSestavy(XmlNode requestXml)
        {
            // The returned node is read from the response into a new document, so it shares
            // nothing with requestXml.
            object[] results = this.Invoke("GenerovaniSestavy", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Navazani-referenta", RequestElementName = "Navazani-referenta", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Navazani-referentaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Navazani-referentaResult")]
        public XmlNode NavazaniReferenta(XmlNode requestXml)
        {
            // Transport errors, such as an unreachable Url or an HTTP error status without a SOAP
            // fault, come out of Invoke as WebException.
            object[] results = this.Invoke("NavazaniReferenta", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Udalosti-podrizenych", RequestElementName = "Udalosti-podrizenych", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Udalosti-podrizenychResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Udalosti-podrizenychResult")]
        public XmlNode UdalostiPodrizenych(XmlNode requestXml)
        {
            // Each method issues one POST to the same Url; only the SOAPAction header and the body
            // element tell the service which operation is meant.
            object[] results = this.Invoke("UdalostiPodrizenych", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Najdi-nadrizeneho", RequestElementName = "Najdi-nadrizeneho", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Najdi-nadrizenehoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Najdi-nadrizenehoResult")]
        public XmlNode NajdiNadrizeneho(XmlNode requestXml)
        {
            // Like every method here, this one takes and returns raw XML, so the request's content
            // and the reply's shape are checked by the service and the caller, not by this class.
            object[] results = this.Invoke("NajdiNadrizeneho", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Prehled-idm", RequestElementName = "Prehled-idm", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Prehled-idmResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-idmResult")]
        public XmlNode PrehledIdm(XmlNode requestXml)
        {
            // PrehledIdm and PrehledIdm2 are separate operations with separate actions,
            // Prehled-idm and Prehled-idm2; the trailing digit must appear in the string, the
            // action and both element names alike.
            object[] results = this.Invoke("PrehledIdm", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Prehled-absenci", RequestElementName = "Prehled-absenci", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Prehled-absenciResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-absenciResult")]
        public XmlNode PrehledAbsenci(XmlNode requestXml)
        {
            // A null requestXml is not rejected here; it is handed to Invoke unchanged, and the
            // serializer decides what the request element contains.
            object[] results = this.Invoke("PrehledAbsenci", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Prehled-roli-idm", RequestElementName = "Prehled-roli-idm", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Prehled-roli-idmResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-roli-idmResult")]
        public XmlNode PrehledRoliIdm(XmlNode requestXml)
        {
            // The method holds no state of its own; between calls, only Url, Timeout and Ticket
            // carry over on this instance.
            object[] results = this.Invoke("PrehledRoliIdm", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Prehled-idm2", RequestElementName = "Prehled-idm2", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Prehled-idm2Response", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-idm2Result")]
        public XmlNode PrehledIdm2(XmlNode requestXml)
        {
            // The name mapping works like this: C# PrehledIdm2 is found by the string PrehledIdm2,
            // and the body element Prehled-idm2 is answered by Prehled-idm2Response holding
            // Prehled-idm2Result.
            object[] results = this.Invoke("PrehledIdm2", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Nacti-fotografii", RequestElementName = "Nacti-fotografii", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Nacti-fotografiiResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Nacti-fotografiiResult")]
        public XmlNode NactiFotografii(XmlNode requestXml)
        {
            // Whatever the service puts in Nacti-fotografiiResult is returned as one XmlNode; any
            // decoding of that content is left to the caller.
            object[] results = this.Invoke("NactiFotografii", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            // GPamWebServices3, GPkrWebServices3 and GPodWebServices3 also have WsInfo; each sends
            // Ws-info under its own namespace to its own Url.
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-doklad", RequestElementName = "Pim-doklad", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-dokladResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-dokladResult")]
        public XmlNode PimDoklad(XmlNode requestXml)
        {
            // Adding another operation means a new method with its own attributes and a matching
            // Invoke string, and also a declaration in IGPerWebServices if that interface should
            // expose it.
            object[] results = this.Invoke("PimDoklad", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-jazyk", RequestElementName = "Pim-jazyk", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-jazykResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-jazykResult")]
        public XmlNode PimJazyk(XmlNode requestXml)
        {
            // The cast does not fail for a normal response, because the serializer builds
            // results[0] from the declared return type XmlNode.
            object[] results = this.Invoke("PimJazyk", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-organizacni-jednotka", RequestElementName = "Pim-organizacni-jednotka", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-organizacni-jednotkaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-organizacni-jednotkaResult")]
        public XmlNode PimOrganizacniJednotka(XmlNode requestXml)
        {
            // With the wrapped parameter style, the body holds a Pim-organizacni-jednotka element
            // whose only child is requestXml; no other argument can be sent without changing the
            // signature.
            object[] results = this.Invoke("PimOrganizacniJednotka", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-osoby", RequestElementName = "Pim-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-osobyResult")]
        public XmlNode PimOsoby(XmlNode requestXml)
        {
            // Timeout applies per call, so a sequence of Pim- calls can take several Timeout
            // periods in total.
            object[] results = this.Invoke("PimOsoby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-sluzebni-priprava-stupen", RequestElementName = "Pim-sluzebni-priprava-stupen", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-sluzebni-priprava-stupenResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-sluzebni-priprava-stupenResult")]
        public XmlNode PimSluzebniPripravaStupen(XmlNode requestXml)
        {
            // Here too the string, not the action Pim-sluzebni-priprava-stupen, is what Invoke
            // uses to find the attributes above.
            object[] results = this.Invoke("PimSluzebniPripravaStupen", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-struktura-sluzby", RequestElementName = "Pim-struktura-sluzby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-struktura-sluzbyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-struktura-sluzbyResult")]
        public XmlNode PimStrukturaSluzby(XmlNode requestXml)
        {
            // DebuggerStepThrough on the class makes the debugger step over this call rather than
            // into it.
            object[] results = this.Invoke("PimStrukturaSluzby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-trvaly-pobyt", RequestElementName = "Pim-trvaly-pobyt", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-trvaly-pobytResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-trvaly-pobytResult")]
        public XmlNode PimTrvalyPobyt(XmlNode requestXml)
        {
            // The response header is processed before the result is returned, so when this method
            // returns, Ticket already holds any ticket the service sent back.
            object[] results = this.Invoke("PimTrvalyPobyt", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-proverka-osoby", RequestElementName = "Pim-proverka-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-proverka-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-proverka-osobyResult")]
        public XmlNode PimProverkaOsoby(XmlNode requestXml)
        {
            // Because the ticket header is marked MustUnderstand, a service that does not process
            // it must answer with a fault, which Invoke raises as a SoapException.
            object[] results = this.Invoke("PimProverkaOsoby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Pim-kontaktni-udaje", RequestElementName = "Pim-kontaktni-udaje", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Pim-kontaktni-udajeResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Pim-kontaktni-udajeResult")]
        public XmlNode PimKontaktniUdaje(XmlNode requestXml)
        {
            // The request XML is sent as literal content, not SOAP-encoded, so its elements and
            // namespaces reach the service as the caller built them.
            object[] results = this.Invoke("PimKontaktniUdaje", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0/Vloz-cerpani", RequestElementName = "Vloz-cerpani", RequestNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", ResponseElementName = "Vloz-cerpaniResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-per/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vloz-cerpaniResult")]
        public XmlNode VlozCerpani(XmlNode requestXml)
        {
            // No call in this class retries or catches; an exception from Invoke here reaches the
            // caller unchanged.
            object[] results = this.Invoke("VlozCerpani", new object[] { requestXml });
            // The node returned is the content of Vloz-cerpaniResult; Invoke removes the
            // Vloz-cerpaniResponse wrapper itself.
            return ((XmlNode)(results[0]));
        }
    }
}
