/*
 * Forwards each IGXrgEkoService call to a remote WCF endpoint on a channel opened just for that
 * call. Every method takes the same path: CreateChannel from GWcfClientBase yields a proxy, which
 * is viewed as IClientChannel to control its lifetime and as IGXrgEkoService to make the call. The
 * request XmlElement goes out unchanged and the reply comes back unchanged. No channel or state is
 * kept between calls, so the calls need no particular order. An exception from opening, calling or
 * closing goes to HandleException, and its result is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface {
	/// <summary>
	/// Implements the service interface itself, so this client can be used wherever an
	/// IGXrgEkoService is expected.
	/// </summary>
	public class GXrgEkoServiceClient : GWcfClientBase<IGXrgEkoService>, IGXrgEkoService {

		#region IGXrgEkoService Members

		public XmlElement EkonomickeParametry(XmlElement requestXml) {
			try
			{
				// The channel is created per call and owned by this method, and the using block
				// disposes it even when the call or Close throws. If the proxy does not implement
				// IClientChannel, the as cast yields null and the call below throws, and the catch
				// sends that to HandleException as well.
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					// The same proxy object is cast back to the contract interface to make the
					// remote call. The reply is stored first so the channel can be closed before
					// returning.
					XmlElement ret = ((IGXrgEkoService)myChannel).EkonomickeParametry(requestXml);
				   	// Close runs only after the reply is in hand, so a failure while closing
				   	// reaches the catch and the reply already received is discarded.
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				// Every failure, including a null cast or a Close error, is passed to
				// HandleException, and the exception it returns is thrown in place of the
				// original.
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement TypyUcetnihoPripadu(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).TypyUcetnihoPripadu(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement KategorieUcetnihoPohybu(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).KategorieUcetnihoPohybu(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement PrehledKompetentu(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).PrehledKompetentu(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement KurzovniListek(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).KurzovniListek(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement SeznamAkci(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).SeznamAkci(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement PrehledKnihObecny(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).PrehledKnihObecny(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement PlatbaBrana(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).PlatbaBrana(requestXml);
				   	myChannel.Close();
				   	return ret;
				}
			}
			catch (Exception exc)
			{
				throw this.HandleException(exc);
			}
		}
		
		public XmlElement PlatbaBranaRozpis(XmlElement requestXml) {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					XmlElement ret = ((IGXrgEkoService)myChannel).PlatbaBranaRozpis(requestXml);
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
					XmlElement ret = ((IGXrgEkoService)myChannel).WsInfo(requestXml);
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
		/// This void operation keeps the same open, call and close pattern, but it has no request
		/// and nothing to return, so return follows Close directly.
		/// </summary>
		public void EndSession() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgEkoService)myChannel).EndSession();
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
		/// Like EndSession it takes no request, and a completed call with no exception is the only
		/// sign of success.
		/// </summary>
		public void WakeUp() {
			try
			{
				using (System.ServiceModel.IClientChannel myChannel = this.CreateChannel() as System.ServiceModel.IClientChannel)
				{
					((IGXrgEkoService)myChannel).WakeUp();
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
