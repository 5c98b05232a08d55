/*
 * Client side of the RON service contract, following the same pattern as the other service
 * clients. Each method takes an XmlElement request and opens a fresh channel through
 * CreateChannel. It casts that channel to IGXrgRonService for the call, closes it and returns the
 * reply. The using disposes the channel on every path. Exceptions from any step go to the base
 * HandleException, whose returned exception is thrown to the caller.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
	/// <summary> Implementation of RON service client
	/// </summary>
	public class GXrgRonServiceClient : GWcfClientBase<IGXrgRonService>, IGXrgRonService
	{
		#region IGXrgRonService Members

		/// <summary>
		/// Service Prehled operaci [/ws/rod_s_j/v1/ron/prehled-operaci]
		/// </summary>
		public XmlElement PrehledOperaci(XmlElement requestXml)
		{
			try
			{
				// A new channel per call means the operations here can be invoked in any order;
				// none depends on a channel opened by another.
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgRonService)ch).PrehledOperaci(requestXml);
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
		/// Service Odstranit operaci [/ws/rod_s_j/v1/ron/odstranit-operaci]
		/// </summary>
		public XmlElement OdstranitOperaci(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// The request is passed through unchanged; any validation of what is removed
					// happens beyond this client.
					var response = ((IGXrgRonService)ch).OdstranitOperaci(requestXml);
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
		/// Service Navazane dodaci listy [/ws/rod_s_j/v1/ron/navazane-dodaci-listy]
		/// </summary>
		public XmlElement NavazaneDodaciListy(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgRonService)ch).NavazaneDodaciListy(requestXml);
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
		/// Service Detail dodaciho listu [/ws/rod_s_j/v1/ron/detail-dodaciho-listu]
		/// </summary>
		public XmlElement DetailDodacihoListu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgRonService)ch).DetailDodacihoListu(requestXml);
					// Close runs only after the reply is in hand, so the returned element does not
					// depend on the channel staying open.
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
		/// Service Edit dodaci list [/ws/rod_s_j/v1/ron/edit-dodaci-list]
		/// </summary>
		public XmlElement EditDodaciList(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgRonService)ch).EditDodaciList(requestXml);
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
		/// Service Novy dodaci list [/ws/rod_s_j/v1/ron/novy-dodaci-list]
		/// </summary>
		public XmlElement NovyDodaciList(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// A failed call skips the Close below, and the using's Dispose runs before the
					// catch sees the exception.
					var response = ((IGXrgRonService)ch).NovyDodaciList(requestXml);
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
					// WsInfo uses the same channel handling as the business operations, so it can
					// be called before or after any of them.
					var response = ((IGXrgRonService)ch).WsInfo(requestXml);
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
					((IGXrgRonService)ch).EndSession();
					// EndSession opens and closes a channel of its own, like every other method
					// here.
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
					((IGXrgRonService)ch).WakeUp();
					ch.Close();
				}
			}
			catch (Exception ex)
			{
				// Failures are not swallowed; the caller always receives the exception
				// HandleException returns.
				throw this.HandleException(ex);
			}
		}

		#endregion
	}
}
