/*
 * Declares the WCF contract for the "Sml" service. Every operation is a two-way SOAP call whose
 * body goes in and out as a raw XmlElement. No data-contract serialization or schema check happens
 * at this layer, so the implementation must read the request XML and build the reply itself.
 * Messages are dispatched by Action URI, which for each operation is the contract namespace plus
 * "/" plus the operation Name. ReplyAction is that Action with "Response" appended. The list ends
 * with two parameterless void operations that carry no body.
 */
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;

// ReSharper disable InconsistentNaming

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Синхронный интерфейс сервиса XRG-SML
    /// </summary>
    [ServiceContract(Name = "Sml", Namespace = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0")]
    public interface IGXrgSmlService
    {
        /// <summary>
        /// Name holds the hyphenated wire name, which cannot be a C# identifier, and the method
        /// name is mapped to it. Renaming the method does not change the wire contract. Changing
        /// Name, Action or ReplyAction does, and existing clients would fail, because incoming
        /// messages reach this method only by matching the Action string.
        /// </summary>
        [OperationContract(Name = "Detail-smlouvy", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Detail-smlouvy", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Detail-smlouvyResponse")]
        XmlElement DetailSmlouvy(XmlElement requestXml);
        [OperationContract(Name = "Editace-protistrany", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Editace-protistrany", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Editace-protistranyResponse")]
        XmlElement EditaceProtistrany(XmlElement requestXml);
        /// <summary>
        /// The wire names of EvidenceDokladuR and EvidenceDokladu differ only by the "-r" suffix.
        /// Their Actions stay distinct, and each must keep its own suffix, or requests would be
        /// routed to the other method.
        /// </summary>
        [OperationContract(Name = "Evidence-dokladu-r", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-dokladu-r", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-dokladu-rResponse")]
        XmlElement EvidenceDokladuR(XmlElement requestXml);
        [OperationContract(Name = "Evidence-dokladu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-dokladuResponse")]
        XmlElement EvidenceDokladu(XmlElement requestXml);
        /// <summary>
        /// Action strings must stay unique across the contract. WCF refuses to open a host whose
        /// contract has two operations with the same Action, so a copy-paste error here shows up at
        /// startup, not at call time.
        /// </summary>
        [OperationContract(Name = "Evidence-kompletniho-dokladu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-kompletniho-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-kompletniho-dokladuResponse")]
        XmlElement EvidenceKompletnihoDokladu(XmlElement requestXml);
        [OperationContract(Name = "Evidence-polozky", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-polozky", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Evidence-polozkyResponse")]
        XmlElement EvidencePolozky(XmlElement requestXml);

        /// <summary>
        /// Only this operation carries a CategoryAttribute from System.ComponentModel. WCF itself
        /// does not read that attribute, so the operation is still part of the contract and is
        /// dispatched like its neighbours.
        /// </summary>
        [Category("WsdlInvisible")]
        [OperationContract(Name = "Faktury-navazane-na-smlouvu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Faktury-navazane-na-smlouvu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Faktury-navazane-na-smlouvuResponse")]
        XmlElement FakturyNavazaneNaSmlouvu(XmlElement requestXml);

        /// <summary>
        /// The operations from here to Zruseni-protistrany share the same single XmlElement
        /// parameter. WCF therefore treats the whole message body as that one element, whatever its
        /// root name or namespace.
        /// </summary>
        [OperationContract(Name = "Prehled-druhu-souteze", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-druhu-souteze", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-druhu-soutezeResponse")]
        XmlElement PrehledDruhuSouteze(XmlElement requestXml);
        [OperationContract(Name = "Prehled-knih", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-knih", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-knihResponse")]
        XmlElement PrehledKnih(XmlElement requestXml);
        [OperationContract(Name = "Prehled-navazanych-rezervacnich-dokladu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-navazanych-rezervacnich-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-navazanych-rezervacnich-dokladuResponse")]
        XmlElement PrehledNavazanychRezervacnichDokladu(XmlElement requestXml);
        [OperationContract(Name = "Prehled-typu-dokumentu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-typu-dokumentu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-typu-dokumentuResponse")]
        XmlElement PrehledTypuDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Prehled-typu-polozky-vecneho-profilu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-typu-polozky-vecneho-profilu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-typu-polozky-vecneho-profiluResponse")]
        XmlElement PrehledTypuPolozkyVecnehoProfilu(XmlElement requestXml);
        [OperationContract(Name = "Prehled-vlastniku", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-vlastniku", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-vlastnikuResponse")]
        XmlElement PrehledVlastniku(XmlElement requestXml);
        [OperationContract(Name = "Prehled-vyriz-referentu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-vyriz-referentu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Prehled-vyriz-referentuResponse")]
        XmlElement PrehledVyrizReferentu(XmlElement requestXml);
        /// <summary>
        /// Like the others, RozpisCRok returns whatever XmlElement the implementation builds. The
        /// reply shape is defined only by that code and by the callers, not by this interface.
        /// </summary>
        [OperationContract(Name = "Rozpis-c-rok", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Rozpis-c-rok", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Rozpis-c-rokResponse")]
        XmlElement RozpisCRok(XmlElement requestXml);
        [OperationContract(Name = "Seznam-smluv", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Seznam-smluv", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Seznam-smluvResponse")]
        XmlElement SeznamSmluv(XmlElement requestXml);
        [OperationContract(Name = "Schvaleni-dokladu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Schvaleni-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Schvaleni-dokladuResponse")]
        XmlElement SchvaleniDokladu(XmlElement requestXml);
        [OperationContract(Name = "Schvaleni-polozky", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Schvaleni-polozky", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Schvaleni-polozkyResponse")]
        XmlElement SchvaleniPolozky(XmlElement requestXml);
        [OperationContract(Name = "Stav-rozpoctu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Stav-rozpoctu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Stav-rozpoctuResponse")]
        XmlElement StavRozpoctu(XmlElement requestXml);
        /// <summary>
        /// StornoDokladu and StornoPolozky are separate operations with separate Actions, like the
        /// other document/item pairs in this contract (Evidence, Schvaleni).
        /// </summary>
        [OperationContract(Name = "Storno-dokladu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Storno-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Storno-dokladuResponse")]
        XmlElement StornoDokladu(XmlElement requestXml);
        [OperationContract(Name = "Storno-polozky", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Storno-polozky", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Storno-polozkyResponse")]
        XmlElement StornoPolozky(XmlElement requestXml);
        [OperationContract(Name = "Ukonceni-dokladu", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Ukonceni-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Ukonceni-dokladuResponse")]
        XmlElement UkonceniDokladu(XmlElement requestXml);
        [OperationContract(Name = "Uvolneni-polozky", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Uvolneni-polozky", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Uvolneni-polozkyResponse")]
        XmlElement UvolneniPolozky(XmlElement requestXml);
        /// <summary>
        /// ZalozeniProtistrany, EditaceProtistrany and ZruseniProtistrany are three independent
        /// operations. The contract imposes no call order between them, so any sequencing rule must
        /// be enforced by the implementation.
        /// </summary>
        [OperationContract(Name = "Zalozeni-protistrany", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Zalozeni-protistrany", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Zalozeni-protistranyResponse")]
        XmlElement ZalozeniProtistrany(XmlElement requestXml);
        [OperationContract(Name = "Zruseni-protistrany", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Zruseni-protistrany", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Zruseni-protistranyResponse")]
        XmlElement ZruseniProtistrany(XmlElement requestXml);
        /// <summary>
        /// WsInfo keeps the XmlElement-in/XmlElement-out shape of the data operations, unlike the
        /// two operations that follow.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);
        /// <summary>
        /// EndSession takes and returns nothing but is not marked IsOneWay. The caller therefore
        /// still blocks until an empty reply with the End-sessionResponse action arrives, and it
        /// receives any fault the implementation raises.
        /// </summary>
        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/End-sessionResponse")]
        void EndSession();
        /// <summary>
        /// WakeUp has the same void two-way shape as EndSession. The call completes only after the
        /// service sends its empty Wake-upResponse reply.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-sml/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
