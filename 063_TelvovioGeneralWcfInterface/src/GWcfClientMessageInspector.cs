/*
 * Adds a fixed list of SOAP message headers to outgoing client requests: GWcfClientBehavior
 * creates this inspector with its header list, and WCF calls BeforeSendRequest for each request,
 * which appends every header in that list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// GWcfClientMessageInspector
	/// </summary>
	public class GWcfClientMessageInspector : IGObject, IClientMessageInspector
	{
		/// <summary>
		/// Held by reference, so later changes to the caller's list change what subsequent requests
		/// receive.
		/// </summary>
		private readonly List<MessageHeader> m_oMessageHeaders;

		/// <summary>
		/// GWcfClientMessageInspector
		/// </summary>
		/// <param name="messageHeaders"></param>
		public GWcfClientMessageInspector(List<MessageHeader> messageHeaders)
		{
			m_oMessageHeaders = messageHeaders;
		}

		/// <summary>
		/// BeforeSendRequest
		/// </summary>
		/// <param name="message"></param>
		/// <param name="channel"></param>
		/// <returns></returns>
		public object BeforeSendRequest(ref Message message, IClientChannel channel)
		{
			// With no message or no headers, nothing is added and the request is sent unchanged.
			if (message == null || 
				m_oMessageHeaders == null || 
				m_oMessageHeaders.Count <= 0)
			{
				return null;
			}
			
			foreach (MessageHeader messageHeader in m_oMessageHeaders)
			{
				message.Headers.Add(messageHeader);
			}

			return null;
		}

		/// <summary>
		/// AfterReceiveReply
		/// </summary>
		/// <param name="message"></param>
		/// <param name="correlationState"></param>
		public void AfterReceiveReply(ref Message message, object correlationState)
		{
			//nepouzito
		}
	}
}
