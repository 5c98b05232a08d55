/*
 * Calls the IGXrgVepService contract over WCF by opening a channel per call, forwarding the
 * request XmlElement, closing the channel and returning the reply as received. An exception from
 * any step is passed to HandleException, and its result is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	public class GXrgVepServiceClient : GWcfClientBase<IGXrgVepService>, IGXrgVepService {

		#region IGXrgVepService Members

		/// <summary>
		/// The reply is taken before Close, so a Close failure discards it and the caller sees only
		/// the HandleException result.
		/// </summary>
		public XmlElement ExportMcdp(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgVepService)myChannel).ExportMcdp(requestXml);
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
					XmlElement ret = ((IGXrgVepService)myChannel).WsInfo(requestXml);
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
		/// EndSession and WakeUp send no request and return nothing, but each still opens and
		/// closes a channel of its own.
		/// </summary>
		public void EndSession() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgVepService)myChannel).EndSession();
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
					((IGXrgVepService)myChannel).WakeUp();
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
