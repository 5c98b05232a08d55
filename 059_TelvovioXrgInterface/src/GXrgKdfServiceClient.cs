/*
 * Client-side proxy for the IGXrgKdfService contract that forwards each operation to the remote
 * service over a channel from the inherited CreateChannel. Every operation opens its own channel,
 * casts it to the contract, calls the same-named method with the caller's XmlElement, closes the
 * channel and returns the reply element untouched. No channel or reply is kept between calls, so
 * any shared state lives only in the base class. Every exception from creating, calling or closing
 * goes through the inherited HandleException, and whatever that returns is what the caller
 * receives as thrown.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.WcfInterface;
namespace Telvovio.Xrg.Interface
{
	/// <summary>
	/// Třída implementující klienta služby GKDF.
	/// </summary>
	public class GXrgKdfServiceClient : GWcfClientBase<IGXrgKdfService>, IGXrgKdfService
	{
		#region IGXrgKdfService Members...

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement DetailDokladuRozpoctoveKryti(XmlElement requestXml)
		{
			try
			{
				// The one object created here has two roles: as IClientChannel it controls the
				// connection lifetime and is disposed by the using block, and cast to the contract
				// below it carries the actual call.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The reply is stored before Close so it can still be returned after the
					// channel is shut; the request element is passed on exactly as given, with no
					// check here.
					XmlElement xResult = ((IGXrgKdfService)channel).DetailDokladuRozpoctoveKryti(requestXml);

					// Close runs only when the call returned normally; if the call throws, control
					// skips Close and the using block disposes the channel on the way to the
					// catch.
					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				// The catch covers channel creation, the call and Close alike, so a failing Close
				// after a successful reply discards that reply and surfaces as the exception
				// HandleException returns.
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement DetailFaktury(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Same open, call, close, return order as above with only the contract
					// operation changed, so any change to channel handling has to be repeated in
					// each method of this class.
					XmlElement xResult = ((IGXrgKdfService)channel).DetailFaktury(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement DetailFaktury3(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).DetailFaktury3(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement DetailFaktury4(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).DetailFaktury4(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement DetailObjednavky(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).DetailObjednavky(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement DetailSmlouvy(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).DetailSmlouvy(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement EvidenceFaktury(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).EvidenceFaktury(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement EvidenceFaktury2(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).EvidenceFaktury2(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledKnih(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).PrehledKnih(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SeznamFaktur(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).SeznamFaktur(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKdfService)channel).WsInfo(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}


		/// <summary>
		/// WCF service.
		/// </summary>
		public void EndSession()
		{
			// The void operations keep the same open, call, close order; with no reply to hand
			// back, success means only that both the call and Close finished without throwing.
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgKdfService)channel).EndSession();

					channel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				// Like EndSession, the channel exists only for this one call and is not reused, so
				// each WakeUp pays the full cost of creating a channel.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgKdfService)channel).WakeUp();

					channel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		#endregion
	}
}
