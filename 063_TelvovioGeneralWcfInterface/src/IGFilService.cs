/*
 * Declares a WCF contract in which most operations return an integer status and pass results and
 * an error text back through out parameters, all carried in the reply body. A LogToken from Login
 * is the first argument of the calls that take one, and GetVersion takes no arguments.
 * ProcessXmlData is the only operation that uses XmlSerializer, which writes its XmlDocument
 * input.
 */
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
    [ServiceContract(Namespace = "http://www.software602.cz/webservices/602xml", Name = "Fil")]
    public interface IGFilService
    {
        [OperationContract(Action = "http://www.software602.cz/webservices/602xml/Login",
                          ReplyAction = "http://www.software602.cz/webservices/602xml/LoginResponse",
                          Name = "Login")]
        int Login(string Name, string Password, out string LogToken, out string Exception);

        [OperationContract(Action = "http://www.software602.cz/webservices/602xml/Logout",
                          ReplyAction = "http://www.software602.cz/webservices/602xml/LogoutResponse",
                          Name = "Logout")]
        int Logout(string LogToken, out string Exception);

        [OperationContract(Action = "http://www.software602.cz/webservices/602xml/GetReferenceNumber",
                          ReplyAction = "http://www.software602.cz/webservices/602xml/GetReferenceNumberResponse",
                          Name = "GetReferenceNumber")]
        int GetReferenceNumber(string LogToken, string XmlParams, out string ReferenceNumber, out string DocumentID, out string Exception);

        [OperationContract(Action = "http://www.software602.cz/webservices/602xml/InitializeData",
                          ReplyAction = "http://www.software602.cz/webservices/602xml/InitializeDataResponse",
                          Name = "InitializeData")]
        int InitializeData(string LogToken, string ReferenceNumber, out string xmlData, out string Exception);

        [OperationContract(Action = "http://www.software602.cz/webservices/602xml/ProcessXmlData",
                          ReplyAction = "http://www.software602.cz/webservices/602xml/ProcessXmlDataResponse",
                          Name = "ProcessXmlData")]
        [XmlSerializerFormat]
        int ProcessXmlData(string LogToken, XmlDocument XmlData, out string Response, out string Exception);

        [OperationContract(Action = "http://www.software602.cz/webservices/602xml/GetVersion",
                          ReplyAction = "http://www.software602.cz/webservices/602xml/GetVersionResponse",
                          Name = "GetVersion")]
        string GetVersion();

        [OperationContract(Action = "http://www.software602.cz/webservices/602xml/TelvovioRevize",
                          ReplyAction = "http://www.software602.cz/webservices/602xml/TelvovioRevize",
                          Name = "TelvovioRevize")]
        string TelvovioRevize(string LogToken);
    }
}
