/*
 * Declares a raw-XML WCF contract in the xrg-pod namespace: Detail-el-podani, El-podani and
 * Ws-info take and return one XmlElement, while End-session and Wake-up are parameterless void
 * calls that still wait for a reply.
 */
using System.Xml;
using System.ServiceModel;

namespace Telvovio.Xrg.Interface
{
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0", Name = "Pod")]
    public interface IGXrgPodService
    {
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/Detail-el-podani",
            ReplyAction = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/Detail-el-podaniResponse",
            Name = "Detail-el-podani")]
        XmlElement DetailElPodani(XmlElement requestXml);


        /// <summary>
        /// El-podani and Detail-el-podani differ only in Name and Action; since both accept any
        /// XmlElement, a request sent with the wrong Action reaches the other method instead of
        /// being rejected by the contract.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/El-podani",
            ReplyAction = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/El-podaniResponse",
            Name = "El-podani")]
        XmlElement ElPodani(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-pod/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
