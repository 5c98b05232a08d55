/*
 * Declares six WCF service contracts whose operations each take one XML element and, apart from
 * two per contract, return one, so message content passes through as raw XML rather than typed
 * data. Each contract has its own XML namespace, and every operation pins its wire name, SOAP
 * action and reply action to strings built from the contract namespace, a slash and the operation
 * name, with "Response" appended for the reply. An endpoint picks the method for an incoming
 * message by matching its action header against these strings, so callers and the implementing
 * class must agree on them exactly. Every contract ends with the same three operations, Ws-info,
 * End-session and Wake-up, which differ only by namespace.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Name and Namespace set the port type name and target namespace published in metadata, and
    /// Name hides the C# interface name from the wire. Changing either changes the contract that
    /// clients bind to, even though the interface still compiles the same.
    /// </summary>
    [ServiceContract(Name = "Pou", Namespace = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0")]
    public interface IGXrgPouService
    {
        /// <summary>
        /// Action is given explicitly because WCF's default would be the namespace, then the
        /// contract name, then the operation name. That default adds a contract-name segment these
        /// strings omit, so dropping the argument would stop the service accepting requests that
        /// carry the shorter action. Actions must also stay unique within one contract, or the host
        /// rejects the contract when the endpoint is built.
        /// </summary>
        [OperationContract(Name = "Detail-dokladu-rozpoctove-kryti", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Detail-dokladu-rozpoctove-kryti", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Detail-dokladu-rozpoctove-krytiResponse")]
        XmlElement DetailDokladuRozpoctoveKryti(XmlElement requestXml);

        /// <summary>
        /// Name uses hyphens, which C# identifiers cannot contain, so the wire name and the method
        /// name differ. Renaming the method is harmless to callers, while editing Name or Action
        /// breaks every client that sends the old strings.
        /// </summary>
        [OperationContract(Name = "Detail-poukazu", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Detail-poukazu", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Detail-poukazuResponse")]
        XmlElement DetailPoukazu(XmlElement requestXml);

        [OperationContract(Name = "Ciselnik-zpusobu-uhrady", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Ciselnik-zpusobu-uhrady", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Ciselnik-zpusobu-uhradyResponse")]
        XmlElement CiselnikZpusobuUhrady(XmlElement requestXml);

        /// <summary>
        /// The XmlElement parameter takes the request body as an untyped XML fragment, so nothing
        /// in the contract checks its structure or content. The implementation has to validate
        /// whatever element arrives, including one with unexpected or missing children.
        /// </summary>
        [OperationContract(Name = "Evidence-poukazu", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Evidence-poukazu", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Evidence-poukazuResponse")]
        XmlElement EvidencePoukazu(XmlElement requestXml);

        [OperationContract(Name = "Seznam-poukazu", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Seznam-poukazu", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Seznam-poukazuResponse")]
        XmlElement SeznamPoukazu(XmlElement requestXml);

        /// <summary>
        /// WsInfo has the same method name and signature in every contract in this file. A single
        /// class implementing several of these interfaces with one public WsInfo method would
        /// answer all of them the same way, so giving them distinct behaviour needs explicit
        /// interface implementations.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Returning void does not make this operation one-way, because IsOneWay is not set. The
        /// caller still waits for an empty reply tagged with the ReplyAction, and an exception
        /// thrown by the implementation reaches the caller as a fault.
        /// </summary>
        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        /// <summary>
        /// Wake-up, like End-session, takes no parameters, so its request carries no payload beyond
        /// the operation wrapper. The SOAP action alone selects this method.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-pou/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }

    /// <summary>
    /// Ppd repeats the Pou pattern under its own namespace, so its Ws-info, End-session and Wake-up
    /// actions differ from Pou's. An endpoint exposing this contract will not dispatch messages
    /// whose actions carry another contract's namespace.
    /// </summary>
    [ServiceContract(Name = "Ppd", Namespace = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0")]
    public interface IGXrgPpdService
    {
        /// <summary>
        /// With the default wrapped message style, the request and reply bodies sit inside elements
        /// named after the operation. The Name here therefore also fixes the outer element names in
        /// the SOAP body, not only the action header.
        /// </summary>
        [OperationContract(Name = "Zaloz-pokladni-doklad", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Zaloz-pokladni-doklad", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Zaloz-pokladni-dokladResponse")]
        XmlElement ZalozPokladniDoklad(XmlElement requestXml);

        [OperationContract(Name = "Oprav-pokladni-doklad", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Oprav-pokladni-doklad", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Oprav-pokladni-dokladResponse")]
        XmlElement OpravPokladniDoklad(XmlElement requestXml);

        [OperationContract(Name = "Zrus-pokladni-doklad", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Zrus-pokladni-doklad", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Zrus-pokladni-dokladResponse")]
        XmlElement ZrusPokladniDoklad(XmlElement requestXml);

        [OperationContract(Name = "Vloz-polozku-pokladniho-dokladu", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Vloz-polozku-pokladniho-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Vloz-polozku-pokladniho-dokladuResponse")]
        XmlElement VlozPolozkuPokladnihoDokladu(XmlElement requestXml);

        [OperationContract(Name = "Oprav-polozku-pokladniho-dokladu", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Oprav-polozku-pokladniho-dokladu", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Oprav-polozku-pokladniho-dokladuResponse")]
        XmlElement OpravPolozkuPokladnihoDokladu(XmlElement requestXml);

        /// <summary>
        /// The method names match across contracts, but the action strings do not. A client proxy
        /// built for one contract therefore cannot reach another contract's Ws-info, because the
        /// namespace part of the action must match the contract behind the endpoint.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-ppd/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }

    /// <summary>
    /// Prr is the largest contract in this file, and its operations share one signature. A copied
    /// attribute whose Action is left unchanged would collide with another operation and make the
    /// host refuse the whole contract, so each new operation needs its own Name and a matching
    /// Action and ReplyAction.
    /// </summary>
    [ServiceContract(Name = "Prr", Namespace = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0")]
    public interface IGXrgPrrService
    {
        /// <summary>
        /// Detail-rizeni and Detail-rizeni-mp differ only by a suffix in both Name and Action. That
        /// suffix is the whole distinction on the wire, so the two strings must change together
        /// with their clients.
        /// </summary>
        [OperationContract(Name = "Detail-rizeni", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Detail-rizeni", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Detail-rizeniResponse")]
        XmlElement DetailRizeni(XmlElement requestXml);

        [OperationContract(Name = "Detail-rizeni-mp", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Detail-rizeni-mp", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Detail-rizeni-mpResponse")]
        XmlElement DetailRizeniMp(XmlElement requestXml);

        [OperationContract(Name = "Evidence-rizeni-mp", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Evidence-rizeni-mp", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Evidence-rizeni-mpResponse")]
        XmlElement EvidenceRizeniMp(XmlElement requestXml);

        [OperationContract(Name = "Existence-ext-id", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Existence-ext-id", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Existence-ext-idResponse")]
        XmlElement ExistenceExtId(XmlElement requestXml);

        [OperationContract(Name = "Seznam-ciselniku", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-ciselniku", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-ciselnikuResponse")]
        XmlElement SeznamCiselniku(XmlElement requestXml);

        [OperationContract(Name = "Dohledani-vozidla", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Dohledani-vozidla", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Dohledani-vozidlaResponse")]
        XmlElement DohledaniVozidla(XmlElement requestXml);

        [OperationContract(Name = "Lustrace-isep", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-isep", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-isepResponse")]
        XmlElement LustraceIsep(XmlElement requestXml);

        [OperationContract(Name = "Lustrace-crr", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-crr", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-crrResponse")]
        XmlElement LustraceCrr(XmlElement requestXml);

        [OperationContract(Name = "Lustrace-crv", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-crv", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-crvResponse")]
        XmlElement LustraceCrv(XmlElement requestXml);

        [OperationContract(Name = "Seznam-bloku", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-bloku", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-blokuResponse")]
        XmlElement SeznamBloku(XmlElement requestXml);

        [OperationContract(Name = "Registr-psu", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Registr-psu", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Registr-psuResponse")]
        XmlElement RegistrPsu(XmlElement requestXml);

        [OperationContract(Name = "Seznam-pripadu-mp", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-pripadu-mp", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-pripadu-mpResponse")]
        XmlElement SeznamPripaduMp(XmlElement requestXml);

        [OperationContract(Name = "Pridat-prilohu-pripadu", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-prilohu-pripadu", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-prilohu-pripaduResponse")]
        XmlElement PridatPrilohuPripadu(XmlElement requestXml);

        [OperationContract(Name = "Lustrace-rz", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-rz", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-rzResponse")]
        XmlElement LustraceRz(XmlElement requestXml);

        [OperationContract(Name = "Lustrace-osoby", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-osoby", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Lustrace-osobyResponse")]
        XmlElement LustraceOsoby(XmlElement requestXml);

        [OperationContract(Name = "Overeni-iszr", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Overeni-iszr", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Overeni-iszrResponse")]
        XmlElement OvereniIszr(XmlElement requestXml);

        [OperationContract(Name = "Pridat-paragraf", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-paragraf", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-paragrafResponse")]
        XmlElement PridatParagraf(XmlElement requestXml);

        /// <summary>
        /// ReplyAction is set alongside Action so that the response header carries the
        /// namespace-plus-name form with "Response" appended. WCF also appends "Response" by
        /// default, but its default reply action would include the contract-name segment as well.
        /// </summary>
        [OperationContract(Name = "Storno-rizeni", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Storno-rizeni", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Storno-rizeniResponse")]
        XmlElement StornoRizeni(XmlElement requestXml);

        [OperationContract(Name = "Pridat-popis-skutku", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-popis-skutku", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-popis-skutkuResponse")]
        XmlElement PridatPopisSkutku(XmlElement requestXml);

        [OperationContract(Name = "Pridat-straznika", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-straznika", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-straznikaResponse")]
        XmlElement PridatStraznika(XmlElement requestXml);

        [OperationContract(Name = "Pridat-tpzov", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-tpzov", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-tpzovResponse")]
        XmlElement PridatTpzov(XmlElement requestXml);

        [OperationContract(Name = "Pridat-ucastnika", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-ucastnika", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-ucastnikaResponse")]
        XmlElement PridatUcastnika(XmlElement requestXml);

        [OperationContract(Name = "Pridat-udalost", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-udalost", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Pridat-udalostResponse")]
        XmlElement PridatUdalost(XmlElement requestXml);

        [OperationContract(Name = "Sejmout-tpzov", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Sejmout-tpzov", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Sejmout-tpzovResponse")]
        XmlElement SejmoutTpzov(XmlElement requestXml);

        [OperationContract(Name = "Seznam-deniku", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-deniku", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-denikuResponse")]
        XmlElement SeznamDeniku(XmlElement requestXml);

        [OperationContract(Name = "Seznam-paragrafu", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-paragrafu", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-paragrafuResponse")]
        XmlElement SeznamParagrafu(XmlElement requestXml);

        [OperationContract(Name = "Seznam-rizeni", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-rizeni", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Seznam-rizeniResponse")]
        XmlElement SeznamRizeni(XmlElement requestXml);

        [OperationContract(Name = "Zaloz-rizeni", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Zaloz-rizeni", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Zaloz-rizeniResponse")]
        XmlElement ZalozRizeni(XmlElement requestXml);

        /// <summary>
        /// The shared trailing operations in Prr embed the Prr namespace in their Action and
        /// ReplyAction. Copying them into another contract means changing that namespace part too,
        /// or the copies answer to this contract's actions instead of their own.
        /// </summary>
        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-prr/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }

    /// <summary>
    /// Rls holds three operations of its own plus the shared three, and its Namespace is also the
    /// prefix of every Action below. Changing the namespace alone would leave the actions on the
    /// old prefix, so clients built from metadata would see one namespace in element names and
    /// another in action headers.
    /// </summary>
    [ServiceContract(Name = "Rls", Namespace = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0")]
    public interface IGXrgRlsService
    {
        [OperationContract(Name = "Detail-licence", Action = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Detail-licence", ReplyAction = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Detail-licenceResponse")]
        XmlElement DetailLicence(XmlElement requestXml);

        [OperationContract(Name = "Seznam-platnych-licenci", Action = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Seznam-platnych-licenci", ReplyAction = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Seznam-platnych-licenciResponse")]
        XmlElement SeznamPlatnychLicenci(XmlElement requestXml);

        /// <summary>
        /// The request arrives as the XmlElement deserialized from the message body, and the
        /// contract sets no limit on its size. Large requests are bounded only by the binding's
        /// reader quotas and maximum message size.
        /// </summary>
        [OperationContract(Name = "Absolvovani-zkousky", Action = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Absolvovani-zkousky", ReplyAction = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Absolvovani-zkouskyResponse")]
        XmlElement AbsolvovaniZkousky(XmlElement requestXml);

        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-rls/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }

    /// <summary>
    /// Ron declares six operations of its own ahead of the shared three. Each one keeps the same
    /// request-reply XmlElement shape, so adding one here needs only the attribute and the
    /// signature, plus an implementation in every class that implements this interface.
    /// </summary>
    [ServiceContract(Name = "Ron", Namespace = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0")]
    public interface IGXrgRonService
    {
        [OperationContract(Name = "Prehled-operaci", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Prehled-operaci", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Prehled-operaciResponse")]
        XmlElement PrehledOperaci(XmlElement requestXml);

        [OperationContract(Name = "Odstranit-operaci", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Odstranit-operaci", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Odstranit-operaciResponse")]
        XmlElement OdstranitOperaci(XmlElement requestXml);

        [OperationContract(Name = "Navazane-dodaci-listy", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Navazane-dodaci-listy", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Navazane-dodaci-listyResponse")]
        XmlElement NavazaneDodaciListy(XmlElement requestXml);

        [OperationContract(Name = "Detail-dodaciho-listu", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Detail-dodaciho-listu", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Detail-dodaciho-listuResponse")]
        XmlElement DetailDodacihoListu(XmlElement requestXml);

        [OperationContract(Name = "Edit-dodaci-list", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Edit-dodaci-list", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Edit-dodaci-listResponse")]
        XmlElement EditDodaciList(XmlElement requestXml);

        [OperationContract(Name = "Novy-dodaci-list", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Novy-dodaci-list", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Novy-dodaci-listResponse")]
        XmlElement NovyDodaciList(XmlElement requestXml);

        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-ron/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }

    /// <summary>
    /// Sah declares four operations of its own before the shared three. As in the other contracts,
    /// every Action and ReplyAction is written out in full rather than derived, so a typo in any
    /// one of them silently changes which messages reach that method.
    /// </summary>
    [ServiceContract(Name = "Sah", Namespace = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0")]
    public interface IGXrgSahService
    {
        [OperationContract(Name = "Info-licence", Action = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Info-licence", ReplyAction = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Info-licenceResponse")]
        XmlElement InfoLicence(XmlElement requestXml);

        [OperationContract(Name = "Info-db", Action = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Info-db", ReplyAction = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Info-dbResponse")]
        XmlElement InfoDb(XmlElement requestXml);

        [OperationContract(Name = "Verze-aplikace", Action = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Verze-aplikace", ReplyAction = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Verze-aplikaceResponse")]
        XmlElement VerzeAplikace(XmlElement requestXml);

        /// <summary>
        /// The digit in Aktivace-aplikace4 is part of the wire name and must appear identically in
        /// Name, Action and ReplyAction. The method name repeats it only to match and could differ
        /// without affecting callers.
        /// </summary>
        [OperationContract(Name = "Aktivace-aplikace4", Action = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Aktivace-aplikace4", ReplyAction = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Aktivace-aplikace4Response")]
        XmlElement AktivaceAplikace4(XmlElement requestXml);

        [OperationContract(Name = "Ws-info", Action = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Ws-info", ReplyAction = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Ws-infoResponse")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Name = "End-session", Action = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/End-session", ReplyAction = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/End-sessionResponse")]
        void EndSession();

        /// <summary>
        /// The contract's final Wake-up, like every End-session and Wake-up in this file, carries
        /// no parameters and returns nothing, so only its namespace-qualified action tells it apart
        /// from the same method in the other five contracts.
        /// </summary>
        [OperationContract(Name = "Wake-up", Action = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Wake-up", ReplyAction = "http://www.vendor.example/svc/xrg-sah/v_1.0.0.0/Wake-upResponse")]
        void WakeUp();
    }
}
