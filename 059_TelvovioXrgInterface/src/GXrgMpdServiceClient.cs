/*
 * Exposes the IGXrgMpdService operations as a WCF client. Each call opens its own channel from
 * GWcfClientBase.CreateChannel, invokes the matching remote operation and closes the channel
 * before returning. UlozeniDavky and VymazaniDavky return nothing, while StazeniDavky, SeznamDavek
 * and WsInfo hand back the remote XmlElement as received. No state is shared between calls, and
 * any exception is converted by HandleException, whose result is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	public class GXrgMpdServiceClient : GWcfClientBase<IGXrgMpdService>, IGXrgMpdService {

		#region IGXrgMpdService Members

		/// <summary>
		/// This method returns nothing, so a normal return after Close is the caller's only
		/// confirmation, and any error reaches the caller through HandleException.
		/// </summary>
		public void UlozeniDavky(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgMpdService)myChannel).UlozeniDavky(requestXml);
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
		/// The reply is captured before Close so the channel can be shut inside the using block
		/// while the result is still returned.
		/// </summary>
		public XmlElement StazeniDavky(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgMpdService)myChannel).StazeniDavky(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement SeznamDavek(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgMpdService)myChannel).SeznamDavek(requestXml);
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
		/// Follows the same void pattern as UlozeniDavky. A failure in the call skips Close, which
		/// leaves the using block to dispose the channel.
		/// </summary>
		public void VymazaniDavky(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgMpdService)myChannel).VymazaniDavky(requestXml);
				   	myChannel.Close();
				   	return;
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
					XmlElement ret = ((IGXrgMpdService)myChannel).WsInfo(requestXml);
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
					((IGXrgMpdService)myChannel).EndSession();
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
					((IGXrgMpdService)myChannel).WakeUp();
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
