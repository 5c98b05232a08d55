/*
 * Declares a WCF contract under an external namespace in which Login issues a LogToken that the
 * later calls take, except GetVersion. Most operations return an int and report error text through
 * an out Exception string.
 */
namespace Telvovio.Xrg.Interface {
    using System;
    using System.ServiceModel;
    using System.Xml;
    
    
    [ServiceContractAttribute(Namespace="http://www.software602.cz/webservices/602xml", Name="Fil")]
    public interface IGFilService {
        
        /// <summary>
        /// By default WCF uses parameter names such as Name and LogToken as message element names.
        /// Renaming them changes the wire format even though C# callers compile unchanged.
        /// </summary>
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/Login", ReplyAction="http://www.software602.cz/webservices/602xml/LoginResponse", Name="Login")]
        int Login(string Name, string Password, out string LogToken, out string Exception);
        
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/Logout", ReplyAction="http://www.software602.cz/webservices/602xml/LogoutResponse", Name="Logout")]
        int Logout(string LogToken, out string Exception);
        
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/GetReferenceNumber", ReplyAction="http://www.software602.cz/webservices/602xml/GetReferenceNumberResponse", Name="GetReferenceNumber" +
            "")]
        int GetReferenceNumber(string LogToken, string XmlParams, out string ReferenceNumber, out string DocumentID, out string Exception);
        
        /// <summary>
        /// Its out parameter is xmlData with a lowercase x, so its element name differs from
        /// XmlData in ProcessXmlData, since XML names are case-sensitive.
        /// </summary>
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/InitializeData", ReplyAction="http://www.software602.cz/webservices/602xml/InitializeDataResponse", Name="InitializeData")]
        int InitializeData(string LogToken, string ReferenceNumber, out string xmlData, out string Exception);
        
        /// <summary>
        /// ProcessXmlData and GetDocument, the two operations carrying an XmlDocument, use
        /// XmlSerializer, while the rest use the default serializer.
        /// </summary>
        [XmlSerializerFormatAttribute()]
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/ProcessXmlData", ReplyAction="http://www.software602.cz/webservices/602xml/ProcessXmlDataResponse", Name="ProcessXmlData")]
        int ProcessXmlData(string LogToken, System.Xml.XmlDocument XmlData, out string Response, out string Exception);
        
        [XmlSerializerFormatAttribute()]
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/GetDocument", ReplyAction="http://www.software602.cz/webservices/602xml/GetDocumentResponse", Name="GetDocument")]
        int GetDocument(string LogToken, string ReferenceNumber, string DocumentID, string DocumentType, out System.Xml.XmlDocument XmlDoc, out string Exception);
        
        /// <summary>
        /// Takes no token, so the contract lets it be called without logging in.
        /// </summary>
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/GetVersion", ReplyAction="http://www.software602.cz/webservices/602xml/GetVersionResponse", Name="GetVersion")]
        string GetVersion();
        
        [OperationContractAttribute(Action="http://www.software602.cz/webservices/602xml/TelvovioRevize", ReplyAction="http://www.software602.cz/webservices/602xml/TelvovioRevize", Name="TelvovioRevize")]
        string TelvovioRevize(string LogToken);
    }
}
