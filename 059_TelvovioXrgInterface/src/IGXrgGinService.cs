/*
 * Declares a WCF SOAP contract whose operations exchange raw XML. Every operation except
 * GenerujVstupenku, EndSession and WakeUp takes one XmlElement request body, and all but
 * EndSession and WakeUp return an XmlElement. No typed data contracts or schema describe the
 * payloads, so the implementing service parses and builds the XML itself. WCF routes each incoming
 * message to a method by matching its SOAP Action header exactly against the Action strings here,
 * and it stamps each reply with the matching ReplyAction. The contract holds no state and declares
 * no required order of calls.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Name and Namespace set the port type name and the target namespace that the WSDL publishes
    /// and that qualify the message elements. Changing either one breaks generated clients, even if
    /// the C# interface name stays the same. The namespace is also the stem of every Action below.
    /// Those Actions are literal strings and do not follow the namespace automatically, so a change
    /// here must be repeated in each Action and ReplyAction.
    /// </summary>
    [ServiceContract(Name = "Gin", Namespace = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0")]
    public interface IGXrgGinService
    {
        /// <summary>
        /// Every operation in this contract follows the same pattern. Name is the hyphenated wire
        /// name, Action is the contract namespace plus a slash plus Name, and ReplyAction is Action
        /// plus Response. The Action is given explicitly because WCF's default inserts the contract
        /// name, for example namespace/Gin/Detail-esu, so an operation added without these
        /// arguments would answer to a different URI than its siblings. The request wrapper element
        /// is named Detail-esu, not DetailEsu. The parameter name requestXml becomes the child
        /// element inside that wrapper, so renaming it changes what callers must send.
        /// </summary>
        [OperationContract(Name = "Detail-esu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-esuResponse")]
        System.Xml.XmlElement DetailEsu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Edit-esu and Detail-esu have the same signature and differ on the wire only by Action
        /// and wrapper name. The XmlElement parameter accepts any element, so the service code
        /// decides whether the body inside the wrapper is a valid edit or detail request; WCF does
        /// not.
        /// </summary>
        [OperationContract(Name = "Edit-esu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Edit-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Edit-esuResponse")]
        System.Xml.XmlElement EditEsu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Action matching compares whole strings. Najdi-esu-ico and Najdi-esu therefore do not
        /// overlap, even though one name extends the other, and a message for either reaches only
        /// its own method.
        /// </summary>
        [OperationContract(Name = "Najdi-esu-ico", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Najdi-esu-ico", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Najdi-esu-icoResponse")]
        System.Xml.XmlElement NajdiEsuIco(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Najdi-esu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Najdi-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Najdi-esuResponse")]
        System.Xml.XmlElement NajdiEsu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Edit-bucet-esu, Detail-bucet-esu and Vytvor-bucet-esu form a group with their own
        /// Actions. The contract places no ordering or dependency between them, for example
        /// creating before editing, so any such rule is not expressed here.
        /// </summary>
        [OperationContract(Name = "Edit-bucet-esu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Edit-bucet-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Edit-bucet-esuResponse")]
        System.Xml.XmlElement EditBucetEsu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Detail-bucet-esu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-bucet-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-bucet-esuResponse")]
        System.Xml.XmlElement DetailBucetEsu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Vytvor-bucet-esu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Vytvor-bucet-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Vytvor-bucet-esuResponse")]
        System.Xml.XmlElement VytvorBucetEsu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Most operations from here down share the Prehled prefix and the same XmlElement-in,
        /// XmlElement-out shape. In the reply, the returned element sits inside a wrapper named
        /// Name plus Response and is itself named Name plus Result. Renaming an operation's Name
        /// therefore changes both its request and its reply element names.
        /// </summary>
        [OperationContract(Name = "Prehled-org-jednotek", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-org-jednotek", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-org-jednotekResponse")]
        System.Xml.XmlElement PrehledOrgJednotek(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-deniku", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-deniku", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-denikuResponse")]
        System.Xml.XmlElement PrehledDeniku(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-dorucovacich-sluzeb", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-dorucovacich-sluzeb", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-dorucovacich-sluzebResponse")]
        System.Xml.XmlElement PrehledDorucovacichSluzeb(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-druhu-zachazeni-se-zasilkou", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-druhu-zachazeni-se-zasilkou", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-druhu-zachazeni-se-zasilkouResponse")]
        System.Xml.XmlElement PrehledDruhuZachazeniSeZasilkou(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-druhu-zasilky", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-druhu-zasilky", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-druhu-zasilkyResponse")]
        System.Xml.XmlElement PrehledDruhuZasilky(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-funkcnich-mist", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-funkcnich-mist", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-funkcnich-mistResponse")]
        System.Xml.XmlElement PrehledFunkcnichMist(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-kategorii-typu-dokumentu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-kategorii-typu-dokumentu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-kategorii-typu-dokumentuResponse")]
        System.Xml.XmlElement PrehledKategoriiTypuDokumentu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-referentu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-referentu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-referentuResponse")]
        System.Xml.XmlElement PrehledReferentu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-spisovych-planu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-spisovych-planu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-spisovych-planuResponse")]
        System.Xml.XmlElement PrehledSpisovychPlanu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-spisovych-uzlu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-spisovych-uzlu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-spisovych-uzluResponse")]
        System.Xml.XmlElement PrehledSpisovychUzlu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-spisovych-znaku", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-spisovych-znaku", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-spisovych-znakuResponse")]
        System.Xml.XmlElement PrehledSpisovychZnaku(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-stupnu-zverejneni", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-stupnu-zverejneni", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-stupnu-zverejneniResponse")]
        System.Xml.XmlElement PrehledStupnuZverejneni(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-typu-agendy", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-agendy", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-agendyResponse")]
        System.Xml.XmlElement PrehledTypuAgendy(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-typu-dokumentu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-dokumentu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-dokumentuResponse")]
        System.Xml.XmlElement PrehledTypuDokumentu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-typu-organizace", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-organizace", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-organizaceResponse")]
        System.Xml.XmlElement PrehledTypuOrganizace(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-typu-vyrizeni", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-vyrizeni", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-typu-vyrizeniResponse")]
        System.Xml.XmlElement PrehledTypuVyrizeni(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-zpusobu-doruceni", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zpusobu-doruceni", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zpusobu-doruceniResponse")]
        System.Xml.XmlElement PrehledZpusobuDoruceni(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-zpusobu-vyrizeni", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zpusobu-vyrizeni", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zpusobu-vyrizeniResponse")]
        System.Xml.XmlElement PrehledZpusobuVyrizeni(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Dotceny-subjekt breaks the naming pattern of its neighbours but is declared the same
        /// way. The order of operations in the interface affects only the order of the WSDL
        /// listing, not dispatch, which depends on Action alone.
        /// </summary>
        [OperationContract(Name = "Dotceny-subjekt", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Dotceny-subjekt", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Dotceny-subjektResponse")]
        System.Xml.XmlElement DotcenySubjekt(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-psc", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-psc", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-pscResponse")]
        System.Xml.XmlElement PrehledPsc(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-statu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-statu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-statuResponse")]
        System.Xml.XmlElement PrehledStatu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-oper-umisteni", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-oper-umisteni", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-oper-umisteniResponse")]
        System.Xml.XmlElement PrehledOperUmisteni(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Najdi-databox", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Najdi-databox", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Najdi-databoxResponse")]
        System.Xml.XmlElement NajdiDatabox(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Isir-seznam-rizeni", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Isir-seznam-rizeni", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Isir-seznam-rizeniResponse")]
        System.Xml.XmlElement IsirSeznamRizeni(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Detail-referenta", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-referenta", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-referentaResponse")]
        System.Xml.XmlElement DetailReferenta(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Detail-funkcniho-mista", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-funkcniho-mista", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-funkcniho-mistaResponse")]
        System.Xml.XmlElement DetailFunkcnihoMista(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Detail-orj", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-orj", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-orjResponse")]
        System.Xml.XmlElement DetailOrj(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Detail-spisoveho-uzlu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-spisoveho-uzlu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-spisoveho-uzluResponse")]
        System.Xml.XmlElement DetailSpisovehoUzlu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Detail-konfiguracni-skupiny", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-konfiguracni-skupiny", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-konfiguracni-skupinyResponse")]
        System.Xml.XmlElement DetailKonfiguracniSkupiny(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-konfiguracnich-skupin", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-konfiguracnich-skupin", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-konfiguracnich-skupinResponse")]
        System.Xml.XmlElement PrehledKonfiguracnichSkupin(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-zastupu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zastupu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zastupuResponse")]
        System.Xml.XmlElement PrehledZastupu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-dnu-v-roce", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-dnu-v-roce", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-dnu-v-roceResponse")]
        System.Xml.XmlElement PrehledDnuVRoce(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-budov", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-budov", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-budovResponse")]
        System.Xml.XmlElement PrehledBudov(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-segmentu-budov", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-segmentu-budov", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-segmentu-budovResponse")]
        System.Xml.XmlElement PrehledSegmentuBudov(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-mistnosti", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-mistnosti", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-mistnostiResponse")]
        System.Xml.XmlElement PrehledMistnosti(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-mernych-jednotek", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-mernych-jednotek", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-mernych-jednotekResponse")]
        System.Xml.XmlElement PrehledMernychJednotek(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Overeni-v-rob", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Overeni-v-rob", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Overeni-v-robResponse")]
        System.Xml.XmlElement OvereniVRob(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Overeni-esu-v-upvs", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Overeni-esu-v-upvs", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Overeni-esu-v-upvsResponse")]
        System.Xml.XmlElement OvereniEsuVUpvs(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Zaloz-esu-dle-aifo", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Zaloz-esu-dle-aifo", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Zaloz-esu-dle-aifoResponse")]
        System.Xml.XmlElement ZalozEsuDleAifo(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-kategorii-zmen-dok", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-kategorii-zmen-dok", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-kategorii-zmen-dokResponse")]
        System.Xml.XmlElement PrehledKategoriiZmenDok(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Detail-zmenu-prov", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-zmenu-prov", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Detail-zmenu-provResponse")]
        System.Xml.XmlElement DetailZmenuProv(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-zastupcu-esu", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zastupcu-esu", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-zastupcu-esuResponse")]
        System.Xml.XmlElement PrehledZastupcuEsu(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Prehled-postovnich-sluzeb", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-postovnich-sluzeb", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Prehled-postovnich-sluzebResponse")]
        System.Xml.XmlElement PrehledPostovnichSluzeb(System.Xml.XmlElement requestXml);

        /// <summary>
        /// This is the only operation that returns a value without taking a parameter. Its request
        /// is an empty wrapper element named Generuj-vstupenku, while its reply still carries an
        /// XmlElement like the neighbouring operations.
        /// </summary>
        [OperationContract(Name = "Generuj-vstupenku", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Generuj-vstupenku", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Generuj-vstupenkuResponse")]
        System.Xml.XmlElement GenerujVstupenku();

        /// <summary>
        /// Sledovat-zmeny-v-rob is declared as ordinary request-reply, so the caller blocks until
        /// the service returns its XmlElement. The contract sets no CallbackContract, so there is
        /// no duplex channel through which later changes could be pushed to the caller.
        /// </summary>
        [OperationContract(Name = "Sledovat-zmeny-v-rob", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Sledovat-zmeny-v-rob", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Sledovat-zmeny-v-robResponse")]
        System.Xml.XmlElement SledovatZmenyVRob(System.Xml.XmlElement requestXml);

        [OperationContract(Name = "Edit-esu-aktivita", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Edit-esu-aktivita", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Edit-esu-aktivitaResponse")]
        System.Xml.XmlElement EditEsuAktivita(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Ws-info, End-session and Wake-up also appear with identical Names in the Int and Kdf
        /// contracts. Their Actions differ only in the namespace segment, and that difference is
        /// what keeps them distinct if one endpoint or class handles several of these contracts.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Ws-infoResponse")]
        System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml);

        /// <summary>
        /// This operation returns void, but IsOneWay keeps its default of false, so it is still
        /// request-reply. The caller waits for an empty End-sessionResponse message, and service
        /// faults reach it as exceptions. IsTerminating is not set, so WCF does not close a channel
        /// session after this call; any session ending is up to the implementation.
        /// </summary>
        [OperationContract(Name = "End-session", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/End-session", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        /// <summary>
        /// Wake-up has the same two-way void shape as EndSession and carries no request payload.
        /// The caller receives an empty Wake-upResponse, or a fault, before the call returns.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Wake-up", ReplyAction = "http://www.telvovio.cz/svc/xrg-gin/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
