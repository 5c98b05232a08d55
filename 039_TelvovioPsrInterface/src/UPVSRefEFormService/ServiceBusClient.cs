namespace Telvovio.Psr.Interface.UPVSRefEFormService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceBusClient : System.ServiceModel.ClientBase<IServiceBus>, IServiceBus
    {
        public ServiceBusClient()
        {
        }

        public ServiceBusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public ServiceBusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceBusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceBusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public object CallService(ServiceClassEnum serviceClass, object serviceParameter)
        {
            return base.Channel.CallService(serviceClass, serviceParameter);
        }

        public System.Threading.Tasks.Task<object> CallServiceAsync(ServiceClassEnum serviceClass, object serviceParameter)
        {
            return base.Channel.CallServiceAsync(serviceClass, serviceParameter);
        }
    }
}
