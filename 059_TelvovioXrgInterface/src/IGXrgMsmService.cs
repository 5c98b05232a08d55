/*
 * Declares the WCF service contract named Msm. It has one parameterless Wake-up operation and a
 * set of operations that each take one XmlElement and return one. WCF dispatches each incoming
 * message to its method by comparing the message's Action header with the Action string declared
 * here. The reply is sent under the declared ReplyAction. The payloads are untyped XML, so the
 * contract pins down only wire names, and the implementation defines what the elements contain.
 */
namespace Telvovio.Xrg.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The fully qualified ServiceContractAttribute form has the same effect as the short form used
    /// elsewhere. Name sets the WSDL portType name, and Namespace keeps this contract's Ws-info and
    /// Wake-up distinct from the operations with the same names in other contracts.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name = "Msm",
                                                  Namespace = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0")]
    public interface IGXrgMsmService
    {
        /// <summary>
        /// The request arrives as the XmlElement read from the message body, and the returned
        /// element becomes the reply body. Under WCF's default wrapped style, the parameter name
        /// requestXml appears in the message, so renaming it changes what clients must send.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Detail-osoby",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-eko/v_1.0.0.0/Detail-osobyResponse",
                                    Name = "Detail-osoby")]
        System.Xml.XmlElement DetailOsoby(System.Xml.XmlElement requestXml);

        /// <summary>
        /// The Action is the contract namespace followed by /Fotografie-osoby. The ReplyAction is
        /// that same string with Response appended.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Fotografie-osoby",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Fotografie-osobyResponse",
                                    Name = "Fotografie-osoby")]
        System.Xml.XmlElement FotografieOsoby(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-osob-blizkych",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-osob-blizkychResponse",
                                    Name = "Prehled-osob-blizkych")]
        System.Xml.XmlElement PrehledOsobBlizkych(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-praxe",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-praxeResponse",
                                    Name = "Prehled-praxe")]
        System.Xml.XmlElement PrehledPraxe(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-zarazeni",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-zarazeniResponse",
                                    Name = "Prehled-zarazeni")]
        System.Xml.XmlElement PrehledZarazeni(System.Xml.XmlElement requestXml);

        /// <summary>
        /// The wire Name Detail-sluzebniho-pomeru overrides the C# method name. The method can be
        /// renamed without affecting clients, but any change to Name or Action breaks them.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Detail-sluzebniho-pomeru",
                                    ReplyAction =
                                        "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Detail-sluzebniho-pomeruResponse",
                                    Name = "Detail-sluzebniho-pomeru")]
        System.Xml.XmlElement DetailSluzebnihoPomeru(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-jazykovych-znalosti",
                                    ReplyAction =
                                        "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-jazykovych-znalostiResponse",
                                    Name = "Prehled-jazykovych-znalosti")]
        System.Xml.XmlElement PrehledJazykovychZnalosti(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-vzdelani",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-vzdelaniResponse",
                                    Name = "Prehled-vzdelani")]
        System.Xml.XmlElement PrehledVzdelani(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-kurzu",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-kurzuResponse",
                                    Name = "Prehled-kurzu")]
        System.Xml.XmlElement PrehledKurzu(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-misi",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-misiResponse",
                                    Name = "Prehled-misi")]
        System.Xml.XmlElement PrehledMisi(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-vyznamenani",
                                    ReplyAction =
                                        "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-vyznamenaniResponse",
                                    Name = "Prehled-vyznamenani")]
        System.Xml.XmlElement PrehledVyznamenani(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-zapoctu",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-zapoctuResponse",
                                    Name = "Prehled-zapoctu")]
        System.Xml.XmlElement PrehledZapoctu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Detail-zapoctu and Prehled-zapoctu just above are separate operations with separate
        /// Actions. The two strings differ only in their first word, and that difference alone
        /// selects the method.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Detail-zapoctu",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Detail-zapoctuResponse",
                                    Name = "Detail-zapoctu")]
        System.Xml.XmlElement DetailZapoctu(System.Xml.XmlElement requestXml);


        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Detail-platovy-vymer",
                                    ReplyAction =
                                        "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Detail-platovy-vymerResponse",
                                    Name = "Detail-platovy-vymer")]
        System.Xml.XmlElement DetailPlatovyVymer(System.Xml.XmlElement requestXml);

        /// <summary>
        /// The order of operations inside the interface affects neither dispatch nor the message
        /// format. WCF matches on the Action string, so a new operation can be inserted anywhere as
        /// long as its Name and Action are unique.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Najdi-osobu",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Najdi-osobuResponse",
                                    Name = "Najdi-osobu")]
        System.Xml.XmlElement NajdiOsobu(System.Xml.XmlElement requestXml);

        /// <summary>
        /// The C# method NajdiIsspId is exposed on the wire as Najdi-issp-id. The case and hyphens
        /// of Name and Action must be sent exactly as written here.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Najdi-issp-id",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Najdi-issp-idResponse",
                                    Name = "Najdi-issp-id")]
        System.Xml.XmlElement NajdiIsspId(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-aktualnich-utvaru",
                                    ReplyAction =
                                        "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-aktualnich-utvaruResponse",
                                    Name = "Prehled-aktualnich-utvaru")]
        System.Xml.XmlElement PrehledAktualnichUtvaru(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-vu-osoby",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-vu-osobyResponse",
                                    Name = "Prehled-vu-osoby")]
        System.Xml.XmlElement PrehledVuOsoby(System.Xml.XmlElement requestXml);

        /// <summary>
        /// None of the operations here declares a FaultContract. Clients generated from this
        /// contract therefore receive untyped faults when an implementation fails.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-zmen-udaju",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Prehled-zmen-udajuResponse",
                                    Name = "Prehled-zmen-udaju")]
        System.Xml.XmlElement PrehledZmenUdaju(System.Xml.XmlElement requestXml);

        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Najdi-nadrizeneho",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Najdi-nadrizenehoResponse",
                                    Name = "Najdi-nadrizeneho")]
        System.Xml.XmlElement NajdiNadrizeneho(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Ws-info has the same wire Name as in the other contracts, but this contract's namespace
        /// keeps its Action distinct. One public WsInfo method on a class that implements several
        /// contracts would answer for all of them.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Ws-info",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Ws-infoResponse",
                                    Name = "Ws-info")]
        System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml);

        /// <summary>
        /// Wake-up is the only operation in this contract without a request body. It is still
        /// request-reply, because IsOneWay is left false: the caller waits for the empty reply and
        /// receives any fault.
        /// </summary>
        [OperationContractAttribute(Action = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Wake-up",
                                    ReplyAction = "http://www.telvovio.cz/svc/xrg-msm/v_1.0.0.0/Wake-upResponse",
                                    Name = "Wake-up")]
        void WakeUp();
    }
}
