/*
 * Forwards each ADA service operation to a new WCF channel, one channel per call, made by the
 * inherited CreateChannel. Every method follows the same order: it makes the call, closes the
 * channel on success, aborts it on any failure and rethrows, and then throws whatever
 * HandleException returns. The class has no fields of its own, so the methods can be called in any
 * order. Each XML request is passed to the service unchanged, and the service's XML reply is
 * returned as it came.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.General;
using Telvovio.General.WcfInterface;


namespace Telvovio.Xrg.Interface
{
	#region GXrgAdaServiceClient
	/// <summary>
	/// ADA web service client.
	/// </summary>
	public class GXrgAdaServiceClient : GWcfClientBase<IGXrgAdaService>, IGXrgAdaService
	{
		#region Public Methods

		#region SeznamPlanu
		/// <summary>
		/// Vrací seznam plánů.
		/// </summary>
		/// <param name="requestXml">Xml požadavek XmlElement/XmlNode.</param>
		/// <returns>Xml odpověď XmlElement.</returns>
		public XmlElement SeznamPlanu(XmlElement requestXml)
		{
			try
			{
				// The channel is cast to the service contract for the call, while IClientChannel
				// supplies Close and Abort; the using block disposes it on every path.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// This is declared outside the inner try so it can be returned after the
					// catch; it is only returned when both the call and Close succeed.
					XmlElement response;
					try
					{
						response = ((IGXrgAdaService)channel).SeznamPlanu(requestXml);

						// Close runs after the reply has arrived; if Close itself throws, the
						// reply is dropped and the catch below aborts the channel.
						channel.Close();
					}
					catch
					{
						// Abort is used instead of Close because Close on a faulted channel throws
						// again and would hide the first exception. After Abort the channel is
						// closed, so Dispose at the end of the using block adds no new error.
						channel.Abort();
						// A bare throw keeps the original exception and stack trace for the outer
						// handler.
						throw;
					}

					return response;
				}
			}
			catch (Exception Ex)
			{
				// Callers receive the exception that HandleException returns, not Ex itself.
				throw HandleException(Ex);
			}
		}
		#endregion SeznamPlanu

		#region SeznamPolozekPlanu
		/// <summary>
		/// Vrací seznam položek plánu.
		/// </summary>
		/// <param name="requestXml">Xml požadavek XmlElement/XmlNode.</param>
		/// <returns>Xml odpověď XmlElement.</returns>
		public XmlElement SeznamPolozekPlanu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					try
					{
						// This is the same call, Close and Abort order as SeznamPlanu, but the
						// reply is returned from inside the try.
						XmlElement response = ((IGXrgAdaService)channel).SeznamPolozekPlanu(requestXml);

						channel.Close();

						return response;
					}
					catch
					{
						channel.Abort();
						throw;
					}
				}
			}
			catch (Exception Ex)
			{
				throw HandleException(Ex);
			}
		}
		#endregion SeznamPolozekPlanu



		#region DetailPolozkyPlanu
		/// <summary>
		/// Vrací detail položky plánu.
		/// </summary>
		/// <param name="requestXml">Xml požadavek XmlElement/XmlNode.</param>
		/// <returns>Xml odpověď XmlElement.</returns>
		public XmlElement DetailPolozkyPlanu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					try
					{
						XmlElement response = ((IGXrgAdaService)channel).DetailPolozkyPlanu(requestXml);

						channel.Close();

						return response;
					}
					catch
					{
						channel.Abort();
						throw;
					}
				}
			}
			catch (Exception Ex)
			{
				throw HandleException(Ex);
			}
		}
		#endregion DetailPolozkyPlanu

		#region AktualizaceInstitucionalnihoPredpokladu
		/// <summary>
		/// Aktualizuje institucionální předpoklad.
		/// </summary>
		/// <param name="requestXml">Xml požadavek XmlElement/XmlNode.</param>
		/// <returns>Xml odpověď XmlElement.</returns>
		public XmlElement AktualizaceInstitucionalnihoPredpokladu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					try
					{
						XmlElement response = ((IGXrgAdaService)channel).AktualizaceInstitucionalnihoPredpokladu(requestXml);

						channel.Close();

						return response;
					}
					catch
					{
						channel.Abort();
						throw;
					}
				}
			}
			catch (Exception Ex)
			{
				throw HandleException(Ex);
			}
		}
		#endregion AktualizaceInstitucionalnihoPredpokladu

		#region AktualizaceVecnehoProfilu
		/// <summary>
		/// Aktualizuje věcný profil.
		/// </summary>
		/// <param name="requestXml">Xml požadavek XmlElement/XmlNode.</param>
		/// <returns>Xml odpověď XmlElement.</returns>
		public XmlElement AktualizaceVecnehoProfilu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					try
					{
						XmlElement response = ((IGXrgAdaService)channel).AktualizaceVecnehoProfilu(requestXml);

						channel.Close();

						return response;
					}
					catch
					{
						channel.Abort();
						throw;
					}
				}
			}
			catch (Exception Ex)
			{
				throw HandleException(Ex);
			}
		}
		#endregion AktualizaceVecnehoProfilu

		#region WsInfo
		/// <summary>
		/// Vrací informace o službě.
		/// </summary>
		/// <param name="requestXml">Xml požadavek XmlElement/XmlNode.</param>
		/// <returns>Xml odpověď XmlElement.</returns>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					try
					{
						XmlElement response = ((IGXrgAdaService)channel).WsInfo(requestXml);

						channel.Close();

						return response;
					}
					catch
					{
						channel.Abort();
						throw;
					}
				}
			}
			catch (Exception Ex)
			{
				throw HandleException(Ex);
			}
		}
		#endregion WsInfo

		#region EndSession
		/// <summary>
		/// Ukončení relace se serverem.
		/// </summary>
		 public void EndSession()
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					try
					{
						((IGXrgAdaService)channel).EndSession();

						// EndSession returns nothing, so a Close without error is the only sign of
						// success.
						channel.Close();
					}
					catch
					{
						channel.Abort();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion EndSession

		#region WakeUp
		/// <summary>
		/// Probudí server.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					try
					{
						((IGXrgAdaService)channel).WakeUp();

						// As in EndSession, there is no reply, and reaching Close means the call
						// returned.
						channel.Close();
					}
					catch
					{
						channel.Abort();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				// For example, if WakeUp times out, the channel is aborted first and the timeout
				// then arrives here for HandleException.
				throw HandleException(ex);
			}
		}
		#endregion WakeUp

		#endregion Public Methods
	}
	#endregion GXrgAdaServiceClient
}
