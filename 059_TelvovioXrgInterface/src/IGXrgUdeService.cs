/*
 * Declares a WCF service contract of nine request-reply operations. The six operations listed
 * first take one XmlElement request and return one XmlElement response, so the contract itself
 * checks nothing about the XML's content. The service implementation decides the shape of each
 * request and reply, and callers must build and read that XML themselves. WsInfo, EndSession and
 * WakeUp repeat operation names that appear in the other contracts here. EndSession and WakeUp
 * take and return nothing, yet are not one-way, so callers still wait for an empty reply. No call
 * order or shared state is expressed at this level.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Every Action and ReplyAction in this interface is built from this Namespace, so Ws-info,
    /// End-session and Wake-up here get action strings distinct from the same-named operations in
    /// other contracts. That distinction lets a dispatcher tell them apart even though their Name
    /// values match. Changing Namespace, Name, an operation Name or a parameter name alters the
    /// wire format. Both ends of the connection must then be updated together.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0", Name = "Ude")]
    public interface IGXrgUdeService
    {
        /// <summary>
        /// Detail dokumentu.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Detail-dokumentu",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Detail-dokumentuResponse",
            Name = "Detail-dokumentu")]
        XmlElement DetailDokumentu(XmlElement requestXml);

        /// <summary>
        /// Načtení souboru.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Nacist-soubor",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Nacist-souborResponse",
            Name = "Nacist-soubor")]
        XmlElement NacistSoubor(XmlElement requestXml);

        /// <summary>
        /// Seznam desek.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-desek",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-desekResponse",
            Name = "Seznam-desek")]
        XmlElement SeznamDesek(XmlElement requestXml);

        /// <summary>
        /// Seznam dokumentů.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-dokumentu",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-dokumentuResponse",
            Name = "Seznam-dokumentu")]
        XmlElement SeznamDokumentu(XmlElement requestXml);

        /// <summary>
        /// Seznam kategorií.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-kategorii",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-kategoriiResponse",
            Name = "Seznam-kategorii")]
        XmlElement SeznamKategorii(XmlElement requestXml);

        /// <summary>
        /// Seznam zdrojů.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-zdroju",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Seznam-zdrojuResponse",
            Name = "Seznam-zdroju")]
        XmlElement SeznamZdroju(XmlElement requestXml);

        /// <summary>
        /// Metainfo o službě.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Ukončení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();

        /// <summary>
        /// Probuzení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-ude/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
