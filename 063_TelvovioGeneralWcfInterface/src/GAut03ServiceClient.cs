/*
 * Sends each IGAut03Service operation to the remote service over a channel from the inherited
 * CreateChannel, opening a new channel for every call so that no channel outlives it. After a
 * successful reply the channel is closed explicitly, and any failure is passed to HandleException,
 * whose returned exception is thrown in place of the original.
 */
using Telvovio.General;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Telvovio.General.WcfInterface {
	public class GAut03ServiceClient : GWcfClientBase<IGAut03Service>, IGAut03Service, IGObject {
		public string Login(string in1,string in2,string in3,string in4,string in5,string in6,string in7,string in8,string in9,string in10,string in11,string in12,string in13) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					// The thirteen strings reach the remote Login in the same order, unchanged.
					var ret=((IGAut03Service)channel).Login(in1,in2,in3,in4,in5,in6,in7,in8,in9,in10,in11,in12,in13);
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
					var ret=((IGAut03Service)channel).WsInfo(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public void WakeUp() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGAut03Service)channel).WakeUp();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
	}
}
