/*
 * Turns each IGXrgFucService operation into one call over a WCF channel. A channel comes from
 * CreateChannel and is cast to the contract; the operation then runs with the caller's XmlElement,
 * the channel is closed, and the reply is returned. The class holds no fields, so calls are
 * independent and can come in any order. Exceptions from any step, channel creation included, are
 * replaced by whatever HandleException returns. EndSession and WakeUp use the same lifecycle
 * without a reply.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
/// <summary>
/// Implements IGXrgFucService itself, so it can stand in for the contract. Its base is typed with
/// the same interface.
/// </summary>
public class GXrgFucServiceClient : GWcfClientBase<IGXrgFucService>, IGXrgFucService
	{
		/// <summary>
		/// UcetniPripad forwards requestXml unchanged and returns the service's reply element as it
		/// arrives.
		/// </summary>
		public System.Xml.XmlElement UcetniPripad(System.Xml.XmlElement requestXml)
		{
			// Declared before the try so the value is still available after the using block. The
			// catch always throws, so result is assigned whenever the return runs.
			System.Xml.XmlElement result;
			try
			{
				// The as cast gives null if CreateChannel's object is not an IClientChannel. In
				// that case the call below throws, and the catch handles that exception like any
				// other.
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					// Close comes after the operation, so it runs only once a reply has arrived.
					// On failure, the channel is left to the using block's Dispose.
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).UcetniPripad(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// The thrown exception is whatever HandleException returns, so callers do not
				// necessarily see ex itself.
				throw this.HandleException(ex);
			}
			// Reached only on success, with the unmodified reply.
			return result;
		}
		/// <summary>
		/// Same wrapper as UcetniPripad; only the contract operation differs.
		/// </summary>
		public System.Xml.XmlElement DetailUcetnihoPripadu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).DetailUcetnihoPripadu(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same channel-per-call round trip.
		/// </summary>
		public System.Xml.XmlElement UcetniPohyb(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).UcetniPohyb(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// As in every method, exceptions from CreateChannel and Close are caught here too,
				// not only those from the operation.
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper, invoking DetailUcetnihoPohybu.
		/// </summary>
		public System.Xml.XmlElement DetailUcetnihoPohybu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).DetailUcetnihoPohybu(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper, invoking Platba. No XML is inspected on either side of the call.
		/// </summary>
		public System.Xml.XmlElement Platba(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).Platba(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper, invoking DetailPlatby.
		/// </summary>
		public System.Xml.XmlElement DetailPlatby(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).DetailPlatby(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper, invoking StornoUcetnihoPohybu. Nothing here retries the call, so a failed
		/// request is reported once through the catch.
		/// </summary>
		public System.Xml.XmlElement StornoUcetnihoPohybu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).StornoUcetnihoPohybu(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper, invoking UlozeniZapisu.
		/// </summary>
		public System.Xml.XmlElement UlozeniZapisu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).UlozeniZapisu(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// WsInfo goes through the same request/reply wrapper as the other operations.
		/// </summary>
		public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).WsInfo(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// A void operation, so there is no result variable. The channel is still closed after the
		/// call returns.
		/// </summary>
		public void EndSession()
		{
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).EndSession();
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
		}
		/// <summary>
		/// WakeUp mirrors EndSession: a parameterless call on its own channel, with failures passed
		/// through HandleException.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					((Telvovio.Xrg.Interface.IGXrgFucService)hlp_clientChannel).WakeUp();
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
		}
	}
}
