/*
 * Wraps the IGXrgIntService contract as a WCF client that opens one channel per call, sends the
 * request XmlElement, closes the channel and returns the reply. VstupniDavka returns nothing to
 * the caller, while VystupniDavka, VlozeniDoUloziste and WsInfo return the remote XmlElement. A
 * failure at any step is passed to HandleException, and its result is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	public class GXrgIntServiceClient : GWcfClientBase<IGXrgIntService>, IGXrgIntService {

		#region IGXrgIntService Members

		/// <summary>
		/// The request is passed through untouched, and since no reply comes back, success shows
		/// only as the absence of an exception.
		/// </summary>
		public void VstupniDavka(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgIntService)myChannel).VstupniDavka(requestXml);
				   	myChannel.Close();
				   	return;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		/// <summary>
		/// The reply is held in ret until Close completes. If Close throws, the reply is lost and
		/// the caller sees only the HandleException result.
		/// </summary>
		public XmlElement VystupniDavka(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgIntService)myChannel).VystupniDavka(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement VlozeniDoUloziste(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgIntService)myChannel).VlozeniDoUloziste(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement WsInfo(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgIntService)myChannel).WsInfo(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		/// <summary>
		/// EndSession and WakeUp carry no request, but each still builds and closes its own
		/// channel, so neither reuses a channel from an earlier call.
		/// </summary>
		public void EndSession() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgIntService)myChannel).EndSession();
				   	myChannel.Close();
				   	return;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public void WakeUp() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgIntService)myChannel).WakeUp();
				   	myChannel.Close();
				   	return;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}

		#endregion

	}
}
