/*
 * Forwards every IGXrgEvsService operation to a remote endpoint over a WCF channel, so callers
 * hold one object that implements the contract and never handle channels themselves. Each method
 * takes the same path: it gets a channel from CreateChannel, casts it to the contract, invokes the
 * matching operation with the caller's XmlElement, closes the channel and returns the reply. Any
 * exception on that path, from channel creation through Close, goes to HandleException, and the
 * exception HandleException returns is thrown in its place. The class has no fields, so calls
 * share no state here and need no particular order.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
/// <summary>
/// Because the class implements IGXrgEvsService directly, an instance can stand wherever the
/// contract is expected. The base class is typed with the same interface.
/// </summary>
public class GXrgEvsServiceClient : GWcfClientBase<IGXrgEvsService>, IGXrgEvsService
	{
		/// <summary>
		/// Passes requestXml on without any checks, so a null request reaches the channel as it is.
		/// The reply element is returned exactly as the channel gives it.
		/// </summary>
		public System.Xml.XmlElement ZiskatIdUcastnika(System.Xml.XmlElement requestXml)
		{
			// Declared before the try so it is still in scope at the return. The catch always
			// throws, so the return only runs after the assignment has happened.
			System.Xml.XmlElement result;
			try
			{
				// Each call runs its own using block, so its channel is disposed before the method
				// returns. The as cast yields null instead of throwing when the object from
				// CreateChannel is not an IClientChannel.
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					// The cast relies on the channel object also implementing the contract. Close
					// follows the operation, so it runs only after a reply has arrived, and the
					// later Dispose then finds the channel already closed.
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).ZiskatIdUcastnika(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// Catches every exception type, not only service faults. Callers see what
				// HandleException returns, which is ex only if HandleException hands it back
				// unchanged.
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same round trip as ZiskatIdUcastnika; only the operation invoked after the cast differs.
		/// </summary>
		public System.Xml.XmlElement PrehledKurzuKVykonani(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					// When the operation throws, the Close after it is skipped, and the using
					// block only disposes the channel before the catch runs.
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).PrehledKurzuKVykonani(requestXml);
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
		/// The request and reply elements pass through untouched, so building and reading the XML
		/// is left to the caller.
		/// </summary>
		public System.Xml.XmlElement PrehledTestuKPrihlaseni(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).PrehledTestuKPrihlaseni(requestXml);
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
		/// Like every method here, PrihlasitKTestu ends its channel inside the using block, so no
		/// channel opened in this call outlives it.
		/// </summary>
		public System.Xml.XmlElement PrihlasitKTestu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).PrihlasitKTestu(requestXml);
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
		/// A failed call surfaces only as the exception thrown from the catch below; no partial
		/// result is returned.
		/// </summary>
		public System.Xml.XmlElement PrehledTestuKVykonani(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).PrehledTestuKVykonani(requestXml);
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
		/// Same channel lifecycle as the other XML operations.
		/// </summary>
		public System.Xml.XmlElement SouhrnneVysledkyTestu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).SouhrnneVysledkyTestu(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// A failure reaches the caller the same way as everywhere else in the class,
				// through HandleException.
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper; the reply is not cached, so repeated calls go to the service each time.
		/// </summary>
		public System.Xml.XmlElement SouhrnneVysledkyUcastniku(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).SouhrnneVysledkyUcastniku(requestXml);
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
		/// Same request/reply wrapper around one contract operation.
		/// </summary>
		public System.Xml.XmlElement PrehledUcastnikuTestu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).PrehledUcastnikuTestu(requestXml);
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
		/// Same wrapper; the channel is closed only after VysledkyTestu returns.
		/// </summary>
		public System.Xml.XmlElement VysledkyTestu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).VysledkyTestu(requestXml);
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
		/// Same round trip, with DetailVysledkuTestu as the invoked operation.
		/// </summary>
		public System.Xml.XmlElement DetailVysledkuTestu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).DetailVysledkuTestu(requestXml);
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
		/// Same round trip, with DetailPokusu as the invoked operation.
		/// </summary>
		public System.Xml.XmlElement DetailPokusu(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).DetailPokusu(requestXml);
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
		/// WsInfo takes and returns an XmlElement like the other operations and goes through the
		/// same wrapper.
		/// </summary>
		public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).WsInfo(requestXml);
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
		/// EndSession returns nothing, so there is no result to keep. The channel is still closed
		/// explicitly once the call returns.
		/// </summary>
		public void EndSession()
		{
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).EndSession();
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// A failed EndSession is reported through HandleException in the same way as the
				// XML operations.
				throw this.HandleException(ex);
			}
		}
		/// <summary>
		/// WakeUp has EndSession's shape: a parameterless void call on its own channel, which is
		/// closed on success.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					((Telvovio.Xrg.Interface.IGXrgEvsService)hlp_clientChannel).WakeUp();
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
