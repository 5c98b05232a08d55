/*
 * Declares a WCF contract with two data operations plus the WsInfo, EndSession and WakeUp
 * operations. Every data call sends one XmlElement and returns one, so nothing in the contract
 * validates the XML it carries. The two data operations are independent at this level; any
 * required order between them must come from the implementing service. The void session operations
 * are request-reply, not one-way.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// This Namespace prefixes every Action and ReplyAction below, and ReplyAction always ends in
    /// Response. Operation Names are hyphenated forms that differ from the C# method names, so the
    /// wire names, not the method names, are what clients match on.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0", Name = "Vfp")]
    public interface IGXrgVfpService
    {
        /// <summary>
        /// Přijetí žádosti.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Prijeti-zadosti",
            ReplyAction = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Prijeti-zadostiResponse",
            Name = "Prijeti-zadosti")]
        XmlElement PrijetiZadosti(XmlElement requestXml);

        /// <summary>
        /// Vyhodnocení žádosti.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Vyhodnoceni-zadosti",
            ReplyAction = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Vyhodnoceni-zadostiResponse",
            Name = "Vyhodnoceni-zadosti")]
        XmlElement VyhodnoceniZadosti(XmlElement requestXml);

        /// <summary>
        /// Metainfo o službě.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Ukončení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();

        /// <summary>
        /// Probuzení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-vfp/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
