/*
 * Acts as a WCF client for IGXrgZudService, where each method opens a new channel, invokes the
 * matching remote operation with the caller's XmlElement, closes the channel and returns the
 * reply. The Zahajeni, Pokracovani and Dokonceni operations for UkladaniDat and StahovaniDat are
 * separate calls on separate channels. This client keeps no state between those steps, and the
 * caller supplies the request for each one. An exception from any step is passed to
 * HandleException, and its result is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	public class GXrgZudServiceClient : GWcfClientBase<IGXrgZudService>, IGXrgZudService {

		#region IGXrgZudService Members

		/// <summary>
		/// The channel is opened here and owned by this method, and the using block disposes it on
		/// every exit path.
		/// </summary>
		public XmlElement NovaUdalost(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).NovaUdalost(requestXml);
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
		/// The reply is returned only after Close succeeds, because a failure while closing reaches
		/// the catch and the reply is dropped.
		/// </summary>
		public XmlElement MonitorProvozu(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).MonitorProvozu(requestXml);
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
		/// Opens its own channel, so it shares no channel or state with the PokracovaniUkladaniDat
		/// and DokonceniUkladaniDat calls that may follow.
		/// </summary>
		public XmlElement ZahajeniUkladaniDat(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).ZahajeniUkladaniDat(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement PokracovaniUkladaniDat(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).PokracovaniUkladaniDat(requestXml);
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
		/// Like the other steps, it sends the request unchanged and returns the reply unchanged,
		/// adding nothing of its own.
		/// </summary>
		public XmlElement DokonceniUkladaniDat(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).DokonceniUkladaniDat(requestXml);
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
		/// Starts the StahovaniDat steps on a fresh channel, and each later step opens its own.
		/// </summary>
		public XmlElement ZahajeniStahovaniDat(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).ZahajeniStahovaniDat(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement PokracovaniStahovaniDat(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).PokracovaniStahovaniDat(requestXml);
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
		/// If the remote call throws, Close is skipped and the using block disposes the channel
		/// before HandleException sees the error.
		/// </summary>
		public XmlElement DokonceniStahovaniDat(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgZudService)myChannel).DokonceniStahovaniDat(requestXml);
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
					XmlElement ret = ((IGXrgZudService)myChannel).WsInfo(requestXml);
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
					((IGXrgZudService)myChannel).EndSession();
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
		/// Sends no request and returns nothing, so normal completion after Close is the only sign
		/// the call succeeded.
		/// </summary>
		public void WakeUp() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgZudService)myChannel).WakeUp();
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
