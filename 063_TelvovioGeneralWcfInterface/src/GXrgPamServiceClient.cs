/*
 * Wraps the two IGXrgPamService operations so that each becomes one WCF call. The call gets a
 * channel from CreateChannel, invokes the operation with the caller's XmlElement, and closes the
 * channel on success. The reply is returned unchanged, and any exception is replaced by what
 * HandleException returns.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
public class GXrgPamServiceClient : GWcfClientBase<IGXrgPamService>, IGXrgPamService
	{
		/// <summary>
		/// Returns the service's reply element as it arrives; requestXml is not checked here.
		/// </summary>
		public XmlElement ExistenceZamestnance(System.Xml.XmlElement requestXml)
		{
			XmlElement result;
			try
			{
				using (IClientChannel hlp_clientChannel = (this.CreateChannel() as IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgPamService)hlp_clientChannel).ExistenceZamestnance(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				throw this.HandleException(ex);
			}
			return result;
		}
		public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
		{
			System.Xml.XmlElement result;
			try
			{
				using (System.ServiceModel.IClientChannel hlp_clientChannel = (this.CreateChannel() as System.ServiceModel.IClientChannel))
				{
					result = ((Telvovio.Xrg.Interface.IGXrgPamService)hlp_clientChannel).WsInfo(requestXml);
					((System.ServiceModel.ICommunicationObject)hlp_clientChannel).Close();
				}
			}
			catch (System.Exception ex)
			{
				// Exceptions from any step, including channel creation and Close, leave through
				// HandleException.
				throw this.HandleException(ex);
			}
			return result;
		}
	}
}
