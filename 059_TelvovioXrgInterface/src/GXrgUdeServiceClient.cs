/*
 * Provides a WCF client for IGXrgUdeService that turns each interface call into one round trip on
 * a channel created just for that call. The request XmlElement is forwarded as is, and the reply
 * XmlElement is kept until the channel is closed and then returned. EndSession and WakeUp follow
 * the same path without a request or a reply. Any exception raised while creating, calling or
 * closing the channel goes to HandleException, and the exception it returns is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	public class GXrgUdeServiceClient : GWcfClientBase<IGXrgUdeService>, IGXrgUdeService {

		#region IGXrgUdeService Members

		/// <summary>
		/// Ownership of the channel stays inside this method, and the using block disposes it on
		/// every exit, whether Close ran or an exception skipped it.
		/// </summary>
		public XmlElement DetailDokumentu(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUdeService)myChannel).DetailDokumentu(requestXml);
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
		/// A Close failure after a successful call still ends in the catch, so the caller gets no
		/// reply even though the remote call completed.
		/// </summary>
		public XmlElement NacistSoubor(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUdeService)myChannel).NacistSoubor(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement SeznamDesek(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUdeService)myChannel).SeznamDesek(requestXml);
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
		/// Each listing call opens its own channel, so calling several of them in a row costs one
		/// channel setup per call.
		/// </summary>
		public XmlElement SeznamDokumentu(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUdeService)myChannel).SeznamDokumentu(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement SeznamKategorii(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUdeService)myChannel).SeznamKategorii(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement SeznamZdroju(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUdeService)myChannel).SeznamZdroju(requestXml);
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
		/// WsInfo takes a request and returns a reply like the other operations, on the same
		/// per-call channel.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUdeService)myChannel).WsInfo(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public void EndSession() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgUdeService)myChannel).EndSession();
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
		/// With no request and no reply, normal completion after Close is the only result the
		/// caller gets.
		/// </summary>
		public void WakeUp() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgUdeService)myChannel).WakeUp();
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
