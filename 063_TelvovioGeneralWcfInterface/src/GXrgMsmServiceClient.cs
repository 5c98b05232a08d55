/*
 * Gives callers an IGXrgMsmService implementation that sends each operation to a remote service
 * over a WCF channel. Every method runs the same sequence. It gets a channel from CreateChannel
 * and casts it to IClientChannel, then casts that to the contract. It calls the operation with the
 * caller's XmlElement, closes the channel after a reply, and returns the reply. An exception
 * anywhere in that sequence is caught, and the exception returned by HandleException is thrown
 * instead. The class has no fields, so each method call stands alone. WakeUp is the single method
 * with no request or reply.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
/// <summary>
/// Implements IGXrgMsmService directly and derives from a base typed with that interface, so the
/// object can be used wherever the contract is.
/// </summary>
public class GXrgMsmServiceClient : GWcfClientBase<IGXrgMsmService>, IGXrgMsmService
	{
		/// <summary>
		/// Forwards requestXml without checks and returns the channel's reply element as it is.
		/// </summary>
		public XmlElement DetailOsoby(XmlElement requestXml)
		{
			// Declared before the try so it remains in scope at the return. The catch always
			// throws, so the return is reached only after a successful assignment.
			XmlElement result;
			try
			{
				// The using block ends the channel's life when the method leaves it, on success or
				// failure. With the as cast, a non-IClientChannel object becomes null instead of
				// raising a cast exception.
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					// The cast to the contract relies on the channel object implementing it. Close
					// sits after the call, so it runs only once a reply is in hand, and Dispose
					// afterwards meets an already closed channel.
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).DetailOsoby(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// Exceptions from CreateChannel, the operation and Close all end up here. Callers
				// see whatever HandleException returns, not necessarily ex.
				throw this.HandleException(ex);
			}
			// Reached only on success.
			return result;
		}
		/// <summary>
		/// Same wrapper as DetailOsoby, invoking FotografieOsoby. The reply XmlElement is returned
		/// without being parsed here.
		/// </summary>
		public XmlElement FotografieOsoby(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					// If this call throws, the Close after it does not run; the using block
					// disposes the channel before the catch.
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).FotografieOsoby(requestXml);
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
		/// Same wrapper, invoking PrehledOsobBlizkych.
		/// </summary>
		public XmlElement PrehledOsobBlizkych(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledOsobBlizkych(requestXml);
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
		/// Same wrapper, invoking PrehledPraxe.
		/// </summary>
		public XmlElement PrehledPraxe(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledPraxe(requestXml);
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
		/// Same wrapper, invoking PrehledZarazeni.
		/// </summary>
		public XmlElement PrehledZarazeni(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledZarazeni(requestXml);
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
		/// Same wrapper, invoking DetailSluzebnihoPomeru.
		/// </summary>
		public XmlElement DetailSluzebnihoPomeru(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).DetailSluzebnihoPomeru(requestXml);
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
		/// Same wrapper, invoking PrehledJazykovychZnalosti.
		/// </summary>
		public XmlElement PrehledJazykovychZnalosti(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledJazykovychZnalosti(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// Like every method here, the exception reaching the caller is the one
				// HandleException builds. How failures appear to callers is therefore changed in
				// one place for all operations.
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper, invoking PrehledVzdelani.
		/// </summary>
		public XmlElement PrehledVzdelani(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledVzdelani(requestXml);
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
		/// Same wrapper, invoking PrehledKurzu.
		/// </summary>
		public XmlElement PrehledKurzu(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledKurzu(requestXml);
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
		/// Same wrapper, invoking PrehledMisi.
		/// </summary>
		public XmlElement PrehledMisi(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledMisi(requestXml);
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
		/// Same wrapper, invoking PrehledVyznamenani.
		/// </summary>
		public XmlElement PrehledVyznamenani(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledVyznamenani(requestXml);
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
		/// Same wrapper, invoking PrehledZapoctu.
		/// </summary>
		public XmlElement PrehledZapoctu(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledZapoctu(requestXml);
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
		/// Same wrapper, invoking DetailZapoctu. Nothing from a preceding PrehledZapoctu call is
		/// kept, so the caller supplies everything in requestXml.
		/// </summary>
		public XmlElement DetailZapoctu(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).DetailZapoctu(requestXml);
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
		/// Same wrapper written with fully qualified type names; they name the same types as the
		/// short forms elsewhere.
		/// </summary>
		public System.Xml.XmlElement DetailPlatovyVymer(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{

					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).DetailPlatovyVymer(requestXml);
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
		/// Same wrapper, invoking NajdiOsobu.
		/// </summary>
		public XmlElement NajdiOsobu(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).NajdiOsobu(requestXml);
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
		/// Same wrapper, invoking NajdiIsspId.
		/// </summary>
		public System.Xml.XmlElement NajdiIsspId(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{

					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).NajdiIsspId(requestXml);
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
		/// Same wrapper, invoking PrehledAktualnichUtvaru.
		/// </summary>
		public XmlElement PrehledAktualnichUtvaru(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledAktualnichUtvaru(requestXml);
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
		/// Same wrapper, invoking PrehledVuOsoby.
		/// </summary>
		public XmlElement PrehledVuOsoby(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledVuOsoby(requestXml);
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
		/// Same wrapper, invoking PrehledZmenUdaju.
		/// </summary>
		public XmlElement PrehledZmenUdaju(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).PrehledZmenUdaju(requestXml);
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
		/// Same wrapper, invoking NajdiNadrizeneho.
		/// </summary>
		public XmlElement NajdiNadrizeneho(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).NajdiNadrizeneho(requestXml);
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
		/// WsInfo uses the same request/reply wrapper as the business operations.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).WsInfo(requestXml);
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
		/// WakeUp takes and returns nothing. It opens and closes a channel like the other methods,
		/// and failures pass through HandleException.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					((Telvovio.Xrg.Interface.IGXrgMsmService)hlp_clientChannel).WakeUp();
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
