/*
 * Declares a raw-XML WCF contract in the xrg-pkr namespace with two data operations, Ws-info, and
 * the parameterless void End-session and Wake-up. Each has an explicit Action, ReplyAction and
 * wire Name, so dispatch doesn't depend on the C# method names.
 */
using System.Xml;
using System.ServiceModel;

namespace Telvovio.Xrg.Interface
{
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0", Name = "Pkr")]
    public interface IGXrgPkrService
    {
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Vloz-podklady-kalkulace",
            ReplyAction = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Vloz-podklady-kalkulaceResponse",
            Name = "Vloz-podklady-kalkulace")]
        XmlElement VlozPodkladyKalkulace(XmlElement requestXml);


        /// <summary>
        /// Vloz-podklady-kalkulace and Podklady-kalkulace-end are independent calls on the wire:
        /// the contract sets no session mode and no IsInitiating or IsTerminating flag, so nothing
        /// here makes the end call follow the insert call.
        /// </summary>
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Podklady-kalkulace-end",
            ReplyAction = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Podklady-kalkulace-endResponse",
            Name = "Podklady-kalkulace-end")]
        XmlElement PodkladyKalkulaceEnd(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/End-session",
            ReplyAction = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/End-sessionResponse",
            Name = "End-session")]
        void EndSession();


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Wake-up",
            ReplyAction = "http://www.vendor.example/svc/xrg-pkr/v_1.0.0.0/Wake-upResponse",
            Name = "Wake-up")]
        void WakeUp();
    }
}
