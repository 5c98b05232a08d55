/*
 * Client for the IGAut01Service contract that turns each operation into one round trip: the method
 * gets a new channel from the inherited CreateChannel, casts it to the contract, forwards its
 * XmlElement request unchanged, closes the channel and returns the reply element. The class has no
 * fields of its own, so its methods share no state here and need no particular call order.
 * Failures from creating, calling or closing the channel are all caught and passed to the
 * inherited HandleException, and the exception it returns is thrown to the caller.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// GAut01ServiceClient
    /// Automaticky generovana trida
	/// </summary>
	public class GAut01ServiceClient : GWcfClientBase<IGAut01Service>, IGAut01Service
	{
		#region IGAut01Service members

		/// <summary>
		/// IsServiceReady
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement IsServiceReady(XmlElement requestXml)
		{
			// Channel creation, the remote call and Close all sit inside this try, so a failure at
			// any of the three steps reaches the same catch.
			try
			{
				// CreateChannel is called once per method call; the cast to IClientChannel is what
				// makes Close available and lets the using block dispose the channel.
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The same channel object also implements IGAut01Service, so this cast
					// forwards the request to the service; requestXml is passed on as is, with no
					// null check here.
					XmlElement result = ((IGAut01Service)proxy).IsServiceReady(requestXml);
					// Closing before the return lets a failure during Close go through
					// HandleException too; on this path the Dispose at the end of using finds the
					// channel already closed.
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// The caller receives whatever exception HandleException returns, thrown from
				// here, rather than ex being rethrown directly.
				throw HandleException(ex);
			}
		} // IsServiceReady

		/// <summary>
		/// GetAvailableProfiles
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetAvailableProfiles(XmlElement requestXml)
		{
			try
			{
				// A new channel is taken for this call, so no channel from a previous call is used
				// here.
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).GetAvailableProfiles(requestXml);
					proxy.Close();
					// The reply element is returned without inspection, so whatever the service
					// sends back, including null, reaches the caller unchanged.
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// If the remote call throws, Close is skipped, but the using block still disposes
				// the channel before this catch runs.
				throw HandleException(ex);
			}
		} // GetAvailableProfiles

		/// <summary>
		/// GetProfile
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetProfile(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// result holds the reply so that Close can run before the method hands it
					// back.
					XmlElement result = ((IGAut01Service)proxy).GetProfile(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// Every exception type is caught, including ones raised by CreateChannel or by the
				// casts.
				throw HandleException(ex);
			}
		} // GetProfile

		/// <summary>
		/// Authorize
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement Authorize(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// No local validation of requestXml is done before it is sent.
					XmlElement result = ((IGAut01Service)proxy).Authorize(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// A failed Authorize call gives the caller the HandleException result, not a reply
				// element.
				throw HandleException(ex);
			}
		} // Authorize

		/// <summary>
		/// AuthenticateWebService
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement AuthenticateWebService(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// Same one-call channel pattern; the request goes to AuthenticateWebService on
					// the service unchanged.
					XmlElement result = ((IGAut01Service)proxy).AuthenticateWebService(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // AuthenticateWebService

		/// <summary>
		/// VerifyTicket
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement VerifyTicket(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request element is forwarded as is and the reply is returned without any
					// check.
					XmlElement result = ((IGAut01Service)proxy).VerifyTicket(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // VerifyTicket

		/// <summary>
		/// WakeUp
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement WakeUp(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).WakeUp(requestXml);
					// Close runs only after WakeUp has returned a reply; an error in either step
					// ends in the catch.
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // WakeUp

		/// <summary>
		/// GetOneShotTicket
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetOneShotTicket(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply of GetOneShotTicket is kept in result until the channel has been
					// closed.
					XmlElement result = ((IGAut01Service)proxy).GetOneShotTicket(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetOneShotTicket

		/// <summary>
		/// CreatePublicUser
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement CreatePublicUser(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request is forwarded without any check of its content.
					XmlElement result = ((IGAut01Service)proxy).CreatePublicUser(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // CreatePublicUser

		/// <summary>
		/// GetCodeList
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetCodeList(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).GetCodeList(requestXml);
					// Each GetCodeList call opens its own channel, so repeated calls do not share
					// one.
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetCodeList

		/// <summary>
		/// GetPublicUserQuestion
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetPublicUserQuestion(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).GetPublicUserQuestion(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetPublicUserQuestion

		/// <summary>
		/// GetPublicUserPassword
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetPublicUserPassword(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request element is passed through unchanged; nothing here inspects its
					// content.
					XmlElement result = ((IGAut01Service)proxy).GetPublicUserPassword(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetPublicUserPassword

		/// <summary>
		/// GetPublicUserLogin
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetPublicUserLogin(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).GetPublicUserLogin(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetPublicUserLogin

		/// <summary>
		/// ObtainBeaAuthenticationPdb
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement ObtainBeaAuthenticationPdb(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The result is held until Close has finished.
					XmlElement result = ((IGAut01Service)proxy).ObtainBeaAuthenticationPdb(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // ObtainBeaAuthenticationPdb

		/// <summary>
		/// ChangePublicUserPassword
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement ChangePublicUserPassword(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request element is forwarded as is.
					XmlElement result = ((IGAut01Service)proxy).ChangePublicUserPassword(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // ChangePublicUserPassword

		/// <summary>
		/// GetMailTemplate
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetMailTemplate(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).GetMailTemplate(requestXml);
					// The reply is returned exactly as received.
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetMailTemplate

		/// <summary>
		/// ForgottenPublicPassword
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement ForgottenPublicPassword(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).ForgottenPublicPassword(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // ForgottenPublicPassword

		/// <summary>
		/// LogError
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement LogError(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// A LogError call that fails is itself passed to HandleException, like any
					// other operation.
					XmlElement result = ((IGAut01Service)proxy).LogError(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // LogError

		/// <summary>
		/// ReactivatePublicUser
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement ReactivatePublicUser(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					XmlElement result = ((IGAut01Service)proxy).ReactivatePublicUser(requestXml);
					// The reply element is returned unchanged after Close.
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // ReactivatePublicUser

		/// <summary>
		/// GetGlobalDatabaseParameter
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement GetGlobalDatabaseParameter(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reply comes straight from the service with no local change.
					XmlElement result = ((IGAut01Service)proxy).GetGlobalDatabaseParameter(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetGlobalDatabaseParameter

		/// <summary>
		/// ObtainPreparedSession
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement ObtainPreparedSession(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request is forwarded and the reply kept until Close has run.
					XmlElement result = ((IGAut01Service)proxy).ObtainPreparedSession(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // ObtainPreparedSession

		/// <summary>
		/// AuthenticateLdapUser
		/// </summary>
		/// <param name="requestXml"></param>
		/// <returns></returns>
		public XmlElement AuthenticateLdapUser(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The request reaches the service unchanged.
					XmlElement result = ((IGAut01Service)proxy).AuthenticateLdapUser(requestXml);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				// Failures here end in the HandleException result as in the other methods of this
				// class.
				throw HandleException(ex);
			}
		} // AuthenticateLdapUser

		#endregion
	} // GAut01ServiceClient
}
