namespace Telvovio.Eko.Server.BAN_uploadService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadWSPortTypeClient : System.ServiceModel.ClientBase<Telvovio.Eko.Server.BAN_uploadService.UploadWSPortType>, Telvovio.Eko.Server.BAN_uploadService.UploadWSPortType {
        
        public UploadWSPortTypeClient() {
        }
        
        public UploadWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UploadWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public uploadResponse1 upload(uploadRequest1 request) {
            return base.Channel.upload(request);
        }
    }
}
