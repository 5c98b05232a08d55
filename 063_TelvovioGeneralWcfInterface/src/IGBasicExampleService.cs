/*
 * Declares an example WCF contract that mixes an XML-element call with a ticket sequence. Login
 * hands out a ticket through an out parameter, and Test and Logout take a ticket as their first
 * argument.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
    [ServiceContract(Namespace = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0", Name = "BasicExample")]
    public interface IGBasicExampleService
    {
        [OperationContract(Action = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/Simple-test",
                           ReplyAction = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/Simple-testResponse",
                           Name = "Simple-test")]
        XmlElement SimpleTest(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/Login",
                           ReplyAction = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/LoginResponse",
                           Name = "Login")]
        void Login(string name, string password, out string ticket);

        [OperationContract(Action = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/Test",
                           ReplyAction = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/TestResponse",
                           Name = "Test")]
        [XmlSerializerFormat]
        void Test(string ticket, XmlDocument data);

        [OperationContract(Action = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/Logout",
                           ReplyAction = "http://www.telvovio.cz/svc/basic-example/v_1.0.0.0/LogoutResponse",
                           Name = "Logout")]
        void Logout(string ticket);
    }
}
