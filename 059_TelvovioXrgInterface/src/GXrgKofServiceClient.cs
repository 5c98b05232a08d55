/*
 * Client-side proxy for the IGXrgKofService contract: each operation forwards the caller's
 * XmlElement to the same-named remote operation and returns the reply element as received. A fresh
 * channel comes from the inherited CreateChannel for every call, is closed explicitly after a
 * successful reply and disposed by a using block, so nothing connection-related is held between
 * calls. Every failure, whether in creating the channel, the call or Close, is caught and passed
 * to the inherited HandleException, whose return value is thrown in place of the original
 * exception.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.WcfInterface;
namespace Telvovio.Xrg.Interface
{
	/// <summary>
	/// Třída implementující klienta služby GKOF.
	/// </summary>
	public class GXrgKofServiceClient : GWcfClientBase<IGXrgKofService>, IGXrgKofService
	{
		#region IGXrgKofService Members...

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement DetailFaktury(XmlElement requestXml)
		{
			try
			{
				// CreateChannel is called per operation, so two calls made at once through this
				// instance do not share a channel object.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The cast to the contract type works on the same object cast to
					// IClientChannel above; the reply must be read here, while the channel is
					// still open.
					XmlElement xResult = ((IGXrgKofService)channel).DetailFaktury(requestXml);

					// An explicit Close before leaving the using block shuts the channel down only
					// after a normal reply; on an exception this line is never reached.
					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				// Because throw uses the result of HandleException, the exception type and message
				// the caller sees are decided there, not by the failure that occurred.
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement FakturyNavazaneNaSmlouvu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// FakturyNavazaneNaSmlouvu has no counterpart in the other client classes, but
					// its channel handling is identical to the rest of this class.
					XmlElement xResult = ((IGXrgKofService)channel).FakturyNavazaneNaSmlouvu(requestXml);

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
					XmlElement xResult = ((IGXrgKofService)channel).EvidenceFaktury(requestXml);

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
					XmlElement xResult = ((IGXrgKofService)channel).EvidenceFaktury2(requestXml);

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
		public XmlElement EvidenceMymight(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The request element travels unchanged to the remote side; neither this proxy
					// nor the using block alters or copies it.
					XmlElement xResult = ((IGXrgKofService)channel).EvidenceMymight(requestXml);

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
		public XmlElement EvidenceProjektu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKofService)channel).EvidenceProjektu(requestXml);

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
		public XmlElement PolozkaVp(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKofService)channel).PolozkaVp(requestXml);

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
		public XmlElement RadekLikvidace(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKofService)channel).RadekLikvidace(requestXml);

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
					XmlElement xResult = ((IGXrgKofService)channel).SeznamFaktur(requestXml);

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
		public XmlElement SeznamPlateb(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgKofService)channel).SeznamPlateb(requestXml);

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
					XmlElement xResult = ((IGXrgKofService)channel).WsInfo(requestXml);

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
			// EndSession returns nothing, so the try block only guarantees that the call and Close
			// either both succeed or end in the HandleException path.
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgKofService)channel).EndSession();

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
				// WakeUp is forwarded in the same way as EndSession, opening and closing its own
				// channel rather than reusing one from an earlier call.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgKofService)channel).WakeUp();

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
