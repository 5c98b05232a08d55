/*
 * Declares a WCF service contract of six request-reply operations. Four of them pass an arbitrary
 * XML element in and get one back, so no typed schema is enforced and all parsing and validation
 * falls to the implementing service and the caller. EndSession and WakeUp carry no body either
 * way. They are not marked IsOneWay, so a client still blocks until the reply message arrives. The
 * contract only fixes names and SOAP actions; it keeps no state and imposes no order on calls.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Each Action below is this Namespace plus a slash and the operation Name, and ReplyAction
    /// appends Response to that. Editing Namespace, Name or any Action string changes the messages
    /// on the wire, so clients and the service must change together. Renaming the requestXml
    /// parameters also matters, because the default wrapped message style uses each parameter name
    /// as an element name.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0", Name = "Ucr")]
    public interface IGXrgUcrService
    {
        /// <summary>
        /// Účetní stav.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Ucetni-stav",
            ReplyAction = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Ucetni-stavResponse",
            Name = "Ucetni-stav")]
        XmlElement UcetniStav(XmlElement requestXml);

        /// <summary>
        /// Datum zaúčtování.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Datum-zauctovani",
            ReplyAction = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Datum-zauctovaniResponse",
            Name = "Datum-zauctovani")]
        XmlElement DatumZauctovani(XmlElement requestXml);

        /// <summary>
        /// Seznam SU a AU.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Seznam-su-au",
            ReplyAction = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Seznam-su-auResponse",
            Name = "Seznam-su-au")]
        XmlElement SeznamSuAu(XmlElement requestXml);

        /// <summary>
        /// Metainfo o službě.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Ukončení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();

        /// <summary>
        /// Probuzení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-ucr/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
