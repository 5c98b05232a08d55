/*
 * Forwards calls to two remote XML-based services over WCF, with one class per service contract.
 * Each class implements its contract. For every operation it asks the shared base class for a
 * fresh channel, invokes the same operation on that channel with the caller's XmlElement, closes
 * the channel and hands back the reply unchanged. No channel outlives a single call, so neither
 * class keeps per-call state of its own between operations. Any exception raised while creating,
 * calling or closing the channel goes to the base class's HandleException, and whatever that
 * returns is what the caller sees thrown.
 */
using System;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface {
	/// <summary>
	/// Client for IGXrgKdfService; because it implements the contract itself, callers can hold it
	/// as the interface while each method opens and closes its own channel behind the scenes. It
	/// declares no fields, so endpoint or binding settings can only reach it through
	/// GWcfClientBase.
	/// </summary>
	public class GXrgKdfServiceClient : GWcfClientBase<IGXrgKdfService>, IGXrgKdfService, IGObject {
		/// <summary>
		/// The request element goes to the service as is and the reply element comes back as is;
		/// this method neither reads nor validates either, so a null or malformed request is left
		/// to the channel or the service to reject.
		/// </summary>
		public XmlElement DetailDokladuRozpoctoveKryti(XmlElement requestXml) {
			try {
				// The as cast yields null if the created channel does not implement
				// IClientChannel; the call on the next line would then throw, and that exception
				// reaches the catch below like any other. Leaving the using block disposes the
				// channel on every path, including when the call throws before Close is reached.
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					// The channel object implements both IClientChannel and the service contract,
					// so casting it back to the contract makes this a remote call on the channel
					// rather than a recursive call into this class.
					var result = ((IGXrgKdfService)proxy).DetailDokladuRozpoctoveKryti(requestXml);
					// Close runs after the result is stored and before it is returned, so a reply
					// is handed back only once the channel has shut down without error; if Close
					// throws, the already received result is dropped and the failure goes to
					// HandleException.
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				// HandleException receives the caught exception and must return something
				// throwable; what is thrown here is whatever it returns, not necessarily ex
				// itself.
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// Same single-channel pattern as above; a later operation never reuses the channel of an
		/// earlier one, so consecutive calls on this client share nothing at the channel level.
		/// </summary>
		public XmlElement DetailFaktury(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).DetailFaktury(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// Numbered variants such as DetailFaktury3 and DetailFaktury4 are separate contract
		/// operations and are forwarded exactly like the unnumbered one, with no fallback from one
		/// to another.
		/// </summary>
		public XmlElement DetailFaktury3(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).DetailFaktury3(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement DetailFaktury4(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).DetailFaktury4(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement DetailObjednavky(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).DetailObjednavky(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement DetailSmlouvy(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).DetailSmlouvy(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// EvidenceFaktury and EvidenceFaktury2 follow the same rule: each forwards only to its own
		/// operation of the same name.
		/// </summary>
		public XmlElement EvidenceFaktury(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).EvidenceFaktury(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement EvidenceFaktury2(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).EvidenceFaktury2(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledKnih(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).PrehledKnih(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement SeznamFaktur(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).SeznamFaktur(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// Both clients define WsInfo, but this one casts to IGXrgKdfService, so it only ever
		/// reaches that contract.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgKdfService)proxy).WsInfo(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/**<summary>Ukončí session (uvolní workplace na serveru).</summary>*/
		public void EndSession() {
			// EndSession returns nothing, so after the remote call the method only closes the
			// channel; a failure in either step still goes to HandleException.
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					((IGXrgKdfService)proxy).EndSession();
					proxy.Close();
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/**<summary>Probouzí workplace - jmeno pracovní stanice (workplace) pro zkrácení doby vstupu do aplikace.</summary>*/
		public void WakeUp() {
			// WakeUp uses its own short-lived channel like every other method, so this client
			// keeps nothing from it for later calls.
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					((IGXrgKdfService)proxy).WakeUp();
					proxy.Close();
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
	} // End of class.
	/// <summary>
	/// Client for IGXrgMajService, built the same way as GXrgKdfServiceClient: it has no fields,
	/// and each operation opens, uses and closes its own channel obtained from the base class.
	/// </summary>
	public class GXrgMajServiceClient : GWcfClientBase<IGXrgMajService>, IGXrgMajService, IGObject {
		/// <summary>
		/// Like each method of this class, it forwards the request XML to the operation of the same
		/// name on a fresh channel and returns the reply without inspecting it.
		/// </summary>
		public XmlElement HpmpsvVyberKlasifikace(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).HpmpsvVyberKlasifikace(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement MajetekDetail(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).MajetekDetail(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement MajetekPrehled(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).MajetekPrehled(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement MajetekPrehledMatcis(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).MajetekPrehledMatcis(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// The cast target here is IGXrgMajService, so an operation name that also existed on the
		/// other contract would still be sent only to this service.
		/// </summary>
		public XmlElement ObecneCiselniky(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).ObecneCiselniky(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledDruhuMajetku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledDruhuMajetku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledEvidencnichStredisek(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledEvidencnichStredisek(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledKlasifikaceSkpCzCc(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledKlasifikaceSkpCzCc(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// No caching takes place: two identical requests produce two separate channels and two
		/// separate remote calls.
		/// </summary>
		public XmlElement PrehledKoduPohybu(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledKoduPohybu(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledMaterialovychCisel(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledMaterialovychCisel(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledObjektu(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledObjektu(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledSkupinMajetku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledSkupinMajetku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledTridMajetku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledTridMajetku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement PrehledTypuDokladu(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).PrehledTypuDokladu(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement RozpisTransferu(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).RozpisTransferu(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// The Sem-prefixed operations and their unprefixed counterparts, such as
		/// SemStornoPozadavku and StornoPozadavku, are distinct contract operations; this client
		/// forwards each to its own name and never substitutes one for the other.
		/// </summary>
		public XmlElement SemInformaceOStavuMajetku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).SemInformaceOStavuMajetku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement SemInformaceOStavuPozadavku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).SemInformaceOStavuPozadavku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement SemStornoPozadavku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).SemStornoPozadavku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// Operations that submit requests go through the same path as the listing ones, with no
		/// retry here; a failed request surfaces once, through HandleException.
		/// </summary>
		public XmlElement SemZadostOProvedeniOperace(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).SemZadostOProvedeniOperace(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement SemZadostOProvedeniVyrazeni(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).SemZadostOProvedeniVyrazeni(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement SeznamTypuOdpisu(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).SeznamTypuOdpisu(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement SeznamUctu(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).SeznamUctu(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement ZadostOProvedeniOperace(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).ZadostOProvedeniOperace(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement ZmenaTopologickychUdaju(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).ZmenaTopologickychUdaju(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement InformaceOStavuPozadavku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).InformaceOStavuPozadavku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement StornoPozadavku(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).StornoPozadavku(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		public XmlElement StornoZadosti(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).StornoZadosti(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/// <summary>
		/// This WsInfo reaches IGXrgMajService only, even though the Kdf client has a method of the
		/// same shape.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml) {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					var result = ((IGXrgMajService)proxy).WsInfo(requestXml);
					proxy.Close();
					return result;
				}
			} catch(Exception ex) {
				throw HandleException(ex);
			}
		}
		/**<summary>Ukončí session (uvolní workplace na serveru).</summary>*/
		public void EndSession() {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					((IGXrgMajService)proxy).EndSession();
					proxy.Close();
				}
			} catch(Exception ex) {
				// Every method rethrows the value from HandleException, so how errors are wrapped
				// for callers is decided in the base class rather than in these methods.
				throw HandleException(ex);
			}
		}
		/**<summary>Probouzí workplace - jmeno pracovní stanice (workplace) pro zkrácení doby vstupu do aplikace.</summary>*/
		public void WakeUp() {
			try {
				using(IClientChannel proxy = CreateChannel() as IClientChannel) {
					((IGXrgMajService)proxy).WakeUp();
					proxy.Close();
				}
			} catch(Exception ex) {
				// Like every catch in this file, it catches Exception broadly, so errors from
				// channel creation, the cast or Close also pass through HandleException.
				throw HandleException(ex);
			}
		}
	} // End of class.
} // End of namespace
