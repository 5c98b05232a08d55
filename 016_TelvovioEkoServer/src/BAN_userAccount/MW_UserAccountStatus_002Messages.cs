namespace Telvovio.Eko.Server.BAN_userAccount {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    // The message and data classes of the bank's account status service that GCbaSefBase fills: only the members it
    // sets; the answer's body is read by no caller.
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserAccountStatusRequest1 {
        
        [MessageBodyMemberAttribute(Namespace="http://b2c.czech-ba.cz/UserAccount/2014/ServiceMW_UserAccountStatus_002", Order=0)]
        public UserAccountStatus UserAccountStatus;
        
        public UserAccountStatusRequest1() {
        }
        
        public UserAccountStatusRequest1(UserAccountStatus UserAccountStatus) {
            this.UserAccountStatus = UserAccountStatus;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserAccountStatusResponse1 {
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://b2c.czech-ba.cz/UserAccount/2014/ServiceMW_UserAccountStatus_002")]
    public partial class UserAccountStatus {
        
        [XmlElementAttribute(Order=0)]
        public UserAccountStatusRequest request { get; set; }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(Namespace="http://b2c.czech-ba.cz/UserAccount/2014/ServiceMW_UserAccountStatus_002")]
    public partial class UserAccountStatusRequest {
        
        [XmlElementAttribute(Order=0)]
        public UserAccountStatusRequestCredentials Credentials { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public UserAccountStatusRequestRequestData RequestData { get; set; }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://b2c.czech-ba.cz/UserAccount/2014/ServiceMW_UserAccountStatus_002")]
    public partial class UserAccountStatusRequestCredentials {
        
        [XmlElementAttribute(Order=0)]
        public string UserName { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public string UserPassword { get; set; }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://b2c.czech-ba.cz/UserAccount/2014/ServiceMW_UserAccountStatus_002")]
    public partial class UserAccountStatusRequestRequestData {
        
        [XmlElementAttribute(Order=0)]
        public UserAccountStatusRequestRequestDataBankAccountID BankAccountID { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public string ChangeAction { get; set; }
        
        [XmlElementAttribute(Order=2)]
        public string ClientOnTargetConsolidator { get; set; }
        
        [XmlElementAttribute(Order=3)]
        public string TraceID { get; set; }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://b2c.czech-ba.cz/UserAccount/2014/ServiceMW_UserAccountStatus_002")]
    public partial class UserAccountStatusRequestRequestDataBankAccountID {
        
        [XmlElementAttribute(Order=0)]
        public string ClientBankAccount { get; set; }
    }
}
