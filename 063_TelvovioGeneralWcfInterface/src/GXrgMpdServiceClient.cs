/*
 * Exposes IGXrgMpdService through per-call channels from the inherited CreateChannel. UlozeniDavky
 * and VymazaniDavky send a request and return nothing, while StazeniDavky, SeznamDavek and WsInfo
 * return the reply element. Each method closes its channel after the call and rethrows failures as
 * the exception HandleException gives back.
 */
using Telvovio.General;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface {
	/// <summary>
	/// Implementing the contract directly lets this client stand in wherever an IGXrgMpdService is
	/// expected.
	/// </summary>
	public class GXrgMpdServiceClient : GWcfClientBase<IGXrgMpdService>, IGXrgMpdService, IGObject {
		public void UlozeniDavky(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgMpdService)channel).UlozeniDavky(requestXml);
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement StazeniDavky(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					// The channel serves as the contract interface only for this call; its
					// IClientChannel view is what is closed and disposed afterwards.
					var ret=((IGXrgMpdService)channel).StazeniDavky(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement SeznamDavek(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMpdService)channel).SeznamDavek(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// No reply comes back, so a caller learns of failure only through the exception thrown
		/// from the catch block.
		/// </summary>
		public void VymazaniDavky(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgMpdService)channel).VymazaniDavky(requestXml);
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement WsInfo(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMpdService)channel).WsInfo(requestXml);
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
					((IGXrgMpdService)channel).EndSession();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public void WakeUp() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgMpdService)channel).WakeUp();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
	}
}
