/*
 * Declares the WCF service contract named Maj. Every operation except End-session and Wake-up
 * takes one XmlElement from the request body and returns one as the reply body. WCF routes each
 * incoming message by its Action to the matching method on the implementing class. Several
 * operations carry a System.ComponentModel category tag. That tag is separate from the routing:
 * each operation's Action, ReplyAction and wire Name come only from its
 * OperationContractAttribute. Because the payloads are untyped XML, the shape of requests and
 * replies is left to the implementation and its callers.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// The namespace differs from those of the other contracts in this document. Operation names
    /// that repeat across contracts, such as Ws-info, End-session and Wake-up, therefore still
    /// produce different Action strings and do not collide.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name = "Maj",
                                                  Namespace = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0")]
    public interface IGXrgMajService
    {
        /// <summary>
        /// CategoryAttribute is plain metadata as far as WCF is concerned. It changes neither the
        /// Action nor the dispatch, so a client that sends this Action still reaches the method.
        /// The same WsdlInvisible tag is on all five Sem- operations and on Storno-pozadavku.
        /// </summary>
        [CategoryAttribute("WsdlInvisible")]
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Hpmpsv-vyber-klasifikace",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Hpmpsv-vyber-klasifikaceResponse",
                           Name = "Hpmpsv-vyber-klasifikace")]
        System.Xml.XmlElement HpmpsvVyberKlasifikace(System.Xml.XmlElement requestXml);

        /// <summary>
        /// The Action is the contract namespace followed by /Majetek-detail. The ReplyAction is
        /// that same string with Response appended. A client sends the first and checks for the
        /// second.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Majetek-detail",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Majetek-detailResponse",
                           Name = "Majetek-detail")]
        System.Xml.XmlElement MajetekDetail(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Majetek-prehled",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Majetek-prehledResponse",
                           Name = "Majetek-prehled")]
        System.Xml.XmlElement MajetekPrehled(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Majetek-prehled-matcis is a separate operation from Majetek-prehled. WCF compares Action
        /// strings exactly, so hyphens and letter case must match character for character. A prefix
        /// of another operation's Action never selects that operation.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Majetek-prehled-matcis",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Majetek-prehled-matcisResponse",
                           Name = "Majetek-prehled-matcis")]
        System.Xml.XmlElement MajetekPrehledMatcis(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Obecne-ciselniky",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Obecne-ciselnikyResponse",
                           Name = "Obecne-ciselniky")]
        System.Xml.XmlElement ObecneCiselniky(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-druhu-majetku",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-druhu-majetkuResponse",
                           Name = "Prehled-druhu-majetku")]
        System.Xml.XmlElement PrehledDruhuMajetku(System.Xml.XmlElement requestXml);

        /// <summary>
        /// The ReplyAction literal is wrapped onto the next line, but it is still a single string.
        /// It is the Action with Response appended, like its neighbours.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-evidencnich-stredisek",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-evidencnich-stredisekResponse",
                           Name = "Prehled-evidencnich-stredisek")]
        System.Xml.XmlElement PrehledEvidencnichStredisek(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-klasifikace-skp-cz-cc",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-klasifikace-skp-cz-ccResponse",
                           Name = "Prehled-klasifikace-skp-cz-cc")]
        System.Xml.XmlElement PrehledKlasifikaceSkpCzCc(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-kodu-pohybu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-kodu-pohybuResponse",
                           Name = "Prehled-kodu-pohybu")]
        System.Xml.XmlElement PrehledKoduPohybu(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-materialovych-cisel",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-materialovych-ciselResponse",
                           Name = "Prehled-materialovych-cisel")]
        System.Xml.XmlElement PrehledMaterialovychCisel(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-objektu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-objektuResponse",
                           Name = "Prehled-objektu")]
        System.Xml.XmlElement PrehledObjektu(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-skupin-majetku",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-skupin-majetkuResponse",
                           Name = "Prehled-skupin-majetku")]
        System.Xml.XmlElement PrehledSkupinMajetku(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-trid-majetku",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-trid-majetkuResponse",
                           Name = "Prehled-trid-majetku")]
        System.Xml.XmlElement PrehledTridMajetku(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-typu-dokladu",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Prehled-typu-dokladuResponse",
                           Name = "Prehled-typu-dokladu")]
        System.Xml.XmlElement PrehledTypuDokladu(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Rozpis-transferu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Rozpis-transferuResponse",
                           Name = "Rozpis-transferu")]
        System.Xml.XmlElement RozpisTransferu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// All five Sem- operations share the same shape: they carry the category tag and are
        /// dispatched by their own Action like any other operation. Each ReplyAction still follows
        /// the pattern of Action plus Response.
        /// </summary>
        [CategoryAttribute("WsdlInvisible")]
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-informace-o-stavu-majetku",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-informace-o-stavu-majetkuResponse",
                           Name = "Sem-informace-o-stavu-majetku")]
        System.Xml.XmlElement SemInformaceOStavuMajetku(System.Xml.XmlElement requestXml);

        [CategoryAttribute("WsdlInvisible")]
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-informace-o-stavu-pozadavku",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-informace-o-stavu-pozadavkuResponse",
                           Name = "Sem-informace-o-stavu-pozadavku")]
        System.Xml.XmlElement SemInformaceOStavuPozadavku(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Sem-storno-pozadavku and Storno-pozadavku further down are two separate operations with
        /// different Actions. A request sent to one never reaches the other's method, so the
        /// implementing class must handle both.
        /// </summary>
        [CategoryAttribute("WsdlInvisible")]
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-storno-pozadavku",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-storno-pozadavkuResponse",
                           Name = "Sem-storno-pozadavku")]
        System.Xml.XmlElement SemStornoPozadavku(System.Xml.XmlElement requestXml);

        [CategoryAttribute("WsdlInvisible")]
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-zadost-o-provedeni-operace",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-zadost-o-provedeni-operaceResponse",
                           Name = "Sem-zadost-o-provedeni-operace")]
        System.Xml.XmlElement SemZadostOProvedeniOperace(System.Xml.XmlElement requestXml);

        [CategoryAttribute("WsdlInvisible")]
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-zadost-o-provedeni-vyrazeni",
                ReplyAction =
                "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Sem-zadost-o-provedeni-vyrazeniResponse",
            Name = "Sem-zadost-o-provedeni-vyrazeni")]
        System.Xml.XmlElement SemZadostOProvedeniVyrazeni(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Seznam-typu-odpisu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Seznam-typu-odpisuResponse",
                           Name = "Seznam-typu-odpisu")]
        System.Xml.XmlElement SeznamTypuOdpisu(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Seznam-uctu",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Seznam-uctuResponse",
                           Name = "Seznam-uctu")]
        System.Xml.XmlElement SeznamUctu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// This operation has the same C# signature as Sem-zadost-o-provedeni-operace but has no
        /// category tag. The two are dispatched independently by their different Actions.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Zadost-o-provedeni-operace",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Zadost-o-provedeni-operaceResponse",
                           Name = "Zadost-o-provedeni-operace")]
        System.Xml.XmlElement ZadostOProvedeniOperace(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Zmena-topologickych-udaju",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Zmena-topologickych-udajuResponse",
                           Name = "Zmena-topologickych-udaju")]
        System.Xml.XmlElement ZmenaTopologickychUdaju(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Informace-o-stavu-pozadavku is likewise distinct from Sem-informace-o-stavu-pozadavku.
        /// Each Action maps to its own method.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Informace-o-stavu-pozadavku",
                           ReplyAction =
                               "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Informace-o-stavu-pozadavkuResponse",
                           Name = "Informace-o-stavu-pozadavku")]
        System.Xml.XmlElement InformaceOStavuPozadavku(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Storno-pozadavku carries the category tag, while the next operation, Storno-zadosti,
        /// does not. Both still dispatch normally.
        /// </summary>
        [CategoryAttribute("WsdlInvisible")]
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Storno-pozadavku",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Storno-pozadavkuResponse",
                           Name = "Storno-pozadavku")]
        System.Xml.XmlElement StornoPozadavku(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Storno-zadosti",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Storno-zadostiResponse",
                           Name = "Storno-zadosti")]
        System.Xml.XmlElement StornoZadosti(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Ws-info has the same wire Name as in the other contracts, but its Action carries this
        /// contract's namespace. If one class implements several of these contracts, a single
        /// public WsInfo method serves all of them.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Ws-info",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Ws-infoResponse",
                           Name = "Ws-info")]
        System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml);

        /// <summary>
        /// End-session and Wake-up take no body and return void. They are still request-reply,
        /// because IsOneWay is left false: the caller waits for the empty reply and receives any
        /// fault.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/End-session",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/End-sessionResponse",
                           Name = "End-session")]
        void EndSession();

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Wake-up",
                           ReplyAction = "http://www.telvovio.cz/svc/xrg-maj/v_1.0.0.0/Wake-upResponse",
                           Name = "Wake-up")]
        void WakeUp();
    } 
}
