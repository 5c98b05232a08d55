/*
 * Attaches a client message inspector to a WCF client endpoint so that every outgoing request and
 * incoming reply passes through it. Only ApplyClientBehavior does anything; the other
 * IEndpointBehavior members are empty.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Telvovio.Eko.Server
{
    public class GWcfClientLogBehavior : IEndpointBehavior
    {
        private IClientMessageInspector m_oInspektor;

        public GWcfClientLogBehavior(IClientMessageInspector inspektor)
        {
            m_oInspektor = inspektor;
        }
        public GWcfClientLogBehavior() { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Adds the inspector handed to the one-argument constructor; the parameterless
            // constructor leaves this field unset.
            clientRuntime.MessageInspectors.Add(m_oInspektor);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
