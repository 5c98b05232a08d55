/*
 * Declares a three-operation WCF contract in the default WCF namespace: a login that takes
 * thirteen positional strings and returns a string, an info call that takes and returns an XML
 * element, and a parameterless wake-up.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
    [ServiceContract(Namespace = "http://tempuri.org/", Name = "Aut03")]
    public interface IGAut03Service
    {
        [OperationContract(Action = "http://tempuri.org/Login",
                          ReplyAction = "http://tempuri.org/LoginResponse",
                          Name = "Login")]
        string Login(
            string in1,
            string in2,
            string in3,
            string in4,
            string in5,
            string in6,
            string in7,
            string in8,
            string in9,
            string in10,
            string in11,
            string in12,
            string in13
        );

        [OperationContract(Action = "http://tempuri.org/Ws-info",
                          ReplyAction = "http://tempuri.org/Ws-infoResponse",
                          Name = "Ws-info")]
        XmlElement WsInfo(XmlElement requestXml);

        [OperationContract(Action = "http://tempuri.org/Wake-up",
                          ReplyAction = "http://tempuri.org/Wake-upResponse",
                          Name = "Wake-up")]
        void WakeUp();
    }
}
