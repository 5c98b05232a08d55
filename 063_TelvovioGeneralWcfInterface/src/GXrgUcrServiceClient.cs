/*
 * Calls the IGXrgUcrService operations UcetniStav, DatumZauctovani, SeznamSuAu and WsInfo through
 * a channel created per call and returns each reply element; EndSession and WakeUp work the same
 * way but return nothing. Every method closes its channel after a successful call and throws
 * whatever HandleException returns when anything fails.
 */
using Telvovio.General;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface {
	public class GXrgUcrServiceClient : GWcfClientBase<IGXrgUcrService>, IGXrgUcrService, IGObject {
		public XmlElement UcetniStav(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					// The cast to IGXrgUcrService lets the operation be invoked directly on the
					// channel object.
					var ret=((IGXrgUcrService)channel).UcetniStav(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement DatumZauctovani(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgUcrService)channel).DatumZauctovani(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement SeznamSuAu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgUcrService)channel).SeznamSuAu(requestXml);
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
					var ret=((IGXrgUcrService)channel).WsInfo(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// Each void method here still creates and closes a full channel, so calling EndSession and
		/// then WakeUp uses two separate channels.
		/// </summary>
		public void EndSession() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgUcrService)channel).EndSession();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public void WakeUp() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgUcrService)channel).WakeUp();
					channel.Close();
				}
			} catch(Exception exc) {
				// Exceptions from WakeUp are passed on the same way as those from the data
				// operations.
				throw HandleException(exc);
			}
		}
	}
}
