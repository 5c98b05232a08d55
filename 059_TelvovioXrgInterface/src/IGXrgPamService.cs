/*
 * Declares a small raw-XML WCF contract in the xrg-pam namespace: Existence-zamestnance and
 * Ws-info each take and return one XmlElement, with Action, ReplyAction and wire Name fixed
 * explicitly so dispatch doesn't depend on the C# method names.
 */
using System.Xml;
using System.ServiceModel;

namespace Telvovio.Xrg.Interface
{
    [ServiceContract(Namespace = "http://www.vendor.example/svc/xrg-pam/v_1.0.0.0", Name = "Pam")]
    public interface IGXrgPamService
    {
        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pam/v_1.0.0.0/Existence-zamestnance",
            ReplyAction = "http://www.vendor.example/svc/xrg-pam/v_1.0.0.0/Existence-zamestnanceResponse",
            Name = "Existence-zamestnance")]
        XmlElement ExistenceZamestnance(XmlElement requestXml);


        [OperationContract(
            Action = "http://www.vendor.example/svc/xrg-pam/v_1.0.0.0/Ws-info",
            ReplyAction = "http://www.vendor.example/svc/xrg-pam/v_1.0.0.0/Ws-infoResponse",
            Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);
    }
}
