/*
 * Wraps every IGXrgEkoService operation in the same steps: open a new channel from the inherited
 * CreateChannel, cast it to the contract, forward the request if there is one, close the channel,
 * then return any reply. This class caches nothing between calls, so each operation pays for its
 * own channel.
 */
using Telvovio.General;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Telvovio.General.WcfInterface {
	public class GXrgEkoServiceClient : GWcfClientBase<IGXrgEkoService>, IGXrgEkoService, IGObject {
		public XmlElement EkonomickeParametry(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					// The reply is kept in ret before Close so that it can be returned once the
					// channel has been shut down.
					var ret=((IGXrgEkoService)channel).EkonomickeParametry(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				// HandleException receives the caught exception and returns the one actually
				// thrown; the throw stays here, so the method never completes normally after a
				// failure.
				throw HandleException(exc);
			}
		}
		public XmlElement TypyUcetnihoPripadu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).TypyUcetnihoPripadu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement KategorieUcetnihoPohybu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).KategorieUcetnihoPohybu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement PrehledKompetentu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).PrehledKompetentu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// The request element goes straight to the channel; this method neither reads nor changes
		/// it.
		/// </summary>
		public XmlElement KurzovniListek(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).KurzovniListek(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement SeznamAkci(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).SeznamAkci(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement PrehledKnihObecny(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).PrehledKnihObecny(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement PlatbaBrana(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).PlatbaBrana(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// WsInfo is cast to this client's own contract, so the request goes to the IGXrgEkoService
		/// endpoint and not to any other service client.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgEkoService)channel).WsInfo(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// EndSession and WakeUp return nothing, so a call succeeds exactly when the remote call
		/// and the Close after it both finish without throwing.
		/// </summary>
		public void EndSession() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgEkoService)channel).EndSession();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public void WakeUp() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgEkoService)channel).WakeUp();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
	}
}
