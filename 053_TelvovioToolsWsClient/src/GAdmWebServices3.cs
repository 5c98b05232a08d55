// Written from GWsClient's calls (the first commit names this proxy but does not hold it): the adm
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
    /// Proxy for the adm service, built as the other proxies in this folder.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="WebServicesXrgAdmSoap", Namespace="http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0")]
    public class GAdmWebServices3 : Microsoft.Web.Services3.WebServicesClientProtocol, Telvovio.General.IGObject, IGAdmWebServices
    {
        /// <summary>
        /// The ticket header for every adm operation. The SoapHeader attributes reach it through
        /// the property named "Ticket", and with InOut headers a ticket returned by the service
        /// replaces the stored one after a call.
        /// </summary>
        private GSoapHeaderTicket m_oTicket;

        /// <summary>
        /// The framework reads this property to build each request header and assigns it from the
        /// response header. Callers that reuse one instance therefore always send the most recently
        /// returned ticket.
        /// </summary>
        public GSoapHeaderTicket Ticket
        {
            get { return m_oTicket; }
            set { m_oTicket = value; }
        }

        /// <summary>
        /// Must be fully configured before any call: the URL is the endpoint, the ticket may be
        /// null, and the timeout is in milliseconds (e.g. 60000 allows one minute per call).
        /// </summary>
        public GAdmWebServices3(string url, GSoapHeaderTicket ticket, int timeout)
        {
            Url = url;
            m_oTicket = ticket;
            // Asks the service to process the ticket header or fault the call. The flag is set
            // only here, so a ticket assigned later through Ticket is sent with whatever
            // MustUnderstand value it already carries.
            if (m_oTicket != null) m_oTicket.MustUnderstand = true;
            Timeout = timeout;
        }

        /// <summary>
        /// All operations below share one shape. The action is the adm namespace plus "/" and the
        /// hyphenated wire name, here Edit-funkcni-misto. Request and reply are wrapped in elements
        /// named after it, with "Response" and "Result" added for the reply. The C# name drops the
        /// hyphens, which identifiers cannot hold.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-funkcni-misto", RequestElementName = "Edit-funkcni-misto", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-funkcni-mistoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-funkcni-mistoResult")]
        public XmlNode EditFunkcniMisto(XmlNode requestXml)
        {
            // The string must equal the C# method name, because Invoke looks this method up by
            // name to read its SOAP attributes. The hyphenated wire name here would not be found.
            // A service fault is raised as an exception from this call.
            object[] results = this.Invoke("EditFunkcniMisto", new object[] { requestXml });
            // The return value is always the first array entry. A null entry casts to null, so
            // callers must handle a null node.
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-referent. The request node is sent as the only parameter, inside the
        /// wrapper element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-referent", RequestElementName = "Edit-referent", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-referentResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-referentResult")]
        public XmlNode EditReferent(XmlNode requestXml)
        {
            // Invoke string EditReferent must track any rename of this method.
            object[] results = this.Invoke("EditReferent", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Vytvorit-login. The call is synchronous and waits up to the constructor's
        /// timeout.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Vytvorit-login", RequestElementName = "Vytvorit-login", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Vytvorit-loginResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Vytvorit-loginResult")]
        public XmlNode VytvoritLogin(XmlNode requestXml)
        {
            object[] results = this.Invoke("VytvoritLogin", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Clen-konfiguracni-skupiny. The ticket goes out with the request and may come
        /// back replaced in the response header.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Clen-konfiguracni-skupiny", RequestElementName = "Clen-konfiguracni-skupiny", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Clen-konfiguracni-skupinyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Clen-konfiguracni-skupinyResult")]
        public XmlNode ClenKonfiguracniSkupiny(XmlNode requestXml)
        {
            object[] results = this.Invoke("ClenKonfiguracniSkupiny", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-orj. The action is built from the adm namespace, not the ada one, even
        /// though both services use the same layout.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-orj", RequestElementName = "Edit-orj", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-orjResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-orjResult")]
        public XmlNode EditOrj(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditOrj", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Iszr-prehled-vazeb-funkcnich-mist. Its stem matches the next operation,
        /// Iszr-sprava-vazeb-funkcnich-mist; only the prefix word differs, so the method names must
        /// not be swapped in the Invoke strings.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Iszr-prehled-vazeb-funkcnich-mist", RequestElementName = "Iszr-prehled-vazeb-funkcnich-mist", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Iszr-prehled-vazeb-funkcnich-mistResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Iszr-prehled-vazeb-funkcnich-mistResult")]
        public XmlNode IszrPrehledVazebFunkcnichMist(XmlNode requestXml)
        {
            object[] results = this.Invoke("IszrPrehledVazebFunkcnichMist", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Iszr-sprava-vazeb-funkcnich-mist. The Invoke string
        /// IszrSpravaVazebFunkcnichMist is what selects these attributes rather than those of the
        /// method above.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Iszr-sprava-vazeb-funkcnich-mist", RequestElementName = "Iszr-sprava-vazeb-funkcnich-mist", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Iszr-sprava-vazeb-funkcnich-mistResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Iszr-sprava-vazeb-funkcnich-mistResult")]
        public XmlNode IszrSpravaVazebFunkcnichMist(XmlNode requestXml)
        {
            object[] results = this.Invoke("IszrSpravaVazebFunkcnichMist", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Iszr-prehled-agendovych-roli. The reply's Iszr-prehled-agendovych-roliResult
        /// element becomes the returned node.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Iszr-prehled-agendovych-roli", RequestElementName = "Iszr-prehled-agendovych-roli", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Iszr-prehled-agendovych-roliResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Iszr-prehled-agendovych-roliResult")]
        public XmlNode IszrPrehledAgendovychRoli(XmlNode requestXml)
        {
            object[] results = this.Invoke("IszrPrehledAgendovychRoli", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Iszr-edit-agenda. It is distinct from Iszr-edit-agendova-role below, and each
        /// method's Invoke string selects its own wire name.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Iszr-edit-agenda", RequestElementName = "Iszr-edit-agenda", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Iszr-edit-agendaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Iszr-edit-agendaResult")]
        public XmlNode IszrEditAgenda(XmlNode requestXml)
        {
            object[] results = this.Invoke("IszrEditAgenda", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Iszr-edit-agendova-role. The returned node comes from the
        /// Iszr-edit-agendova-roleResult element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Iszr-edit-agendova-role", RequestElementName = "Iszr-edit-agendova-role", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Iszr-edit-agendova-roleResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Iszr-edit-agendova-roleResult")]
        public XmlNode IszrEditAgendovaRole(XmlNode requestXml)
        {
            object[] results = this.Invoke("IszrEditAgendovaRole", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Ws-info, the same as in the ada proxy. Only the adm namespace in the action
        /// and wrappers makes this a call to this service.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Ws-info", RequestElementName = "Ws-info", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Ws-infoResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Ws-infoResult")]
        public XmlNode WsInfo(XmlNode requestXml)
        {
            object[] results = this.Invoke("WsInfo", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-spisovy-uzel. It follows the same single-node request and single-node
        /// result shape as every adm operation.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-spisovy-uzel", RequestElementName = "Edit-spisovy-uzel", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-spisovy-uzelResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-spisovy-uzelResult")]
        public XmlNode EditSpisovyUzel(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditSpisovyUzel", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-denik-ess. The response wrapper must be Edit-denik-essResponse in the adm
        /// namespace for the reply to be read.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-denik-ess", RequestElementName = "Edit-denik-ess", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-denik-essResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-denik-essResult")]
        public XmlNode EditDenikEss(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditDenikEss", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-isu. It shares its stem with Prehled-isu and Detail-isu further down, and
        /// each has its own Invoke string.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-isu", RequestElementName = "Edit-isu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-isuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-isuResult")]
        public XmlNode EditIsu(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditIsu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-parametr-strediska. The request goes out inside an
        /// Edit-parametr-strediska element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-parametr-strediska", RequestElementName = "Edit-parametr-strediska", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-parametr-strediskaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-parametr-strediskaResult")]
        public XmlNode EditParametrStrediska(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditParametrStrediska", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-puvodce. As everywhere here, a null result entry passes through the cast
        /// as null.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-puvodce", RequestElementName = "Edit-puvodce", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-puvodceResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-puvodceResult")]
        public XmlNode EditPuvodce(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditPuvodce", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-stredisko-uzlu. It shares its stem with Prehled-stredisko-uzlu and
        /// Detail-stredisko-uzlu below.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-stredisko-uzlu", RequestElementName = "Edit-stredisko-uzlu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-stredisko-uzluResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-stredisko-uzluResult")]
        public XmlNode EditStrediskoUzlu(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditStrediskoUzlu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-vazby-denik-uzel. Its counterpart Prehled-vazby-denik-uzel appears a few
        /// operations later.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-vazby-denik-uzel", RequestElementName = "Edit-vazby-denik-uzel", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-vazby-denik-uzelResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-vazby-denik-uzelResult")]
        public XmlNode EditVazbyDenikUzel(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditVazbyDenikUzel", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Edit-uroven-pristupu-osoby. It is paired by stem with
        /// Prehled-uroven-pristupu-osoby at the end of the class.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Edit-uroven-pristupu-osoby", RequestElementName = "Edit-uroven-pristupu-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Edit-uroven-pristupu-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Edit-uroven-pristupu-osobyResult")]
        public XmlNode EditUrovenPristupuOsoby(XmlNode requestXml)
        {
            object[] results = this.Invoke("EditUrovenPristupuOsoby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Prehled-vazby-denik-uzel. The result node is read from the
        /// Prehled-vazby-denik-uzelResult element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Prehled-vazby-denik-uzel", RequestElementName = "Prehled-vazby-denik-uzel", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Prehled-vazby-denik-uzelResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-vazby-denik-uzelResult")]
        public XmlNode PrehledVazbyDenikUzel(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledVazbyDenikUzel", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Prehled-isu. The Invoke string PrehledIsu must not be confused with DetailIsu
        /// or EditIsu, which map to other actions.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Prehled-isu", RequestElementName = "Prehled-isu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Prehled-isuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-isuResult")]
        public XmlNode PrehledIsu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledIsu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Prehled-stredisko-uzlu. The call waits synchronously for the reply, bounded by
        /// the timeout.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Prehled-stredisko-uzlu", RequestElementName = "Prehled-stredisko-uzlu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Prehled-stredisko-uzluResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-stredisko-uzluResult")]
        public XmlNode PrehledStrediskoUzlu(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledStrediskoUzlu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Detail-stredisko-uzlu. The returned node comes from the
        /// Detail-stredisko-uzluResult element.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Detail-stredisko-uzlu", RequestElementName = "Detail-stredisko-uzlu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Detail-stredisko-uzluResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-stredisko-uzluResult")]
        public XmlNode DetailStrediskoUzlu(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailStrediskoUzlu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Detail-isu. The ticket header is exchanged in both directions, as for all
        /// operations.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Detail-isu", RequestElementName = "Detail-isu", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Detail-isuResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Detail-isuResult")]
        public XmlNode DetailIsu(XmlNode requestXml)
        {
            object[] results = this.Invoke("DetailIsu", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Iszr-prehled-agend, a different action from Iszr-prehled-agendovych-roli above
        /// despite the shared prefix.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Iszr-prehled-agend", RequestElementName = "Iszr-prehled-agend", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Iszr-prehled-agendResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Iszr-prehled-agendResult")]
        public XmlNode IszrPrehledAgend(XmlNode requestXml)
        {
            object[] results = this.Invoke("IszrPrehledAgend", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Prehled-instance-funkcniho-mista. The request node is passed through unchanged
        /// as the single parameter.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Prehled-instance-funkcniho-mista", RequestElementName = "Prehled-instance-funkcniho-mista", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Prehled-instance-funkcniho-mistaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-instance-funkcniho-mistaResult")]
        public XmlNode PrehledInstanceFunkcnihoMista(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledInstanceFunkcnihoMista", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Prehled-parametr-funkcniho-mista. Any rename must keep the Invoke string and
        /// the method name identical.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Prehled-parametr-funkcniho-mista", RequestElementName = "Prehled-parametr-funkcniho-mista", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Prehled-parametr-funkcniho-mistaResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-parametr-funkcniho-mistaResult")]
        public XmlNode PrehledParametrFunkcnihoMista(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledParametrFunkcnihoMista", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }

        /// <summary>
        /// Wire name Prehled-uroven-pristupu-osoby. A service fault surfaces as an exception from
        /// Invoke rather than as a returned node.
        /// </summary>
        [SoapHeader("Ticket", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0/Prehled-uroven-pristupu-osoby", RequestElementName = "Prehled-uroven-pristupu-osoby", RequestNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", ResponseElementName = "Prehled-uroven-pristupu-osobyResponse", ResponseNamespace = "http://www.telvovio.cz/ws/xrg-adm/v_1.0.0.0", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Prehled-uroven-pristupu-osobyResult")]
        public XmlNode PrehledUrovenPristupuOsoby(XmlNode requestXml)
        {
            object[] results = this.Invoke("PrehledUrovenPristupuOsoby", new object[] { requestXml });
            return ((XmlNode)(results[0]));
        }
    }
}
