/*
 * Exposes IGXrgGduService as a client object whose methods each make a single WCF call. Every
 * method obtains a channel from CreateChannel and casts it to the contract. It then invokes the
 * operation of the same name with the caller's XmlElement, closes the channel once the reply
 * arrives, and returns that reply unchanged. Errors at any step are caught and replaced by the
 * exception HandleException returns. Nothing is stored between calls, so the order of calls does
 * not matter here.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
/// <summary>
/// Implements the same IGXrgGduService interface its base is typed with, so it can replace a local
/// implementation of the contract.
/// </summary>
public class GXrgGduServiceClient : GWcfClientBase<IGXrgGduService>, IGXrgGduService
	{
		/// <summary>
		/// XmlElement and IClientChannel here are the same types as the fully qualified names in
		/// other methods; the using directives bring them in.
		/// </summary>
		public XmlElement PridatSip(XmlElement requestXml)
		{
			// Kept outside the try so the reply is still in scope at the return. The catch never
			// falls through, so an unassigned result is never returned.
			XmlElement result;
			try
			{
				// The using block disposes the channel when it ends, whether the call succeeded or
				// threw. The as cast gives null rather than an exception for a non-channel object.
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					// Close follows the call, so it runs only after a reply. If PridatSip throws,
					// the channel is only disposed, and control goes to the catch.
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).PridatSip(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// Every exception is caught, including ones from CreateChannel and Close. The one
				// thrown is what HandleException returns.
				throw this.HandleException(ex);
			}
			return result;
		}
		/// <summary>
		/// Same wrapper as PridatSip, written with fully qualified type names.
		/// </summary>
		public System.Xml.XmlElement DetailSip(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).DetailSip(requestXml);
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
		/// Same wrapper, invoking StazeniSip. The reply element is returned without being read.
		/// </summary>
		public XmlElement StazeniSip(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).StazeniSip(requestXml);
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
		/// Same wrapper, invoking VypujcitZGdu.
		/// </summary>
		public XmlElement VypujcitZGdu(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).VypujcitZGdu(requestXml);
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
		/// Same wrapper, invoking DavkaSip on its own channel.
		/// </summary>
		public XmlElement DavkaSip(XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).DavkaSip(requestXml);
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
		/// Same wrapper, invoking StavDavkySip. Each call is a fresh request, so nothing from an
		/// earlier DavkaSip call is kept here.
		/// </summary>
		public System.Xml.XmlElement StavDavkySip(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).StavDavkySip(requestXml);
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
		/// Same wrapper, invoking HledatSip.
		/// </summary>
		public System.Xml.XmlElement HledatSip(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).HledatSip(requestXml);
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
		/// Same wrapper, invoking Ciselnik.
		/// </summary>
		public System.Xml.XmlElement Ciselnik(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).Ciselnik(requestXml);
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
		/// Same wrapper, invoking ImportSpisPlanuNsesss. The request element is passed on as given.
		/// </summary>
		public System.Xml.XmlElement ImportSpisPlanuNsesss(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).ImportSpisPlanuNsesss(requestXml);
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
		/// WsInfo takes and returns XmlElement like the other operations.
		/// </summary>
		public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).WsInfo(requestXml);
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
		/// EndSession returns nothing, so only the channel lifecycle and the error path remain.
		/// </summary>
		public void EndSession()
		{
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).EndSession();
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
		}
		/// <summary>
		/// WakeUp is the same parameterless void wrapper as EndSession.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					((Telvovio.Xrg.Interface.IGXrgGduService)hlp_clientChannel).WakeUp();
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
