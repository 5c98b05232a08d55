namespace Telvovio.Eko.Server.BAN_userAccount
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MW_UserAccountStatus_002Client : System.ServiceModel.ClientBase<Telvovio.Eko.Server.BAN_userAccount.MW_UserAccountStatus_002>, Telvovio.Eko.Server.BAN_userAccount.MW_UserAccountStatus_002 {
        
        public MW_UserAccountStatus_002Client() {
        }
        
        public MW_UserAccountStatus_002Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MW_UserAccountStatus_002Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MW_UserAccountStatus_002Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MW_UserAccountStatus_002Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public UserAccountStatusResponse1 UserAccountStatus(UserAccountStatusRequest1 request) {
            return base.Channel.UserAccountStatus(request);
        }
    }
}
