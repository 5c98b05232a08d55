/*
 * Declares a WCF service contract of four operations. Login returns a ticket through an out
 * parameter, Test and Logout take that ticket, and SimpleTest exchanges a raw XmlElement request
 * and reply.
 */
namespace Telvovio.Xrg.Interface {
    using System;
    using System.ServiceModel;
    using System.Xml;
    
    
    [ServiceContractAttribute(Namespace="http://www.vendor.example/svc/basic-example/v_1.0.0.0", Name="BasicExample")]
    public interface IGBasicExampleService {
        
        /// <summary>
        /// The wire name is the hyphenated "Simple-test", which clients must use, so renaming the
        /// C# method leaves the contract unchanged.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/svc/basic-example/v_1.0.0.0/Simple-test", ReplyAction="http://www.vendor.example/svc/basic-example/v_1.0.0.0/Simple-testResponse", Name="Simple-test")]
        System.Xml.XmlElement SimpleTest(System.Xml.XmlElement requestXml);
        
        [OperationContractAttribute(Action="http://www.vendor.example/svc/basic-example/v_1.0.0.0/Login", ReplyAction="http://www.vendor.example/svc/basic-example/v_1.0.0.0/LoginResponse", Name="Login")]
        void Login(string name, string password, out string ticket);
        
        /// <summary>
        /// XmlSerializerFormat applies to Test alone, so its XmlDocument argument goes through
        /// XmlSerializer while the other three use WCF's default DataContractSerializer.
        /// </summary>
        [XmlSerializerFormatAttribute()]
        [OperationContractAttribute(Action="http://www.vendor.example/svc/basic-example/v_1.0.0.0/Test", ReplyAction="http://www.vendor.example/svc/basic-example/v_1.0.0.0/TestResponse", Name="Test")]
        void Test(string ticket, System.Xml.XmlDocument data);
        
        [OperationContractAttribute(Action="http://www.vendor.example/svc/basic-example/v_1.0.0.0/Logout", ReplyAction="http://www.vendor.example/svc/basic-example/v_1.0.0.0/LogoutResponse", Name="Logout")]
        void Logout(string ticket);
    }
}
