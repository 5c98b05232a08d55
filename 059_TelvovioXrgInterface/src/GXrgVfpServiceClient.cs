/*
 * Implements IGXrgVfpService as a WCF client in which each method opens its own channel, makes one
 * remote call with the given XmlElement, closes the channel and returns the reply. No channel or
 * other client state carries over between calls, so PrijetiZadosti and VyhodnoceniZadosti are
 * separate round trips on separate channels. Every failure goes through HandleException before the
 * resulting exception is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	public class GXrgVfpServiceClient : GWcfClientBase<IGXrgVfpService>, IGXrgVfpService {

		#region IGXrgVfpService Members

		/// <summary>
		/// The using block owns the channel. If the call throws, Close is skipped and the channel
		/// is only disposed.
		/// </summary>
		public XmlElement PrijetiZadosti(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgVfpService)myChannel).PrijetiZadosti(requestXml);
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
		/// The reply is held in ret until Close returns, so it reaches the caller only if closing
		/// succeeds.
		/// </summary>
		public XmlElement VyhodnoceniZadosti(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgVfpService)myChannel).VyhodnoceniZadosti(requestXml);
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
					XmlElement ret = ((IGXrgVfpService)myChannel).WsInfo(requestXml);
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
		/// Takes and returns nothing, so only the absence of an exception tells the caller the call
		/// went through.
		/// </summary>
		public void EndSession() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgVfpService)myChannel).EndSession();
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
					((IGXrgVfpService)myChannel).WakeUp();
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
