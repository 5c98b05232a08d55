/*
 * Client side of the RLS service contract, built like the other service clients. Each method opens
 * a fresh channel, casts it to IGXrgRlsService to pass the XmlElement request, closes it and
 * returns the reply. Any failure along that path goes to the base HandleException, and its result
 * is thrown.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary> Implementation of RLS service client
	/// </summary>
	public class GXrgRlsServiceClient : GWcfClientBase<IGXrgRlsService>, IGXrgRlsService
	{
		#region IGXrgRlsService Members

		/// <summary>
		/// Service Detail licence [/ws/mdu_s_j/v1/rls/detail-licence]
		/// </summary>
		public XmlElement DetailLicence(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// The reply is held in a local so Close can run before it is returned; if the
					// call throws, Close is skipped and only the using's Dispose runs.
					var response = ((IGXrgRlsService)ch).DetailLicence(requestXml);
					ch.Close();
					return response;
				}
			}
			catch (Exception ex)
			{
				throw this.HandleException(ex);
			}
		}

		/// <summary>
		/// Service Seznam platnych licenci [/ws/mdu_s_j/v1/rls/seznam-platnych-licenci]
		/// </summary>
		public XmlElement SeznamPlatnychLicenci(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// Nothing is cached between calls: every list request opens a new channel and
					// goes to the server again.
					var response = ((IGXrgRlsService)ch).SeznamPlatnychLicenci(requestXml);
					ch.Close();
					return response;
				}
			}
			catch (Exception ex)
			{
				throw this.HandleException(ex);
			}
		}


		/// <summary>
		/// Service Provide information about WS
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgRlsService)ch).WsInfo(requestXml);
					ch.Close();
					return response;
				}
			}
			catch (Exception ex)
			{
				throw this.HandleException(ex);
			}
		}

		/// <summary>
		/// End the session with the WS server.
		/// </summary>
		public void EndSession()
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					((IGXrgRlsService)ch).EndSession();
					// EndSession returns nothing, but Close still runs after the call completes,
					// on a channel created just for this call.
					ch.Close();
				}
			}
			catch (Exception ex)
			{
				throw this.HandleException(ex);
			}
		}

		/// <summary>
		/// Send Wake up event.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					((IGXrgRlsService)ch).WakeUp();
					ch.Close();
				}
			}
			catch (Exception ex)
			{
				// The exception thrown is the one HandleException returns, so WakeUp failures
				// reach callers in the same form as other operations.
				throw this.HandleException(ex);
			}
		}

		#endregion
	}
}
