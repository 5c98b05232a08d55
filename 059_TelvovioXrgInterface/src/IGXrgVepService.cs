/*
 * Declares a small WCF contract. One data operation and WsInfo exchange raw XmlElement bodies with
 * no typed schema. EndSession and WakeUp are parameterless request-reply calls whose callers still
 * wait for a reply.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Actions follow the same pattern as the other contracts: this Namespace, a slash and the
    /// operation Name, with Response appended for replies. Changing any of these strings breaks
    /// compatibility with deployed counterparts.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0", Name = "Vep")]
    public interface IGXrgVepService
    {
        /// <summary>
        /// Export MCDP.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/Export-mcdp",
            ReplyAction = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/Export-mcdpResponse",
            Name = "Export-mcdp")]
        XmlElement ExportMcdp(XmlElement requestXml);

        /// <summary>
        /// Metainfo o službě.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);

        /// <summary>
        /// Ukončení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();

        /// <summary>
        /// Probuzení sessiony.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-vep/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
