/*
 * Declares a raw-XML WCF contract in the xrg-pok namespace: seven data operations plus Ws-info
 * each take and return one XmlElement, and End-session and Wake-up are parameterless void
 * request-reply calls. All Actions, ReplyActions and wire Names are fixed explicitly, so renaming
 * a C# method leaves the wire contract unchanged while editing an attribute string breaks existing
 * clients.
 */
using System.Xml;
using System.ServiceModel;
namespace Telvovio.Xrg.Interface
{


    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0", Name = "Pok")]
    public interface IGXrgPokService
    {
        /// <summary>
        /// Zalozeni-dokladu, Schvaleni-dokladu and Potvrzeni-dokladu are declared in sequence, but
        /// the contract sets no session mode or IsInitiating/IsTerminating flags, so no call order
        /// among them is enforced at this level.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Zalozeni-dokladu",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Zalozeni-dokladuResponse",
            Name = "Zalozeni-dokladu")]
        XmlElement ZalozeniDokladu(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Schvaleni-dokladu",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Schvaleni-dokladuResponse",
            Name = "Schvaleni-dokladu")]
        XmlElement SchvaleniDokladu(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Potvrzeni-dokladu",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Potvrzeni-dokladuResponse",
            Name = "Potvrzeni-dokladu")]
        XmlElement PotvrzeniDokladu(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Seznam-kontaci",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Seznam-kontaciResponse",
            Name = "Seznam-kontaci")]
        XmlElement SeznamKontaci(XmlElement requestXml);


        /// <summary>
        /// Saldo-poplatku-poplatnika and Saldo-poplatku-vs below are distinct operations with
        /// identical XmlElement signatures; only the Action header selects between them, so the
        /// request element itself plays no part in dispatch.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Saldo-poplatku-poplatnika",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Saldo-poplatku-poplatnikaResponse",
            Name = "Saldo-poplatku-poplatnika")]
        XmlElement SaldoPoplatkuPoplatnika(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Saldo-poplatku-vs",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Saldo-poplatku-vsResponse",
            Name = "Saldo-poplatku-vs")]
        XmlElement SaldoPoplatkuVs(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Typ-pohledavky-dle-vs",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Typ-pohledavky-dle-vsResponse",
            Name = "Typ-pohledavky-dle-vs")]
        XmlElement TypPohledavkyDleVs(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);


        /// <summary>
        /// End-session takes no arguments, so its request is an empty wrapper element; IsOneWay is
        /// not set, so the caller blocks until the End-sessionResponse reply or a fault arrives.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-pok/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
