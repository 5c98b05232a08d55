/*
 * Client side of the PRR service contract. Each method opens a fresh channel from the base class's
 * CreateChannel, passes the XmlElement request to the same-named contract operation, closes the
 * channel and returns the XmlElement reply. No channel is kept between calls, so every operation,
 * including EndSession and WakeUp, runs on a channel of its own. The same object serves as
 * IClientChannel, for Close and the Dispose done by using, and as IGXrgPrrService, for the call.
 * Any exception from creating, calling, closing or disposing goes to the base's HandleException,
 * and whatever that returns is thrown.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary> Implementation of PRR service client
	/// </summary>
	public class GXrgPrrServiceClient : GWcfClientBase<IGXrgPrrService>, IGXrgPrrService
	{
		#region IGXrgPrrService Members

		/// <summary>
		/// Service Detail rizeni [/ws/mu_s_j/v1/prr/detail-rizeni]
		/// </summary>
		public XmlElement DetailRizeni(XmlElement requestXml)
		{
			// The try encloses the using block, so an exception raised by Dispose at the end of
			// the block also reaches HandleException.
			try
			{
				// The channel is not opened explicitly; WCF opens it on the first operation call,
				// so connection errors surface at the call below.
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// The request element is handed over unchanged. The reply is kept in a local
					// so the channel can be closed before it is returned.
					var response = ((IGXrgPrrService)ch).DetailRizeni(requestXml);
					// Closing here ends the exchange gracefully; the Dispose at the end of the
					// using then finds the channel already closed.
					ch.Close();
					return response;
				}
			}
			catch (Exception ex)
			{
				// Callers see the exception HandleException returns, which is ex itself only if
				// HandleException hands it back.
				throw this.HandleException(ex);
			}
		}

		/// <summary>
		/// Service Detail rizeni mp [/ws/mu_s_j/v1/prr/detail-rizeni-mp]
		/// </summary>
		public XmlElement DetailRizeniMp(XmlElement requestXml)
		{
			try
			{
				// If CreateChannel's result does not implement IClientChannel, as yields null;
				// using skips Dispose on null, and the call below then throws
				// NullReferenceException into the catch.
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// If this call throws, the Close below is skipped and only the Dispose from
					// using runs before control reaches the catch.
					var response = ((IGXrgPrrService)ch).DetailRizeniMp(requestXml);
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
		/// Service Evidence rizeni mp [/ws/mu_s_j/v1/prr/evidence-rizeni-mp]
		/// </summary>
		public XmlElement EvidenceRizeniMp(XmlElement requestXml)
		{
			try
			{
				// requestXml is not checked here; a null element is handed to the channel as is.
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).EvidenceRizeniMp(requestXml);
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
		/// Service Existence extid [/ws/mu_s_j/v1/prr/existence-extid]
		/// </summary>
		public XmlElement ExistenceExtId(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// The explicit cast to the contract fails with InvalidCastException if the
					// channel object lacks IGXrgPrrService, and that also goes through
					// HandleException.
					var response = ((IGXrgPrrService)ch).ExistenceExtId(requestXml);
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
		/// Service Seznam ciselniku [/ws/mu_s_j/v1/prr/seznam-ciselniku]
		/// </summary>
		public XmlElement SeznamCiselniku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// This class implements the contract it calls, so code holding an
					// IGXrgPrrService can use this client or a raw channel interchangeably.
					var response = ((IGXrgPrrService)ch).SeznamCiselniku(requestXml);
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
		/// Service Dohledani vozidla [/ws/mu_s_j/v1/prr/dohledani-vozidla]
		/// </summary>
		public XmlElement DohledaniVozidla(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// The operation actually invoked is the contract's DohledaniVozidla on the
					// channel, not this method, so there is no recursion.
					var response = ((IGXrgPrrService)ch).DohledaniVozidla(requestXml);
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
		/// Service Lustrace isep [/ws/mu_s_j/v1/prr/lustrace-isep]
		/// </summary>
		public XmlElement LustraceIsep(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).LustraceIsep(requestXml);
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
		/// Service Lustrace crv [/ws/mu_s_j/v1/prr/lustrace-crv]
		/// </summary>
		public XmlElement LustraceCrv(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// No retry is attempted; one failed call means one exception from
					// HandleException.
					var response = ((IGXrgPrrService)ch).LustraceCrv(requestXml);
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
		/// Service Seznam bloku [/ws/mu_s_j/v1/prr/seznam-bloku]
		/// </summary>
		public XmlElement SeznamBloku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).SeznamBloku(requestXml);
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
		/// Service Registr psu [/ws/mu_s_j/v1/prr/registr-psu]
		/// </summary>
		public XmlElement RegistrPsu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).RegistrPsu(requestXml);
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
		/// Service Seznam pripadu mp [/ws/mu_s_j/v1/prr/seznam-pripadu-mp]
		/// </summary>
		public XmlElement SeznamPripaduMp(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).SeznamPripaduMp(requestXml);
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
		/// Service Pridat prilohu pripadu [/ws/mu_s_j/v1/prr/pridat-prilohu-pripadu]
		/// </summary>
		public XmlElement PridatPrilohuPripadu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).PridatPrilohuPripadu(requestXml);
					// Close is reached only after the reply has been received, so the attachment
					// request has completed before the channel shuts.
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
		/// Service Lustrace rz [/ws/mu_s_j/v1/prr/lustrace-rz]
		/// </summary>
		public XmlElement LustraceRz(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).LustraceRz(requestXml);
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
		/// Service Lustrace osoby [/ws/mu_s_j/v1/prr/lustrace-osoby]
		/// </summary>
		public XmlElement LustraceOsoby(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).LustraceOsoby(requestXml);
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
		/// Service Overeni iszr [/ws/mu_s_j/v1/prr/overeni-iszr]
		/// </summary>
		public XmlElement OvereniIszr(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// The reply is returned as the channel delivered it, without inspection or
					// checks.
					var response = ((IGXrgPrrService)ch).OvereniIszr(requestXml);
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
		/// Service Pridat paragraf [/ws/mu_s_j/v1/prr/pridat-paragraf]
		/// </summary>
		public XmlElement PridatParagraf(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).PridatParagraf(requestXml);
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
		/// Service Storno rizeni [/ws/mu_s_j/v1/prr/storno-rizeni]
		/// </summary>
		public XmlElement StornoRizeni(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					// Each call to StornoRizeni uses a separate channel, so repeating it sends a
					// new request on a new channel.
					var response = ((IGXrgPrrService)ch).StornoRizeni(requestXml);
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
		/// Service Pridat popis skutku [/ws/mu_s_j/v1/prr/pridat-popis-skutku]
		/// </summary>
		public XmlElement PridatPopisSkutku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).PridatPopisSkutku(requestXml);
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
		/// Service Pridat straznika [/ws/mu_s_j/v1/prr/pridat-straznika]
		/// </summary>
		public XmlElement PridatStraznika(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).PridatStraznika(requestXml);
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
		/// Service Pridat tpzov [/ws/mu_s_j/v1/prr/pridat-tpzov]
		/// </summary>
		public XmlElement PridatTpzov(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).PridatTpzov(requestXml);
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
		/// Service Pridat ucastnika [/ws/mu_s_j/v1/prr/pridat-ucastnika]
		/// </summary>
		public XmlElement PridatUcastnika(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).PridatUcastnika(requestXml);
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
		/// Service Pridat udalost [/ws/mu_s_j/v1/prr/pridat-udalost]
		/// </summary>
		public XmlElement PridatUdalost(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).PridatUdalost(requestXml);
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
		/// Service Sejmout tpzov [/ws/mu_s_j/v1/prr/sejmout-tpzov]
		/// </summary>
		public XmlElement SejmoutTpzov(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).SejmoutTpzov(requestXml);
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
		/// Service Seznam deniku [/ws/mu_s_j/v1/prr/seznam-deniku]
		/// </summary>
		public XmlElement SeznamDeniku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).SeznamDeniku(requestXml);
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
		/// Service Seznam paragrafu [/ws/mu_s_j/v1/prr/seznam-paragrafu]
		/// </summary>
		public XmlElement SeznamParagrafu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).SeznamParagrafu(requestXml);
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
		/// Service Seznam rizeni [/ws/mu_s_j/v1/prr/seznam-rizeni]
		/// </summary>
		public XmlElement SeznamRizeni(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).SeznamRizeni(requestXml);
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
		/// Service Zaloz rizeni [/ws/mu_s_j/v1/prr/zaloz-rizeni]
		/// </summary>
		public XmlElement ZalozRizeni(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					var response = ((IGXrgPrrService)ch).ZalozRizeni(requestXml);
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
					// WsInfo follows the same XmlElement-in, XmlElement-out pattern as the
					// business operations.
					var response = ((IGXrgPrrService)ch).WsInfo(requestXml);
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
				// EndSession opens its own channel like every other method, so the session it ends
				// is not tied to any channel this object still holds.
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					((IGXrgPrrService)ch).EndSession();
					// With no reply to return, Close follows the call directly; a failing call
					// skips it, as in the other methods.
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
				// WakeUp gets a fresh channel too, and the using disposes it whether or not the
				// call succeeds.
				using (IClientChannel ch = CreateChannel() as IClientChannel)
				{
					((IGXrgPrrService)ch).WakeUp();
					ch.Close();
				}
			}
			catch (Exception ex)
			{
				// A failed wake-up is not swallowed; the exception from HandleException reaches
				// the caller.
				throw this.HandleException(ex);
			}
		}

		#endregion
	}
}
