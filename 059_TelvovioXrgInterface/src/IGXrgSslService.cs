/*
 * Declares a WCF service contract in which nearly every operation takes one XmlElement and returns
 * one XmlElement. Request and reply bodies therefore travel as raw XML that the contract gives no
 * schema or typed shape, and any parsing or checking of that XML happens outside this interface.
 * Incoming messages reach a method through their SOAP Action header. Each Action is the contract
 * namespace, a slash and the operation's wire name, and each ReplyAction is that Action with
 * "Response" appended. Two parameterless void operations at the end break the XmlElement pattern,
 * and several operations carry a System.ComponentModel Category marker. The interface holds no
 * state, and the contract fixes no order of calls between operations.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Name sets the contract name that metadata publishes and that generated clients use, in place
    /// of the interface name IGXrgSslService. Namespace sets the XML namespace of the contract and
    /// its messages. Every Action string below repeats this namespace as a literal prefix, so
    /// changing Namespace does not update them, and changing either value breaks clients built from
    /// the old metadata.
    /// </summary>
    [ServiceContract(Name = "Ssl", Namespace = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0")]
    public interface IGXrgSslService
    {
        /// <summary>
        /// No Name is given, so WCF takes the operation name from the method name, Prideleni: the
        /// request wrapper element is Prideleni and the reply wrapper is PrideleniResponse.
        /// Renaming the C# method therefore changes the message shape on the wire, even though the
        /// explicit Action keeps routing the same.
        /// </summary>
        [OperationContract(Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prideleni", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/PrideleniResponse")]
        XmlElement Prideleni(XmlElement requestXml);
        /// <summary>
        /// Predani also takes its operation name from the method name. In the default wrapped
        /// message style, the parameter name requestXml becomes the element that holds the payload
        /// inside the request wrapper. Renaming the parameter on this or any other operation
        /// changes what callers must send.
        /// </summary>
        [OperationContract(Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Predani", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/PredaniResponse")]
        XmlElement Predani(XmlElement requestXml);
        /// <summary>
        /// Hyphenated names such as Prehled-dokumentu are valid XML names but not C# identifiers,
        /// so Name carries the wire spelling and the method uses PrehledDokumentu. Traced through:
        /// the operation name is Prehled-dokumentu, the Action is the namespace plus
        /// /Prehled-dokumentu, the ReplyAction ends in /Prehled-dokumentuResponse, and the reply
        /// wrapper element is Prehled-dokumentuResponse.
        /// </summary>
        [OperationContract(Name = "Prehled-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-dokumentuResponse")]
        XmlElement PrehledDokumentu(XmlElement requestXml);
        /// <summary>
        /// WCF requires each Action in one contract to be unique and fails when the host builds the
        /// service description if two operations share one. Neighbours such as Prehled-predanych
        /// and Prehled-pridelenych differ only mid-name, so a copied attribute whose Action is left
        /// unedited would collide.
        /// </summary>
        [OperationContract(Name = "Prehled-predanych", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-predanych", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-predanychResponse")]
        XmlElement PrehledPredanych(XmlElement requestXml);
        /// <summary>
        /// Operation names must be unique as well. Two C# methods cannot both map to
        /// Prehled-pridelenych, and overloads of any method here would each need their own Name.
        /// </summary>
        [OperationContract(Name = "Prehled-pridelenych", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-pridelenych", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-pridelenychResponse")]
        XmlElement PrehledPridelenych(XmlElement requestXml);
        /// <summary>
        /// Action and ReplyAction are written out in full rather than derived from Name. Renaming
        /// an operation therefore means editing Name, Action and ReplyAction together. Otherwise
        /// the wire name and the routed action drift apart, for example a Name of Detail-dokumentu
        /// with an Action still ending in /Detail-odeslani, which would also clash with the next
        /// operation.
        /// </summary>
        [OperationContract(Name = "Detail-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-dokumentuResponse")]
        XmlElement DetailDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Detail-odeslani", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-odeslani", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-odeslaniResponse")]
        XmlElement DetailOdeslani(XmlElement requestXml);
        /// <summary>
        /// Prevzeti-do-agendy and Prevzeti-z-agendy below are separate operations with separate
        /// Actions. Having the same parameter and return type does not merge them, because routing
        /// goes by Action, not by signature.
        /// </summary>
        [OperationContract(Name = "Prevzeti-do-agendy", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prevzeti-do-agendy", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prevzeti-do-agendyResponse")]
        XmlElement PrevzetiDoAgendy(XmlElement requestXml);
        [OperationContract(Name = "Prevzeti-z-agendy", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prevzeti-z-agendy", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prevzeti-z-agendyResponse")]
        XmlElement PrevzetiZAgendy(XmlElement requestXml);
        /// <summary>
        /// Here Name equals the method name, Odeslani, so the wire name matches what WCF would
        /// infer anyway. Stating it explicitly keeps the wire name fixed if the method is renamed,
        /// a guarantee Prideleni and Predani lack.
        /// </summary>
        [OperationContract(Name = "Odeslani", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Odeslani", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/OdeslaniResponse")]
        XmlElement Odeslani(XmlElement requestXml);

        /// <summary>
        /// The operations from here on follow one convention: the C# method name is the wire name
        /// with the hyphens dropped and each part capitalised. For example, Zaloz-spis becomes
        /// ZalozSpis and Vloz-do-spisu becomes VlozDoSpisu. WCF itself links method and wire name
        /// only through the Name property, so the convention carries no weight at runtime.
        /// </summary>
        [OperationContract(Name = "Zaloz-spis", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-spis", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-spisResponse")]
        XmlElement ZalozSpis(XmlElement requestXml);
        [OperationContract(Name = "Zaloz-pisemnost", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-pisemnost", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-pisemnostResponse")]
        XmlElement ZalozPisemnost(XmlElement requestXml);
        [OperationContract(Name = "Vloz-do-spisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vloz-do-spisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vloz-do-spisuResponse")]
        XmlElement VlozDoSpisu(XmlElement requestXml);
        [OperationContract(Name = "Vyrid-spis", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyrid-spis", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyrid-spisResponse")]
        XmlElement VyridSpis(XmlElement requestXml);
        [OperationContract(Name = "Uzavri-spis", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Uzavri-spis", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Uzavri-spisResponse")]
        XmlElement UzavriSpis(XmlElement requestXml);
        [OperationContract(Name = "Navrat-dorucenky", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Navrat-dorucenky", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Navrat-dorucenkyResponse")]
        XmlElement NavratDorucenky(XmlElement requestXml);
        [OperationContract(Name = "Pridat-historii", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pridat-historii", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pridat-historiiResponse")]
        XmlElement PridatHistorii(XmlElement requestXml);
        /// <summary>
        /// The parameter is a plain XmlElement, so the whole request is materialised as one
        /// in-memory element before the method runs. The binding's message size limits apply to the
        /// entire body. No operation in this contract takes a stream or byte array, so any content
        /// must fit inside that XML.
        /// </summary>
        [OperationContract(Name = "Pridat-soubor", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pridat-soubor", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pridat-souborResponse")]
        XmlElement PridatSoubor(XmlElement requestXml);
        [OperationContract(Name = "Nacist-soubor", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Nacist-soubor", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Nacist-souborResponse")]
        XmlElement NacistSoubor(XmlElement requestXml);
        [OperationContract(Name = "Zrusit-vyrizeni", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-vyrizeni", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-vyrizeniResponse")]
        XmlElement ZrusitVyrizeni(XmlElement requestXml);
        [OperationContract(Name = "Prehled-vlastnosti-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-vlastnosti-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-vlastnosti-dokumentuResponse")]
        XmlElement PrehledVlastnostiDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Zalozit-vlastnost-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zalozit-vlastnost-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zalozit-vlastnost-dokumentuResponse")]
        XmlElement ZalozitVlastnostDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Smazat-vlastnost-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Smazat-vlastnost-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Smazat-vlastnost-dokumentuResponse")]
        XmlElement SmazatVlastnostDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Nastavit-vlastnost-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Nastavit-vlastnost-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Nastavit-vlastnost-dokumentuResponse")]
        XmlElement NastavitVlastnostDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Pravni-moc-spisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pravni-moc-spisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pravni-moc-spisuResponse")]
        XmlElement PravniMocSpisu(XmlElement requestXml);
        [OperationContract(Name = "Storno-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Storno-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Storno-dokumentuResponse")]
        XmlElement StornoDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Edit-pisemnost", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-pisemnost", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-pisemnostResponse")]
        XmlElement EditPisemnost(XmlElement requestXml);
        [OperationContract(Name = "Edit-spis", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-spis", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-spisResponse")]
        XmlElement EditSpis(XmlElement requestXml);
        [OperationContract(Name = "Vyjmi-ze-spisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyjmi-ze-spisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyjmi-ze-spisuResponse")]
        XmlElement VyjmiZeSpisu(XmlElement requestXml);
        /// <summary>
        /// Short parts such as cj stay lower case on the wire and become Cj in the method name:
        /// Zaloz-cj maps to ZalozCj, with an Action ending in /Zaloz-cj and a ReplyAction ending in
        /// /Zaloz-cjResponse.
        /// </summary>
        [OperationContract(Name = "Zaloz-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-cjResponse")]
        XmlElement ZalozCj(XmlElement requestXml);
        [OperationContract(Name = "Vyrid-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyrid-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyrid-cjResponse")]
        XmlElement VyridCj(XmlElement requestXml);
        [OperationContract(Name = "Zrusit-vyrizeni-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-vyrizeni-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-vyrizeni-cjResponse")]
        XmlElement ZrusitVyrizeniCj(XmlElement requestXml);
        [OperationContract(Name = "Vloz-do-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vloz-do-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vloz-do-cjResponse")]
        XmlElement VlozDoCj(XmlElement requestXml);
        [OperationContract(Name = "Vyjmi-z-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyjmi-z-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyjmi-z-cjResponse")]
        XmlElement VyjmiZCj(XmlElement requestXml);
        [OperationContract(Name = "Storno-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Storno-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Storno-cjResponse")]
        XmlElement StornoCj(XmlElement requestXml);
        [OperationContract(Name = "Preeviduj-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Preeviduj-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Preeviduj-cjResponse")]
        XmlElement PreevidujCj(XmlElement requestXml);
        [OperationContract(Name = "Detail-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-cjResponse")]
        XmlElement DetailCj(XmlElement requestXml);
        [OperationContract(Name = "Prehled-cj", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-cj", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-cjResponse")]
        XmlElement PrehledCj(XmlElement requestXml);
        [OperationContract(Name = "Vyprav-zasilku", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyprav-zasilku", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyprav-zasilkuResponse")]
        XmlElement VypravZasilku(XmlElement requestXml);
        /// <summary>
        /// The full spelling Zaloz-spis-bez-iniciacniho-dokumentu appears in Name, Action and
        /// ReplyAction and must match character for character across all three. The reply wrapper
        /// element Zaloz-spis-bez-iniciacniho-dokumentuResponse is derived from Name alone.
        /// </summary>
        [OperationContract(Name = "Zaloz-spis-bez-iniciacniho-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-spis-bez-iniciacniho-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zaloz-spis-bez-iniciacniho-dokumentuResponse")]
        XmlElement ZalozSpisBezIniciacnihoDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Sdruzit-zasilky", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Sdruzit-zasilky", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Sdruzit-zasilkyResponse")]
        XmlElement SdruzitZasilky(XmlElement requestXml);
        [OperationContract(Name = "Smazat-souvisejici-dokument", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Smazat-souvisejici-dokument", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Smazat-souvisejici-dokumentResponse")]
        XmlElement SmazatSouvisejiciDokument(XmlElement requestXml);
        [OperationContract(Name = "Pridat-souvisejici-dokument", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pridat-souvisejici-dokument", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pridat-souvisejici-dokumentResponse")]
        XmlElement PridatSouvisejiciDokument(XmlElement requestXml);
        [OperationContract(Name = "Zrusit-uzavreni-spisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-uzavreni-spisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-uzavreni-spisuResponse")]
        XmlElement ZrusitUzavreniSpisu(XmlElement requestXml);
        [OperationContract(Name = "Dokument-esu-cj-odes", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Dokument-esu-cj-odes", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Dokument-esu-cj-odesResponse")]
        XmlElement DokumentEsuCjOdes(XmlElement requestXml);
        [OperationContract(Name = "Vyridit-dokument", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyridit-dokument", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyridit-dokumentResponse")]
        XmlElement VyriditDokument(XmlElement requestXml);
        [OperationContract(Name = "Priorovat-spis", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Priorovat-spis", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Priorovat-spisResponse")]
        XmlElement PriorovatSpis(XmlElement requestXml);
        [OperationContract(Name = "Smazat-soubor", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Smazat-soubor", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Smazat-souborResponse")]
        XmlElement SmazatSoubor(XmlElement requestXml);
        [OperationContract(Name = "Prehled-odeslani", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-odeslani", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-odeslaniResponse")]
        XmlElement PrehledOdeslani(XmlElement requestXml);
        [OperationContract(Name = "Kopie-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Kopie-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Kopie-dokumentuResponse")]
        XmlElement KopieDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Pravni-moc-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pravni-moc-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pravni-moc-dokumentuResponse")]
        XmlElement PravniMocDokumentu(XmlElement requestXml);
        [OperationContract(Name = "Prehled-dotcenych-subjektu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-dotcenych-subjektu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prehled-dotcenych-subjektuResponse")]
        XmlElement PrehledDotcenychSubjektu(XmlElement requestXml);
        [OperationContract(Name = "Pripojit-poznamku", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pripojit-poznamku", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Pripojit-poznamkuResponse")]
        XmlElement PripojitPoznamku(XmlElement requestXml);
        [OperationContract(Name = "Konvertovat-do-pdf", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Konvertovat-do-pdf", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Konvertovat-do-pdfResponse")]
        XmlElement KonvertovatDoPdf(XmlElement requestXml);
        [OperationContract(Name = "Duplikovat-dokument", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Duplikovat-dokument", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Duplikovat-dokumentResponse")]
        XmlElement DuplikovatDokument(XmlElement requestXml);
        /// <summary>
        /// The operations are grouped by name, but declaration order and grouping have no effect on
        /// dispatch; each message is matched to its method solely by Action.
        /// </summary>
        [OperationContract(Name = "Detail-baliku", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-baliku", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-balikuResponse")]
        XmlElement DetailBaliku(XmlElement requestXml);
        [OperationContract(Name = "Edit-balik", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-balik", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-balikResponse")]
        XmlElement EditBalik(XmlElement requestXml);
        [OperationContract(Name = "Vloz-do-baliku", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vloz-do-baliku", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vloz-do-balikuResponse")]
        XmlElement VlozDoBaliku(XmlElement requestXml);
        [OperationContract(Name = "Vyjmi-z-baliku", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyjmi-z-baliku", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Vyjmi-z-balikuResponse")]
        XmlElement VyjmiZBaliku(XmlElement requestXml);
        [OperationContract(Name = "Detail-el-zasilky", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-el-zasilky", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Detail-el-zasilkyResponse")]
        XmlElement DetailElZasilky(XmlElement requestXml);

        /// <summary>
        /// Category is System.ComponentModel.CategoryAttribute, which WCF does not read itself.
        /// Whatever the WsdlInvisible label achieves depends on code that reflects over it, and the
        /// operation remains an ordinary contract operation with its own Action and ReplyAction.
        /// </summary>
        [OperationContract(Name = "Ulozit-konvertovany-soubor", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Ulozit-konvertovany-soubor", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Ulozit-konvertovany-souborResponse")]
        [Category("WsdlInvisible")]
        XmlElement UlozitKonvertovanySoubor(XmlElement requestXml);
        [OperationContract(Name = "Dks-data", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Dks-data", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Dks-dataResponse")]
        [Category("WsdlInvisible")]
        XmlElement DksData(XmlElement requestXml);
        /// <summary>
        /// Podepsat-soubor-dissgn1 and Podepsat-soubor-dissgn2 differ only in their final digit.
        /// Their Actions end in /Podepsat-soubor-dissgn1 and /Podepsat-soubor-dissgn2 and so remain
        /// distinct, and both carry the WsdlInvisible category.
        /// </summary>
        [OperationContract(Name = "Podepsat-soubor-dissgn1", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Podepsat-soubor-dissgn1", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Podepsat-soubor-dissgn1Response")]
        [Category("WsdlInvisible")]
        XmlElement PodepsatSouborDissgn1(XmlElement requestXml);
        [OperationContract(Name = "Podepsat-soubor-dissgn2", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Podepsat-soubor-dissgn2", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Podepsat-soubor-dissgn2Response")]
        [Category("WsdlInvisible")]
        XmlElement PodepsatSouborDissgn2(XmlElement requestXml);

        /// <summary>
        /// Edit-zasilka carries no Category, unlike the four operations above it, so any code that
        /// filters on WsdlInvisible treats it like the unmarked operations.
        /// </summary>
        [OperationContract(Name = "Edit-zasilka", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-zasilka", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Edit-zasilkaResponse")]
        XmlElement EditZasilka(XmlElement requestXml);

        [OperationContract(Name = "Zrusit-prioraci-spisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-prioraci-spisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Zrusit-prioraci-spisuResponse")]
        XmlElement ZrusitPrioraciSpisu(XmlElement requestXml);

        [OperationContract(Name = "Nacist-dorucenku", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Nacist-dorucenku", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Nacist-dorucenkuResponse")]
        XmlElement NacistDorucenku(XmlElement requestXml);

        [OperationContract(Name = "Kontrola-metadat", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Kontrola-metadat", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Kontrola-metadatResponse")]
        XmlElement KontrolaMetadat(XmlElement requestXml);

        [OperationContract(Name = "Komponenty-dokumentu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Komponenty-dokumentu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Komponenty-dokumentuResponse")]
        XmlElement KomponentyDokumentu(XmlElement requestXml);

        [OperationContract(Name = "Hledat-dokument-komponenty", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Hledat-dokument-komponenty", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Hledat-dokument-komponentyResponse")]
        XmlElement HledatDokumentKomponenty(XmlElement requestXml);

        [OperationContract(Name = "Storno-zasilky", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Storno-zasilky", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Storno-zasilkyResponse")]
        XmlElement StornoZasilky(XmlElement requestXml);

        [OperationContract(Name = "Prevzit-irp-ze-spisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prevzit-irp-ze-spisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Prevzit-irp-ze-spisuResponse")]
        XmlElement PrevzitIrpZeSpisu(XmlElement requestXml);

        /// <summary>
        /// Irp-nastavit, Irp-smazat and Irp-priznak-zobrazeni-zastupem-nastavit share the Irp
        /// prefix only in their names. WCF sees three unrelated operations, each routed by its own
        /// Action.
        /// </summary>
        [OperationContract(Name = "Irp-nastavit", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Irp-nastavit", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Irp-nastavitResponse")]
        XmlElement IrpNastavit(XmlElement requestXml);
        [OperationContract(Name = "Irp-smazat", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Irp-smazat", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Irp-smazatResponse")]
        XmlElement IrpSmazat(XmlElement requestXml);
        /// <summary>
        /// The longest names still map mechanically: Irp-priznak-zobrazeni-zastupem-nastavit
        /// becomes IrpPriznakZobrazeniZastupemNastavit, and its ReplyAction ends in
        /// /Irp-priznak-zobrazeni-zastupem-nastavitResponse.
        /// </summary>
        [OperationContract(Name = "Irp-priznak-zobrazeni-zastupem-nastavit", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Irp-priznak-zobrazeni-zastupem-nastavit", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Irp-priznak-zobrazeni-zastupem-nastavitResponse")]
        XmlElement IrpPriznakZobrazeniZastupemNastavit(XmlElement requestXml);

        [OperationContract(Name = "Rak-zadost-konverze", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Rak-zadost-konverze", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Rak-zadost-konverzeResponse")]
        XmlElement RakZadostKonverze(XmlElement requestXml);
        [OperationContract(Name = "Rak-zadost-zmena-formatu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Rak-zadost-zmena-formatu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Rak-zadost-zmena-formatuResponse")]
        XmlElement RakZadostZmenaFormatu(XmlElement requestXml);
        [OperationContract(Name = "Rak-detail-zadosti", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Rak-detail-zadosti", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Rak-detail-zadostiResponse")]
        XmlElement RakDetailZadosti(XmlElement requestXml);

        /// <summary>
        /// Of the Epk operations, the first four (Epk-schvalovaci-predpis through
        /// Epk-prehled-zadosti) carry no Category, while the last four from Epk-vyridit-zadost
        /// onward carry WsdlInvisible. The marker therefore does not follow the name prefix and is
        /// set per operation.
        /// </summary>
        [OperationContract(Name = "Epk-schvalovaci-predpis", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-schvalovaci-predpis", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-schvalovaci-predpisResponse")]
        XmlElement EpkSchvalovaciPredpis(XmlElement requestXml);
        [OperationContract(Name = "Epk-stav-predpisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-stav-predpisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-stav-predpisuResponse")]
        XmlElement EpkStavPredpisu(XmlElement requestXml);
        [OperationContract(Name = "Epk-storno-predpisu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-storno-predpisu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-storno-predpisuResponse")]
        XmlElement EpkStornoPredpisu(XmlElement requestXml);
        [OperationContract(Name = "Epk-prehled-zadosti", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-prehled-zadosti", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-prehled-zadostiResponse")]
        XmlElement EpkPrehledZadosti(XmlElement requestXml);
        /// <summary>
        /// Epk-vyridit-zadost is the first Epk operation marked WsdlInvisible. Removing or adding
        /// the Category line changes only what attribute-reading code sees, not the Action or the
        /// message shape.
        /// </summary>
        [OperationContract(Name = "Epk-vyridit-zadost", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-vyridit-zadost", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-vyridit-zadostResponse")]
        [Category("WsdlInvisible")]
        XmlElement EpkVyriditZadost(XmlElement requestXml);
        [OperationContract(Name = "Epk-detail-zadosti", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-detail-zadosti", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-detail-zadostiResponse")]
        [Category("WsdlInvisible")]
        XmlElement EpkDetailZadosti(XmlElement requestXml);
        [OperationContract(Name = "Epk-vyridit-podepsat", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-vyridit-podepsat", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-vyridit-podepsatResponse")]
        [Category("WsdlInvisible")]
        XmlElement EpkVyriditPodepsat(XmlElement requestXml);
        [OperationContract(Name = "Epk-prehled-ukonu", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-prehled-ukonu", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Epk-prehled-ukonuResponse")]
        [Category("WsdlInvisible")]
        XmlElement EpkPrehledUkonu(XmlElement requestXml);

        /// <summary>
        /// Ws-info still takes an XmlElement like the other operations, so a caller must send a
        /// request element even here. Only the two void operations below take no input.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Ws-info", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// EndSession returns void and takes no parameters, but IsOneWay is not set. The call is
        /// therefore still request-reply: the client waits for an empty reply carrying the
        /// End-sessionResponse action, and faults raised by the service reach the caller.
        /// </summary>
        [OperationContract(Name = "End-session", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/End-session", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/End-sessionResponse")]
        void EndSession();
        /// <summary>
        /// WakeUp is the other parameterless request-reply operation. Its request body is just the
        /// empty Wake-up wrapper, so a caller needs to build no XML payload to invoke it, and its
        /// ReplyAction ends in /Wake-upResponse.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Wake-up", ReplyAction = "http://www.filingservice.example/svc/xrg-ssl/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
