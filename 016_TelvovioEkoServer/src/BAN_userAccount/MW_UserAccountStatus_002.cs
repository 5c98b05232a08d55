namespace Telvovio.Eko.Server.BAN_userAccount {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2c.czech-ba.cz/UserAccount/2014/ServiceMW_UserAccountStatus_002", ConfigurationName="BAN_userAccount.MW_UserAccountStatus_002")]
    public interface MW_UserAccountStatus_002 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://127.0.0.1:7021/MW_UserAccountStatus_002#MW_UserAccountStatus_002", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UserAccountStatusResponse1 UserAccountStatus(UserAccountStatusRequest1 request);
    }
}
