using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// GWcfClientBehavior
	/// </summary>
	public class GWcfClientBehavior : IGObject, IEndpointBehavior
	{
		/// <summary>
		/// Headers added to every outgoing message; the list is shared with each inspector this
		/// behaviour creates, not copied.
		/// </summary>
		private readonly List<MessageHeader> m_oMessageHeaders;

		/// <summary>
		/// GWcfClientBehavior
		/// </summary>
		/// <param name="messageHeaders"></param>
		public GWcfClientBehavior(List<MessageHeader> messageHeaders)
		{
			// The list is kept by reference, so changes the caller makes later show up in the
			// messages sent after them. Null is allowed; the inspector then adds nothing.
			m_oMessageHeaders = messageHeaders;
		}

		/// <summary>
		/// AddBindingParameters
		/// </summary>
		/// <param name="endpoint"></param>
		/// <param name="bindingParameters"></param>
		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
			//nepouzito
		}

		/// <summary>
		/// ApplyClientBehavior
		/// </summary>
		/// <param name="endpoint"></param>
		/// <param name="clientRuntime"></param>
		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// Each time the behaviour is applied, one more inspector is added to the client
			// runtime, all sharing the same header list.
			clientRuntime.MessageInspectors.Add(
				new GWcfClientMessageInspector(m_oMessageHeaders));
		}

		/// <summary>
		/// ApplyDispatchBehavior
		/// </summary>
		/// <param name="endpoint"></param>
		/// <param name="endpointDispatcher"></param>
		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
			//nepouzito
		}

		/// <summary>
		/// Validate
		/// </summary>
		/// <param name="endpoint"></param>
		public void Validate(ServiceEndpoint endpoint)
		{
			//nepouzito
		}
	}
}
