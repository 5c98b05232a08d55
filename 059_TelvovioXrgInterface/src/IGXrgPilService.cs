/*
 * Declares a three-operation raw-XML WCF contract in the xrg-pil namespace: Pil-prehled-gdpr and
 * Ws-info take and return one XmlElement, and Wake-up is a parameterless void call, all with
 * explicit Action, ReplyAction and Name.
 */
using System.Xml;
using System.ServiceModel;

namespace Telvovio.Xrg.Interface
{
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-pil/v_1.0.0.0", Name = "Pil")]
    public interface IGXrgPilService
    {
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pil/v_1.0.0.0/Pil-prehled-gdpr",
            ReplyAction = "http://www.vendor.example/svc/xrg-pil/v_1.0.0.0/Pil-prehled-gdprResponse",
            Name = "Pil-prehled-gdpr")]
        XmlElement PilPrehledGdpr(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pil/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-pil/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);


        /// <summary>
        /// Without IsOneWay, Wake-up still returns an empty Wake-upResponse message that the caller
        /// waits for.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pil/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-pil/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
