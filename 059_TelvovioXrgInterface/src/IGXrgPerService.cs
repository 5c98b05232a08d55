/*
 * Declares the largest of these raw-XML WCF contracts, in the xrg-per namespace. Every data
 * operation takes one XmlElement and returns one, so request parsing and reply building happen in
 * the implementation, and each operation fixes its Action, ReplyAction and hyphenated wire Name
 * explicitly. The operations are independent request-reply calls and the contract sets no session
 * mode. End-session and Wake-up are plain void operations without IsInitiating or IsTerminating
 * flags, so nothing here ties them to the other calls.
 */
using System.Xml;
using System.ServiceModel;
namespace Telvovio.Xrg.Interface
{


    /// <summary>
    /// Name makes the port type Per; were the explicit Actions removed, WCF would insert this name
    /// into each derived Action, for example the namespace followed by /Per/Detail-osoby instead of
    /// /Detail-osoby.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0", Name = "Per")]
    public interface IGXrgPerService
    {
        /// <summary>
        /// Any class implementing this public interface must supply all of its operations, so
        /// adding an operation here forces every implementing class to add a matching method.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Detail-osoby",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Detail-osobyResponse",
            Name = "Detail-osoby")]
        XmlElement DetailOsoby(XmlElement requestXml);


        /// <summary>
        /// Operation names and Actions must be unique within a contract, so a new operation needs a
        /// Name, Action and ReplyAction not used by any operation declared here.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pracovni-pomery",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pracovni-pomeryResponse",
            Name = "Pracovni-pomery")]
        XmlElement PracovniPomery(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Narok-dovolene",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Narok-dovoleneResponse",
            Name = "Narok-dovolene")]
        XmlElement NarokDovolene(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Plany-vzdelavani",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Plany-vzdelavaniResponse",
            Name = "Plany-vzdelavani")]
        XmlElement PlanyVzdelavani(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Seznam-vzdelavani",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Seznam-vzdelavaniResponse",
            Name = "Seznam-vzdelavani")]
        XmlElement SeznamVzdelavani(XmlElement requestXml);


        /// <summary>
        /// Vyplatni-pasky and the following Nacti-vyplatni-pasku are separate operations with
        /// distinct Actions; nothing in the contract links one call's reply to the other's request,
        /// so whatever connects them must travel inside the XML payloads.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Vyplatni-pasky",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Vyplatni-paskyResponse",
            Name = "Vyplatni-pasky")]
        XmlElement VyplatniPasky(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Nacti-vyplatni-pasku",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Nacti-vyplatni-paskuResponse",
            Name = "Nacti-vyplatni-pasku")]
        XmlElement NactiVyplatniPasku(XmlElement requestXml);


        /// <summary>
        /// The reply of Generovani-sestavy, like every reply here, is a single XmlElement inside
        /// Generovani-sestavyResult, so whatever the implementation produces has to be carried
        /// inside that one element; the contract declares no stream or separate binary part.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Generovani-sestavy",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Generovani-sestavyResponse",
            Name = "Generovani-sestavy")]
        XmlElement GenerovaniSestavy(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Navazani-referenta",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Navazani-referentaResponse",
            Name = "Navazani-referenta")]
        XmlElement NavazaniReferenta(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Udalosti-podrizenych",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Udalosti-podrizenychResponse",
            Name = "Udalosti-podrizenych")]
        XmlElement UdalostiPodrizenych(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Najdi-nadrizeneho",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Najdi-nadrizenehoResponse",
            Name = "Najdi-nadrizeneho")]
        XmlElement NajdiNadrizeneho(XmlElement requestXml);


        /// <summary>
        /// Prehled-idm and Prehled-roli-idm below are distinct operations that differ only in wire
        /// Name and Action; both accept any element, so a request sent with the wrong Action is not
        /// rejected by the contract.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-idm",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-idmResponse",
            Name = "Prehled-idm")]
        XmlElement PrehledIdm(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-absenci",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-absenciResponse",
            Name = "Prehled-absenci")]
        XmlElement PrehledAbsenci(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-roli-idm",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-roli-idmResponse",
            Name = "Prehled-roli-idm")]
        XmlElement PrehledRoliIdm(XmlElement requestXml);


        /// <summary>
        /// The wire Name Prehled-idm2 maps to the C# method PrehledIdm2 and stands apart from
        /// Prehled-idm; since both keep the same XmlElement signature, only the Action decides
        /// which one runs.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-idm2",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Prehled-idm2Response",
            Name = "Prehled-idm2")]
        XmlElement PrehledIdm2(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Nacti-fotografii",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Nacti-fotografiiResponse",
            Name = "Nacti-fotografii")]
        XmlElement NactiFotografii(XmlElement requestXml);


        /// <summary>
        /// The nine Pim- operations from here to Pim-kontaktni-udaje share a naming prefix only;
        /// each has its own Action and wrapper element names, and reordering them changes nothing
        /// but the order in the WSDL.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-doklad",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-dokladResponse",
            Name = "Pim-doklad")]
        XmlElement PimDoklad(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-jazyk",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-jazykResponse",
            Name = "Pim-jazyk")]
        XmlElement PimJazyk(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-organizacni-jednotka",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-organizacni-jednotkaResponse",
            Name = "Pim-organizacni-jednotka")]
        XmlElement PimOrganizacniJednotka(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-osoby",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-osobyResponse",
            Name = "Pim-osoby")]
        XmlElement PimOsoby(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-sluzebni-priprava-stupen",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-sluzebni-priprava-stupenResponse",
            Name = "Pim-sluzebni-priprava-stupen")]
        XmlElement PimSluzebniPripravaStupen(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-struktura-sluzby",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-struktura-sluzbyResponse",
            Name = "Pim-struktura-sluzby")]
        XmlElement PimStrukturaSluzby(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-trvaly-pobyt",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-trvaly-pobytResponse",
            Name = "Pim-trvaly-pobyt")]
        XmlElement PimTrvalyPobyt(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-proverka-osoby",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-proverka-osobyResponse",
            Name = "Pim-proverka-osoby")]
        XmlElement PimProverkaOsoby(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-kontaktni-udaje",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Pim-kontaktni-udajeResponse",
            Name = "Pim-kontaktni-udaje")]
        XmlElement PimKontaktniUdaje(XmlElement requestXml);


        /// <summary>
        /// Vloz-cerpani has the same request-reply shape as the read operations; the contract sets
        /// no transaction flow attribute, so any retry or rollback behaviour is left to the caller
        /// and the implementation.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Vloz-cerpani",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Vloz-cerpaniResponse",
            Name = "Vloz-cerpani")]
        XmlElement VlozCerpani(XmlElement requestXml);


        /// <summary>
        /// Ws-info appears with the same Name in the other contracts too. The Actions differ only
        /// because each starts with its own contract namespace, so copying an attribute block
        /// between contracts without changing that prefix would give two contracts the same Action.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);


        /// <summary>
        /// With no parameters the request body is just an empty End-session wrapper element, and
        /// because IsOneWay is false by default the caller still waits for the End-sessionResponse
        /// reply.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();


        /// <summary>
        /// Wake-up carries no payload in either direction; the caller still waits for the
        /// Wake-upResponse reply or a fault, since IsOneWay is not set.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-per/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
