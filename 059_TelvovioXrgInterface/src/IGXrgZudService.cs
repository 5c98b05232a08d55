/*
 * Declares the largest WCF contract here: eleven request-reply operations, eight of them data
 * calls plus WsInfo, EndSession and WakeUp. Each data call takes a single XmlElement and returns a
 * single XmlElement, leaving the structure of requests and responses to the implementation and
 * callers. Six of the data operations form two groups of three with parallel names. The contract
 * does not enforce any sequence within those groups, carry state between calls or link one call's
 * result to another. Any such protocol must be kept by the implementation and the calling code.
 * EndSession and WakeUp have no body but still wait for a reply.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Each operation's Action is this Namespace, a slash and its Name, and its ReplyAction adds
    /// Response. The two groups of three operations differ in their Action strings only by the
    /// middle word of the name, so a typo in one string can route a message to the wrong operation
    /// or fail dispatch. Changing the Namespace, any Name, or the requestXml parameter name changes
    /// the messages exchanged. All deployed clients and services must be updated at the same time.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0", Name = "Zud")]
    public interface IGXrgZudService
    {
        /// <summary>
        /// Nová událost.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Nova-udalost",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Nova-udalostResponse",
            Name = "Nova-udalost")]
        XmlElement NovaUdalost(XmlElement requestXml);

        /// <summary>
        /// Monitor provozu.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Monitor-provozu",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Monitor-provozuResponse",
            Name = "Monitor-provozu")]
        XmlElement MonitorProvozu(XmlElement requestXml);

        /// <summary>
        /// Zahájení ukládání dat.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Zahajeni-ukladani-dat",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Zahajeni-ukladani-datResponse",
            Name = "Zahajeni-ukladani-dat")]
        XmlElement ZahajeniUkladaniDat(XmlElement requestXml);

        /// <summary>
        /// Pokračování ukládání dat.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Pokracovani-ukladani-dat",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Pokracovani-ukladani-datResponse",
            Name = "Pokracovani-ukladani-dat")]
        XmlElement PokracovaniUkladaniDat(XmlElement requestXml);

        /// <summary>
        /// Dokončení ukládání dat.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Dokonceni-ukladani-dat",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Dokonceni-ukladani-datResponse",
            Name = "Dokonceni-ukladani-dat")]
        XmlElement DokonceniUkladaniDat(XmlElement requestXml);

        /// <summary>
        /// Zahájení stahování dat.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Zahajeni-stahovani-dat",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Zahajeni-stahovani-datResponse",
            Name = "Zahajeni-stahovani-dat")]
        XmlElement ZahajeniStahovaniDat(XmlElement requestXml);

        /// <summary>
        /// Pokračování stahování dat.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Pokracovani-stahovani-dat",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Pokracovani-stahovani-datResponse",
            Name = "Pokracovani-stahovani-dat")]
        XmlElement PokracovaniStahovaniDat(XmlElement requestXml);

        /// <summary>
        /// Dokončení stahování dat.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Dokonceni-stahovani-dat",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Dokonceni-stahovani-datResponse",
            Name = "Dokonceni-stahovani-dat")]
        XmlElement DokonceniStahovaniDat(XmlElement requestXml);

        /// <summary>
        /// Metainfo o službě.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Ukončení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();

        /// <summary>
        /// Probuzení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-zud/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
