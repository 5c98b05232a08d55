/*
 * Routes the IGXrgIntService operations to the remote service, using one new channel per call.
 * Each method closes that channel on success and turns any failure into the exception that
 * HandleException returns. VstupniDavka sends an element and returns nothing, while VystupniDavka,
 * VlozeniDoUloziste and WsInfo return the reply element.
 */
using Telvovio.General;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface {
	public class GXrgIntServiceClient : GWcfClientBase<IGXrgIntService>, IGXrgIntService, IGObject {
		public void VstupniDavka(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgIntService)channel).VstupniDavka(requestXml);
					// With no reply to return, success of VstupniDavka means only that the call
					// and Close both completed without an exception.
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement VystupniDavka(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgIntService)channel).VystupniDavka(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement VlozeniDoUloziste(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgIntService)channel).VlozeniDoUloziste(requestXml);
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
					var ret=((IGXrgIntService)channel).WsInfo(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// Like every other method here, EndSession opens a channel of its own, so it is not tied
		/// to any channel used by an earlier call in this class.
		/// </summary>
		public void EndSession() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgIntService)channel).EndSession();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public void WakeUp() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgIntService)channel).WakeUp();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
	}
}
