/*
 * Client for the IGXrgAdmService contract in which every operation gets a fresh channel from the
 * inherited CreateChannel, makes one call through the contract cast, closes the channel and, for
 * the XmlElement operations, returns the reply unchanged. EndSession and WakeUp take no request
 * and return nothing, so for them only the call and Close can fail. The class keeps no fields, and
 * all exceptions inside a call are passed to the inherited HandleException, whose returned
 * exception is thrown.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// GXrgAdmServiceClient
    /// Automaticky generovana trida
	/// </summary>
	public class GXrgAdmServiceClient : GWcfClientBase<IGXrgAdmService>, IGXrgAdmService
	{
		#region IGXrgAdmService members

		/// <summary>
		/// VytvoritLogin
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement VytvoritLogin(XmlElement requestXml)
		{
			// Creating the channel, the call and Close are all inside this try, so each of those
			// failures goes to the one catch.
			try
			{
				// The channel is cast to IClientChannel so it can be closed explicitly and
				// disposed by the using block when the block ends.
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The channel also implements IGXrgAdmService; the request element is sent
					// unchanged, with no null check here.
					XmlElement result = ((IGXrgAdmService)proxy).VytvoritLogin(requestXml);
					// Close runs before the return so a failure while closing is also caught and
					// passed to HandleException.
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// The caller gets the exception that HandleException returns, thrown from here.
				throw HandleException(ex);
			}
		} // VytvoritLogin

		/// <summary>
		/// EditReferent
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditReferent(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// A new channel is used for this call; none is kept from earlier calls.
					XmlElement result = ((IGXrgAdmService)proxy).EditReferent(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// If the remote call throws, Close is skipped, and the using block disposes the
				// channel before this catch runs.
				throw HandleException(ex);
			}
		} // EditReferent

		/// <summary>
		/// EditFunkcniMisto
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditFunkcniMisto(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// result keeps the reply so Close can run before it is returned.
					XmlElement result = ((IGXrgAdmService)proxy).EditFunkcniMisto(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// The catch takes every exception type, including failures of the casts.
				throw HandleException(ex);
			}
		} // EditFunkcniMisto

		/// <summary>
		/// EditOrj
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditOrj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request element is forwarded as is.
					XmlElement result = ((IGXrgAdmService)proxy).EditOrj(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // EditOrj

		/// <summary>
		/// ClenKonfiguracniSkupiny
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement ClenKonfiguracniSkupiny(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply is returned without inspection, so a null reply reaches the caller
					// as null.
					XmlElement result = ((IGXrgAdmService)proxy).ClenKonfiguracniSkupiny(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // ClenKonfiguracniSkupiny

		/// <summary>
		/// IszrPrehledVazebFunkcnichMist
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement IszrPrehledVazebFunkcnichMist(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request is forwarded without local validation.
					XmlElement result = ((IGXrgAdmService)proxy).IszrPrehledVazebFunkcnichMist(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // IszrPrehledVazebFunkcnichMist

		/// <summary>
		/// IszrSpravaVazebFunkcnichMist
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement IszrSpravaVazebFunkcnichMist(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply is kept in result until the channel is closed.
					XmlElement result = ((IGXrgAdmService)proxy).IszrSpravaVazebFunkcnichMist(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // IszrSpravaVazebFunkcnichMist

		/// <summary>
		/// IszrPrehledAgendovychRoli
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement IszrPrehledAgendovychRoli(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply element is returned as received.
					XmlElement result = ((IGXrgAdmService)proxy).IszrPrehledAgendovychRoli(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // IszrPrehledAgendovychRoli

		/// <summary>
		/// IszrEditAgenda
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement IszrEditAgenda(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// No local check is made on requestXml before sending.
					XmlElement result = ((IGXrgAdmService)proxy).IszrEditAgenda(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // IszrEditAgenda

		/// <summary>
		/// IszrEditAgendovaRole
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement IszrEditAgendovaRole(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request is forwarded unchanged and the reply held until Close.
					XmlElement result = ((IGXrgAdmService)proxy).IszrEditAgendovaRole(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // IszrEditAgendovaRole

		/// <summary>
		/// EditDenikEss
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditDenikEss(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply is returned exactly as the service sent it.
					XmlElement result = ((IGXrgAdmService)proxy).EditDenikEss(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // EditDenikEss

		/// <summary>
		/// EditIsu
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditIsu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request element goes to the service unchanged.
					XmlElement result = ((IGXrgAdmService)proxy).EditIsu(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // EditIsu

		/// <summary>
		/// EditParametrStrediska
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditParametrStrediska(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request is forwarded without checks.
					XmlElement result = ((IGXrgAdmService)proxy).EditParametrStrediska(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // EditParametrStrediska

		/// <summary>
		/// EditSpisovyUzel
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditSpisovyUzel(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply is returned without inspection.
					XmlElement result = ((IGXrgAdmService)proxy).EditSpisovyUzel(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // EditSpisovyUzel

		/// <summary>
		/// EditStrediskoUzlu
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditStrediskoUzlu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// result holds the reply until Close completes.
					XmlElement result = ((IGXrgAdmService)proxy).EditStrediskoUzlu(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // EditStrediskoUzlu

		/// <summary>
		/// EditVazbyDenikUzel
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement EditVazbyDenikUzel(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request goes out unchanged.
					XmlElement result = ((IGXrgAdmService)proxy).EditVazbyDenikUzel(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // EditVazbyDenikUzel

		/// <summary>
		/// IszrPrehledAgend
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement IszrPrehledAgend(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply is passed back exactly as received.
					XmlElement result = ((IGXrgAdmService)proxy).IszrPrehledAgend(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // IszrPrehledAgend

		/// <summary>
		/// WsInfo
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// WsInfo follows the same pattern: one channel, one call, then Close.
					XmlElement result = ((IGXrgAdmService)proxy).WsInfo(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // WsInfo

		/// <summary>
		/// EndSession
		/// </summary>
		public void EndSession()
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					((IGXrgAdmService)proxy).EndSession();
					// With no reply to keep, Close is the only step after the call; if it fails,
					// the failure still reaches HandleException.
					proxy.Close();
				} // using proxy
			}
			catch (Exception ex)
			{
				// A failed EndSession is reported only through the exception HandleException
				// returns, since the method returns nothing.
				throw HandleException(ex);
			}
		} // EndSession

		/// <summary>
		/// WakeUp
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					((IGXrgAdmService)proxy).WakeUp();
					// This WakeUp takes no request element, unlike the XmlElement operations of
					// this class.
					proxy.Close();
				} // using proxy
			}
			catch (Exception ex)
			{
				// Errors from the call or from Close surface as the exception returned by
				// HandleException.
				throw HandleException(ex);
			}
		} // WakeUp

		#endregion
	} // GXrgAdmServiceClient
}
