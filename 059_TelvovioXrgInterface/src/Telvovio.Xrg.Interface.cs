/*
 * Declares three WCF service contracts whose operations exchange raw XML: each request body
 * arrives as one XmlElement and each reply goes back as one XmlElement, except the End-session and
 * Wake-up operations, which take nothing and return void. Every operation sets its wire Name,
 * Action and ReplyAction explicitly, so WCF picks the method to run from the SOAP Action header of
 * an incoming message, not from the C# method name. Each contract has its own namespace, which
 * keeps operations that share a Name, such as Ws-info, apart on the wire. No data contracts are
 * involved, so reading and building the XML is left to the class that implements these interfaces.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{


    /// <summary>
    /// The contract Name and Namespace set the portType name and target namespace published in the
    /// WSDL and used by clients' generated proxies, so changing either one breaks existing callers
    /// even if every operation stays the same. Operation Actions in this contract are built from
    /// this same namespace, so the two must stay in step when a new operation is added.
    /// </summary>
    [ServiceContract(Name = "Ddp", Namespace = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0")]
    public interface IGXrgDdpService
    {

        /// <summary>
        /// Every Action here is the contract namespace, a slash and the operation Name, and every
        /// ReplyAction is that Action with Response appended. This differs from the WCF default,
        /// which would put the contract name Ddp between namespace and operation Name, so removing
        /// the explicit Action would change the header clients must send and their calls would no
        /// longer be dispatched to this method.
        /// </summary>
        [OperationContract(Name = "Zalozeni-pripadu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zalozeni-pripadu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zalozeni-pripaduResponse")]
        XmlElement ZalozeniPripadu(XmlElement requestXml);

        /// <summary>
        /// The parameter name requestXml is part of the wire contract: in the wrapped message style
        /// WCF uses here, the request body is a wrapper element named after the operation
        /// containing a child element named after the parameter. Renaming the parameter changes the
        /// expected message shape even though the C# signature still compiles.
        /// </summary>
        [OperationContract(Name = "Vytvoreni-vs", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Vytvoreni-vs", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Vytvoreni-vsResponse")]
        XmlElement VytvoreniVs(XmlElement requestXml);

        [OperationContract(Name = "Evidence-pripadu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-pripadu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-pripaduResponse")]
        XmlElement EvidencePripadu(XmlElement requestXml);

        /// <summary>
        /// The C# method name can be changed freely because the Name property fixes the wire name,
        /// but changing Name alone would also leave Action as it is, so both must be edited
        /// together to keep one consistent operation.
        /// </summary>
        [OperationContract(Name = "Evidence-predpisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-predpisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-predpisuResponse")]
        XmlElement EvidencePredpisu(XmlElement requestXml);

        [OperationContract(Name = "Storno-predpisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-predpisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-predpisuResponse")]
        XmlElement StornoPredpisu(XmlElement requestXml);

        /// <summary>
        /// Seznam-plateb and its variants with suffixes 88, 2 and 288 are four separate operations
        /// with four separate Actions. WCF needs each Action to be unique within a contract and
        /// refuses to open the service if two operations share one, so a new variant needs both a
        /// new Name and a new Action.
        /// </summary>
        [OperationContract(Name = "Seznam-plateb", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-platebResponse")]
        XmlElement SeznamPlateb(XmlElement requestXml);

        [OperationContract(Name = "Seznam-plateb88", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb88", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb88Response")]
        XmlElement SeznamPlateb88(XmlElement requestXml);

        [OperationContract(Name = "Seznam-plateb2", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb2", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb2Response")]
        XmlElement SeznamPlateb2(XmlElement requestXml);

        /// <summary>
        /// Because the variants are dispatched only by Action, a client sending the Action of one
        /// variant always reaches that method and never another, even when their request XML looks
        /// alike.
        /// </summary>
        [OperationContract(Name = "Seznam-plateb288", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb288", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb288Response")]
        XmlElement SeznamPlateb288(XmlElement requestXml);

        [OperationContract(Name = "Zadani-vratky", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zadani-vratky", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zadani-vratkyResponse")]
        XmlElement ZadaniVratky(XmlElement requestXml);

        [OperationContract(Name = "Storno-vratky", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-vratky", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-vratkyResponse")]
        XmlElement StornoVratky(XmlElement requestXml);

        [OperationContract(Name = "Zapis-poznamky", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zapis-poznamky", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zapis-poznamkyResponse")]
        XmlElement ZapisPoznamky(XmlElement requestXml);

        [OperationContract(Name = "Splatkove-saldo", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Splatkove-saldo", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Splatkove-saldoResponse")]
        XmlElement SplatkoveSaldo(XmlElement requestXml);

        /// <summary>
        /// Operations whose names differ only in the entity they handle are still unrelated as far
        /// as WCF is concerned; any link between them exists only inside the implementing class.
        /// </summary>
        [OperationContract(Name = "Ucetni-saldo", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ucetni-saldo", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ucetni-saldoResponse")]
        XmlElement UcetniSaldo(XmlElement requestXml);

        [OperationContract(Name = "Seznam-typu-pohledavek", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-typu-pohledavek", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-typu-pohledavekResponse")]
        XmlElement SeznamTypuPohledavek(XmlElement requestXml);

        [OperationContract(Name = "Seznam-ctvrti", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-ctvrti", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-ctvrtiResponse")]
        XmlElement SeznamCtvrti(XmlElement requestXml);

        [OperationContract(Name = "Seznam-radku", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-radku", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-radkuResponse")]
        XmlElement SeznamRadku(XmlElement requestXml);

        [OperationContract(Name = "Seznam-pripadu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-pripadu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-pripaduResponse")]
        XmlElement SeznamPripadu(XmlElement requestXml);

        [OperationContract(Name = "Seznam-predpisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-predpisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-predpisuResponse")]
        XmlElement SeznamPredpisu(XmlElement requestXml);

        [OperationContract(Name = "Saldo-esu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Saldo-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Saldo-esuResponse")]
        XmlElement SaldoEsu(XmlElement requestXml);

        [OperationContract(Name = "Seznam-vratek", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-vratek", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-vratekResponse")]
        XmlElement SeznamVratek(XmlElement requestXml);

        [OperationContract(Name = "Seznam-polozek-predpisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-polozek-predpisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-polozek-predpisuResponse")]
        XmlElement SeznamPolozekPredpisu(XmlElement requestXml);

        /// <summary>
        /// The od-data pair follows the same suffix pattern as Seznam-plateb: the 88 variant is a
        /// distinct operation with its own Action, not an overload, since WCF does not allow two
        /// operations in one contract to share a wire Name.
        /// </summary>
        [OperationContract(Name = "Seznam-plateb-od-data", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb-od-data", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb-od-dataResponse")]
        XmlElement SeznamPlatebOdData(XmlElement requestXml);

        [OperationContract(Name = "Seznam-plateb-od-data88", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb-od-data88", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-plateb-od-data88Response")]
        XmlElement SeznamPlatebOdData88(XmlElement requestXml);

        [OperationContract(Name = "Evidence-pripadu2", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-pripadu2", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-pripadu2Response")]
        XmlElement EvidencePripadu2(XmlElement requestXml);

        [OperationContract(Name = "Obnoveni-pripadu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Obnoveni-pripadu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Obnoveni-pripaduResponse")]
        XmlElement ObnoveniPripadu(XmlElement requestXml);

        [OperationContract(Name = "Editace-radku", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Editace-radku", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Editace-radkuResponse")]
        XmlElement EditaceRadku(XmlElement requestXml);

        [OperationContract(Name = "Editace-ctvrti", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Editace-ctvrti", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Editace-ctvrtiResponse")]
        XmlElement EditaceCtvrti(XmlElement requestXml);

        [OperationContract(Name = "Evidence-predpisu-vratky", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-predpisu-vratky", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-predpisu-vratkyResponse")]
        XmlElement EvidencePredpisuVratky(XmlElement requestXml);

        [OperationContract(Name = "Prehled-id-epz", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Prehled-id-epz", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Prehled-id-epzResponse")]
        XmlElement PrehledIdEpz(XmlElement requestXml);

        [OperationContract(Name = "Storno-predpisu-vratky", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-predpisu-vratky", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-predpisu-vratkyResponse")]
        XmlElement StornoPredpisuVratky(XmlElement requestXml);

        [OperationContract(Name = "Seznam-sald-k-datu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-sald-k-datu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-sald-k-datuResponse")]
        XmlElement SeznamSaldKDatu(XmlElement requestXml);

        [OperationContract(Name = "Storno-predpisu-id-epz", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-predpisu-id-epz", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Storno-predpisu-id-epzResponse")]
        XmlElement StornoPredpisuIdEpz(XmlElement requestXml);

        [OperationContract(Name = "Evidence-dobropisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-dobropisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Evidence-dobropisuResponse")]
        XmlElement EvidenceDobropisu(XmlElement requestXml);

        [OperationContract(Name = "Zapis-vs-predpisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zapis-vs-predpisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zapis-vs-predpisuResponse")]
        XmlElement ZapisVsPredpisu(XmlElement requestXml);

        [OperationContract(Name = "Editace-udaju-predpisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Editace-udaju-predpisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Editace-udaju-predpisuResponse")]
        XmlElement EditaceUdajuPredpisu(XmlElement requestXml);

        [OperationContract(Name = "Salda-za-vs", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Salda-za-vs", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Salda-za-vsResponse")]
        XmlElement SaldaZaVs(XmlElement requestXml);

        /// <summary>
        /// The same Name Kategorie-ucetniho-pohybu is also declared in the Eko contract further
        /// down. The Actions differ because each is built from its own contract namespace, so a
        /// message meant for one contract can't be dispatched to the other even if both are hosted
        /// together.
        /// </summary>
        [OperationContract(Name = "Kategorie-ucetniho-pohybu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Kategorie-ucetniho-pohybu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Kategorie-ucetniho-pohybuResponse")]
        XmlElement KategorieUcetnihoPohybu(XmlElement requestXml);

        [OperationContract(Name = "Zruseni-pripadu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zruseni-pripadu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Zruseni-pripaduResponse")]
        XmlElement ZruseniPripadu(XmlElement requestXml);

        [OperationContract(Name = "Ukonceni-pripadu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ukonceni-pripadu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ukonceni-pripaduResponse")]
        XmlElement UkonceniPripadu(XmlElement requestXml);

        [OperationContract(Name = "Vytvoreni-vs2", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Vytvoreni-vs2", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Vytvoreni-vs2Response")]
        XmlElement VytvoreniVs2(XmlElement requestXml);

        [OperationContract(Name = "Stav-uhrad", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Stav-uhrad", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Stav-uhradResponse")]
        XmlElement StavUhrad(XmlElement requestXml);

        [OperationContract(Name = "Stav-uhrad-podrobnosti", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Stav-uhrad-podrobnosti", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Stav-uhrad-podrobnostiResponse")]
        XmlElement StavUhradPodrobnosti(XmlElement requestXml);

        [OperationContract(Name = "Napojene-pripady", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Napojene-pripady", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Napojene-pripadyResponse")]
        XmlElement NapojenePripady(XmlElement requestXml);

        [OperationContract(Name = "Ctu-evidence-predpisu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-evidence-predpisu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-evidence-predpisuResponse")]
        XmlElement CtuEvidencePredpisu(XmlElement requestXml);

        [OperationContract(Name = "Ctu-novy-platebni-vymer-create", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-novy-platebni-vymer-create", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-novy-platebni-vymer-createResponse")]
        XmlElement CtuNovyPlatebniVymerCreate(XmlElement requestXml);

        [OperationContract(Name = "Ctu-platebni-vymer-cancel", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-platebni-vymer-cancel", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-platebni-vymer-cancelResponse")]
        XmlElement CtuPlatebniVymerCancel(XmlElement requestXml);

        [OperationContract(Name = "Ctu-opravneni-s-dluhem-list", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-opravneni-s-dluhem-list", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-opravneni-s-dluhem-listResponse")]
        XmlElement CtuOpravneniSDluhemList(XmlElement requestXml);

        [OperationContract(Name = "Ctu-is-sprav-popl-uhrazen-check-list", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-is-sprav-popl-uhrazen-check-list", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-is-sprav-popl-uhrazen-check-listResponse")]
        XmlElement CtuIsSpravPoplUhrazenCheckList(XmlElement requestXml);

        [OperationContract(Name = "Ctu-is-subjekt-dluznik-check", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-is-subjekt-dluznik-check", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-is-subjekt-dluznik-checkResponse")]
        XmlElement CtuIsSubjektDluznikCheck(XmlElement requestXml);

        [OperationContract(Name = "Ctu-prijate-platby", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-prijate-platby", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ctu-prijate-platbyResponse")]
        XmlElement CtuPrijatePlatby(XmlElement requestXml);

        [OperationContract(Name = "Seznam-pripadu-uhrad-esu", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-pripadu-uhrad-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Seznam-pripadu-uhrad-esuResponse")]
        XmlElement SeznamPripaduUhradEsu(XmlElement requestXml);

        /// <summary>
        /// XmlElement parameters are passed through without schema checks by WCF itself, so any
        /// element that fits the wrapper reaches the method; rejecting bad or empty content is up
        /// to the implementation.
        /// </summary>
        [OperationContract(Name = "Ciselnik-ddp", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ciselnik-ddp", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ciselnik-ddpResponse")]
        XmlElement CiselnikDdp(XmlElement requestXml);

        /// <summary>
        /// Ws-info is declared with the same C# signature in all three contracts. A single class
        /// implementing more than one of these interfaces with an ordinary public WsInfo method
        /// would serve every contract from that one body; explicit interface implementation is
        /// needed to give each contract its own.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Without IsOneWay the operation stays request-reply even though it returns void: the
        /// client waits for an empty reply carrying the ReplyAction below, and a fault thrown by
        /// the service still reaches the caller.
        /// </summary>
        [OperationContract(Name = "End-session", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/End-session", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        /// <summary>
        /// With no parameters the request body is only the empty wrapper element named after the
        /// operation, so callers need to send nothing but the correct Action.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Wake-up", ReplyAction = "http://www.telvovio.cz/svc/xrg-ddp/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }


    /// <summary>
    /// Its own namespace keeps this contract's Actions apart from those of the other two, which is
    /// why its Ws-info can share a Name with theirs without clashing.
    /// </summary>
    [ServiceContract(Name = "Dov", Namespace = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0")]
    public interface IGXrgDovService
    {

        /// <summary>
        /// Requests and replies follow the same pattern as the first contract: one wrapped
        /// XmlElement named requestXml in and one XmlElement out, with the Action built from this
        /// contract's namespace and the operation Name.
        /// </summary>
        [OperationContract(Name = "Uprav-zadost", Action = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Uprav-zadost", ReplyAction = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Uprav-zadostResponse")]
        XmlElement UpravZadost(XmlElement requestXml);

        [OperationContract(Name = "Vytvor-zadost", Action = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Vytvor-zadost", ReplyAction = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Vytvor-zadostResponse")]
        XmlElement VytvorZadost(XmlElement requestXml);

        [OperationContract(Name = "Prehled-zadosti", Action = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Prehled-zadosti", ReplyAction = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Prehled-zadostiResponse")]
        XmlElement PrehledZadosti(XmlElement requestXml);

        [OperationContract(Name = "Moje-zadosti", Action = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Moje-zadosti", ReplyAction = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Moje-zadostiResponse")]
        XmlElement MojeZadosti(XmlElement requestXml);

        /// <summary>
        /// Renaming this C# method leaves the wire operation Detail-zadosti unchanged because Name
        /// and Action are fixed in the attribute; renaming the attribute values is what changes the
        /// contract.
        /// </summary>
        [OperationContract(Name = "Detail-zadosti", Action = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Detail-zadosti", ReplyAction = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Detail-zadostiResponse")]
        XmlElement DetailZadosti(XmlElement requestXml);

        /// <summary>
        /// Shares its C# signature with WsInfo in the first and third contracts, so the note on
        /// implementing several of these interfaces in one class applies here as well.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.cz/svc/xrg-dov/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);
    }

    /// <summary>
    /// Follows the same Action and ReplyAction scheme as the other two contracts, using this
    /// contract's own namespace as the prefix.
    /// </summary>
    [ServiceContract(Name = "Eko", Namespace = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0")]
    public interface IGXrgEkoService
    {

        /// <summary>
        /// The reply is whatever XmlElement the implementation returns, written as the single child
        /// of the response wrapper, so its layout is defined entirely by that code and not by any
        /// type declared here.
        /// </summary>
        [OperationContract(Name = "Ekonomicke-parametry", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Ekonomicke-parametry", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Ekonomicke-parametryResponse")]
        XmlElement EkonomickeParametry(XmlElement requestXml);

        [OperationContract(Name = "Typy-ucetniho-pripadu", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Typy-ucetniho-pripadu", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Typy-ucetniho-pripaduResponse")]
        XmlElement TypyUcetnihoPripadu(XmlElement requestXml);

        /// <summary>
        /// Declares the same Name as the operation of this name in the first contract, but under
        /// this namespace, so the two are separate operations with separate Actions and may be
        /// served by different methods.
        /// </summary>
        [OperationContract(Name = "Kategorie-ucetniho-pohybu", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Kategorie-ucetniho-pohybu", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Kategorie-ucetniho-pohybuResponse")]
        XmlElement KategorieUcetnihoPohybu(XmlElement requestXml);

        [OperationContract(Name = "Prehled-kompetentu", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Prehled-kompetentu", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Prehled-kompetentuResponse")]
        XmlElement PrehledKompetentu(XmlElement requestXml);

        [OperationContract(Name = "Kurzovni-listek", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Kurzovni-listek", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Kurzovni-listekResponse")]
        XmlElement KurzovniListek(XmlElement requestXml);

        [OperationContract(Name = "Seznam-akci", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Seznam-akci", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Seznam-akciResponse")]
        XmlElement SeznamAkci(XmlElement requestXml);

        [OperationContract(Name = "Prehled-knih-obecny", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Prehled-knih-obecny", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Prehled-knih-obecnyResponse")]
        XmlElement PrehledKnihObecny(XmlElement requestXml);

        /// <summary>
        /// Platba-brana and Platba-brana-rozpis are two independent operations; a caller that needs
        /// both results must make two calls, since WCF does not tie the results together.
        /// </summary>
        [OperationContract(Name = "Platba-brana", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Platba-brana", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Platba-branaResponse")]
        XmlElement PlatbaBrana(XmlElement requestXml);

        [OperationContract(Name = "Platba-brana-rozpis", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Platba-brana-rozpis", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Platba-brana-rozpisResponse")]
        XmlElement PlatbaBranaRozpis(XmlElement requestXml);

        /// <summary>
        /// As in the other contracts, this Ws-info Action carries this contract's namespace, so a
        /// client must point at this endpoint's Action to reach it.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Like End-session in the first contract, this is request-reply despite returning void, so
        /// the caller blocks until the service sends its empty reply or a fault.
        /// </summary>
        [OperationContract(Name = "End-session", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/End-session", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        /// <summary>
        /// Takes no parameters, so the request carries only the empty wrapper element, and the
        /// reply is an empty message with the ReplyAction below.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Wake-up", ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
