/*
 * Declares the WCF service contract through which a client and a host exchange raw XML for a set
 * of administrative operations. Twenty-two operations take one XmlElement request and return one
 * XmlElement reply. The contract's types do not describe the shape of that XML, so both sides must
 * agree on the element layout separately. Two further operations carry no data at all. Every
 * operation is matched on the wire by its explicit Name and Action, not by its C# method name.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// The Name "Adm" and the Namespace are what appear in metadata and in each Action, so the
    /// interface can be renamed in C# without affecting clients. Changing either attribute value
    /// breaks every generated proxy.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0", Name = "Adm")]
    public interface IGXrgAdmService
    {
        /// <summary>
        /// Each Action is the contract namespace followed by a slash and the operation Name, and
        /// each ReplyAction is that Action with "Response" appended. Incoming messages are
        /// dispatched by comparing their action header against these strings, so editing one side
        /// of a pair without the other makes the call unreachable.
        /// </summary>
        [OperationContract(Name = "Vytvorit-login", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Vytvorit-login", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Vytvorit-loginResponse")]
        XmlElement VytvoritLogin(XmlElement requestXml);

        /// <summary>
        /// As with every XmlElement operation here, the request element is handed to the
        /// implementation as received. Any checking of its content has to happen in the
        /// implementing class.
        /// </summary>
        [OperationContract(Name = "Edit-referent", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-referent", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-referentResponse")]
        XmlElement EditReferent(XmlElement requestXml);

        [OperationContract(Name = "Edit-funkcni-misto", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-funkcni-misto", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-funkcni-mistoResponse")]
        XmlElement EditFunkcniMisto(XmlElement requestXml);

        [OperationContract(Name = "Edit-orj", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-orj", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-orjResponse")]
        XmlElement EditOrj(XmlElement requestXml);

        [OperationContract(Name = "Clen-konfiguracni-skupiny", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Clen-konfiguracni-skupiny", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Clen-konfiguracni-skupinyResponse")]
        XmlElement ClenKonfiguracniSkupiny(XmlElement requestXml);

        /// <summary>
        /// Operation Names keep their hyphenated wire form while the C# method drops the hyphens. A
        /// new operation must follow both patterns, Name for the wire and the joined form for the
        /// method, to stay consistent with these.
        /// </summary>
        [OperationContract(Name = "Iszr-prehled-vazeb-funkcnich-mist", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-prehled-vazeb-funkcnich-mist", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-prehled-vazeb-funkcnich-mistResponse")]
        XmlElement IszrPrehledVazebFunkcnichMist(XmlElement requestXml);

        [OperationContract(Name = "Iszr-sprava-vazeb-funkcnich-mist", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-sprava-vazeb-funkcnich-mist", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-sprava-vazeb-funkcnich-mistResponse")]
        XmlElement IszrSpravaVazebFunkcnichMist(XmlElement requestXml);

        [OperationContract(Name = "Iszr-prehled-agendovych-roli", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-prehled-agendovych-roli", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-prehled-agendovych-roliResponse")]
        XmlElement IszrPrehledAgendovychRoli(XmlElement requestXml);

        [OperationContract(Name = "Iszr-edit-agenda", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-edit-agenda", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-edit-agendaResponse")]
        XmlElement IszrEditAgenda(XmlElement requestXml);

        [OperationContract(Name = "Iszr-edit-agendova-role", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-edit-agendova-role", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-edit-agendova-roleResponse")]
        XmlElement IszrEditAgendovaRole(XmlElement requestXml);

        /// <summary>
        /// The order of declarations has no effect on dispatch, because routing relies only on the
        /// Action strings. Operations can be reordered or inserted anywhere in the interface.
        /// </summary>
        [OperationContract(Name = "Edit-denik-ess", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-denik-ess", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-denik-essResponse")]
        XmlElement EditDenikEss(XmlElement requestXml);

        [OperationContract(Name = "Edit-isu", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-isu", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-isuResponse")]
        XmlElement EditIsu(XmlElement requestXml);

        [OperationContract(Name = "Edit-parametr-strediska", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-parametr-strediska", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-parametr-strediskaResponse")]
        XmlElement EditParametrStrediska(XmlElement requestXml);

        [OperationContract(Name = "Edit-spisovy-uzel", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-spisovy-uzel", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-spisovy-uzelResponse")]
        XmlElement EditSpisovyUzel(XmlElement requestXml);

        [OperationContract(Name = "Edit-stredisko-uzlu", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-stredisko-uzlu", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-stredisko-uzluResponse")]
        XmlElement EditStrediskoUzlu(XmlElement requestXml);

        [OperationContract(Name = "Edit-vazby-denik-uzel", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-vazby-denik-uzel", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-vazby-denik-uzelResponse")]
        XmlElement EditVazbyDenikUzel(XmlElement requestXml);

        /// <summary>
        /// A duplicate Action within one contract is rejected when the service description is
        /// built. Copying an attribute line to add an operation therefore requires updating all
        /// three strings.
        /// </summary>
        [OperationContract(Name = "Iszr-prehled-agend", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-prehled-agend", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Iszr-prehled-agendResponse")]
        XmlElement IszrPrehledAgend(XmlElement requestXml);

        [OperationContract(Name = "Edit-uroven-pristupu-osoby", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-uroven-pristupu-osoby", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Edit-uroven-pristupu-osobyResponse")]
        XmlElement EditUrovenPristupuOsoby(XmlElement requestXml);

        [OperationContract(Name = "Prehled-uroven-pristupu-osoby", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Prehled-uroven-pristupu-osoby", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Prehled-uroven-pristupu-osobyResponse")]
        XmlElement PrehledUrovenPristupuOsoby(XmlElement requestXml);

        [OperationContract(Name = "Prehled-instance-funkcniho-mista", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Prehled-instance-funkcniho-mista", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Prehled-instance-funkcniho-mistaResponse")]
        XmlElement PrehledInstanceFunkcnihoMista(XmlElement requestXml);

        [OperationContract(Name = "Prehled-parametr-funkcniho-mista", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Prehled-parametr-funkcniho-mista", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Prehled-parametr-funkcniho-mistaResponse")]
        XmlElement PrehledParametrFunkcnihoMista(XmlElement requestXml);

        /// <summary>
        /// This is the last operation that exchanges XML. Its reply is built by the implementation
        /// like the others, since the contract gives it no separate return type.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Returns void but is not marked IsOneWay, so it is still request-reply. The caller blocks
        /// until the reply message arrives, and faults thrown by the service reach the caller.
        /// </summary>
        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        /// <summary>
        /// Takes and returns nothing, so a call only proves the endpoint answered. Like EndSession,
        /// it waits for a reply message because IsOneWay is left at its default of false.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-adm/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
