/*
 * Acts as the client side of IGXrgAdaService. Each method opens its own channel through the
 * inherited CreateChannel, calls the same-named operation with its argument unchanged, closes the
 * channel and returns any reply element. The one object is used two ways: as IClientChannel for
 * Close and disposal, and as the service contract for the call itself.
 */
using Telvovio.General;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Telvovio.General.WcfInterface {
	/// <summary>
	/// The class both inherits channel creation from GWcfClientBase and implements IGXrgAdaService
	/// itself, so callers can hold it through the contract interface.
	/// </summary>
	public class GXrgAdaServiceClient : GWcfClientBase<IGXrgAdaService>, IGXrgAdaService, IGObject {
		public XmlElement SeznamPlanu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgAdaService)channel).SeznamPlanu(requestXml);
					// Close runs only when the call returned normally; if the call throws, Close
					// is skipped and the using block still disposes the channel.
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				// Failures in creating, calling or closing the channel all land here, so a reply
				// already received is lost if Close throws.
				throw HandleException(exc);
			}
		}
		public XmlElement SeznamPolozekPlanu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgAdaService)channel).SeznamPolozekPlanu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement DetailPolozkyPlanu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgAdaService)channel).DetailPolozkyPlanu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement AktualizaceInstitucionalnihoPredpokladu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgAdaService)channel).AktualizaceInstitucionalnihoPredpokladu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement AktualizaceVecnehoProfilu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgAdaService)channel).AktualizaceVecnehoProfilu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement WsInfo(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgAdaService)channel).WsInfo(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public void EndSession() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgAdaService)channel).EndSession();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public void WakeUp() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgAdaService)channel).WakeUp();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
	}
}
