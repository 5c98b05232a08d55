/*
 * Acts as a WCF client for IGXrgUcrService. Each method creates a new channel, makes one remote
 * call with the caller's XmlElement, closes the channel and returns the reply, except EndSession
 * and WakeUp, which return nothing. Channels are never shared across calls, so the methods can be
 * called in any order without coordinating channel state. A failure anywhere in a call goes to
 * HandleException, and the exception it returns is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	public class GXrgUcrServiceClient : GWcfClientBase<IGXrgUcrService>, IGXrgUcrService {

		#region IGXrgUcrService Members

		/// <summary>
		/// The as cast lets the using block dispose the channel. If the cast gives null, the
		/// contract cast stays null and the call throws a NullReferenceException, which the catch
		/// hands to HandleException.
		/// </summary>
		public XmlElement UcetniStav(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUcrService)myChannel).UcetniStav(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement DatumZauctovani(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUcrService)myChannel).DatumZauctovani(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement SeznamSuAu(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgUcrService)myChannel).SeznamSuAu(requestXml);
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
					XmlElement ret = ((IGXrgUcrService)myChannel).WsInfo(requestXml);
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
		/// Carries no request and returns nothing, yet a channel is still opened and closed just
		/// for this one call.
		/// </summary>
		public void EndSession() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgUcrService)myChannel).EndSession();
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
					((IGXrgUcrService)myChannel).WakeUp();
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
