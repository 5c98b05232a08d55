/*
 * Gives callers the full IGXrgMudService contract, from EvidenceDokladu through the Zaznam
 * operations to ZrusZaznamNscAu. Each data operation takes one request element and returns the
 * service's reply element. Every method runs the same sequence on a channel created just for it:
 * cast, call, Close, return, with HandleException deciding which exception leaves the method on
 * failure.
 */
using Telvovio.General;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface {
	/// <summary>
	/// Because the class implements IGXrgMudService, every contract member needs a method here; the
	/// bodies differ only in the contract method they call.
	/// </summary>
	public class GXrgMudServiceClient : GWcfClientBase<IGXrgMudService>, IGXrgMudService, IGObject {
		public XmlElement EvidenceDokladu(XmlElement requestXml) {
			// The try also covers channel creation, so a failure to obtain a channel goes through
			// HandleException as well.
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).EvidenceDokladu(requestXml);
					// The explicit Close ends the channel before the using block disposes it, so
					// Dispose then runs on a channel that is already closed.
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				// The caught exception is the only input to HandleException, so any detail about
				// which operation failed must come from the exception itself.
				throw HandleException(exc);
			}
		}
		public XmlElement PevneOmezeniNs(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).PevneOmezeniNs(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement PrehledMajetkuCeny(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).PrehledMajetkuCeny(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// ZaznamKatalogu and each Zaznam method after it call a separate contract operation, so
		/// every request costs its own channel open and close.
		/// </summary>
		public XmlElement ZaznamKatalogu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamKatalogu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamKodDruh(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamKodDruh(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamKodRegistru(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamKodRegistru(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamKodZpusobuEvidence(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamKodZpusobuEvidence(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamMatUsk(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamMatUsk(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamMj(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamMj(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamNsc(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamNsc(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamNscAu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamNscAu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamSkp(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamSkp(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamStatusNsn(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamStatusNsn(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		public XmlElement ZaznamZivCyklus(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZaznamZivCyklus(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// The reply from ZmenaOdpisovychUdaju is returned as received; this class does not examine
		/// it for error content.
		/// </summary>
		public XmlElement ZmenaOdpisovychUdaju(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZmenaOdpisovychUdaju(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// ZrusZaznamNscAu is a separate operation from ZaznamNscAu, and the two are not linked
		/// here: calling one neither calls nor checks the other.
		/// </summary>
		public XmlElement ZrusZaznamNscAu(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).ZrusZaznamNscAu(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// WsInfo takes and returns an element like the data operations and follows the same
		/// channel steps.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml) {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					var ret=((IGXrgMudService)channel).WsInfo(requestXml);
					channel.Close();
					return ret;
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// EndSession sends no data and receives none; it succeeds when both the call and Close
		/// complete.
		/// </summary>
		public void EndSession() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgMudService)channel).EndSession();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
		/// <summary>
		/// WakeUp, like EndSession, is void, so an exception is its only way of reporting trouble.
		/// </summary>
		public void WakeUp() {
			try {
				using (var channel = CreateChannel() as IClientChannel) {
					((IGXrgMudService)channel).WakeUp();
					channel.Close();
				}
			} catch(Exception exc) {
				throw HandleException(exc);
			}
		}
	}
}
