/*
 * Client-side proxy for the IGXrgMajService contract, which is the largest of these client
 * classes. Each operation takes the caller's XmlElement, obtains a new channel from the inherited
 * CreateChannel, invokes the same-named contract method through that channel and returns the reply
 * element without reading or changing it. The channel is closed explicitly after a normal reply
 * and disposed by its using block in every case, so no connection outlives a single call.
 * Exceptions from any step are caught, passed to the inherited HandleException, and its return
 * value is thrown to the caller, so error translation is centralised in the base class rather than
 * in these methods.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.WcfInterface;
namespace Telvovio.Xrg.Interface
{
	/// <summary>
	/// Třída implementující klienta služby GMAJ.
	/// </summary>
	public class GXrgMajServiceClient : GWcfClientBase<IGXrgMajService>, IGXrgMajService
	{
		#region IGXrgMajService Members...

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement HpmpsvVyberKlasifikace(XmlElement requestXml)
		{
			// Every method in this class repeats this try, using, call, Close, return shape; a
			// change to how channels are handled has to be made in each of them.
			try
			{
				// The as cast lets the same created object be used for lifetime control here and,
				// cast again below, as the contract for the request itself.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The reply is kept in a local before Close because the channel must still be
					// open while the response is received from the remote side.
					XmlElement xResult = ((IGXrgMajService)channel).HpmpsvVyberKlasifikace(requestXml);

					// Closing before the using block ends shuts the channel down gracefully after
					// success; if the call above throws, this line is skipped and only disposal
					// runs.
					channel.Close();

					// Returning after Close means the caller gets the reply only once the channel
					// has been shut without error; a throwing Close turns a good reply into an
					// exception.
					return xResult;
				}
			}
			catch (Exception ex)
			{
				// The catch wraps creation, call and Close, so whatever fails, the caller sees the
				// exception produced by HandleException rather than the raw one.
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement MajetekDetail(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The request element is forwarded as received; any validation of its content
					// happens on the remote side, not in this proxy.
					XmlElement xResult = ((IGXrgMajService)channel).MajetekDetail(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement MajetekPrehled(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Listing operations such as MajetekPrehled use exactly the same path as
					// detail ones; this proxy does not distinguish reads from writes.
					XmlElement xResult = ((IGXrgMajService)channel).MajetekPrehled(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement MajetekPrehledMatcis(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// A new channel per call also means a failed MajetekPrehledMatcis leaves
					// nothing behind to clean up before the next operation.
					XmlElement xResult = ((IGXrgMajService)channel).MajetekPrehledMatcis(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement ObecneCiselniky(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// ObecneCiselniky follows the same forwarding order; the returned element is
					// whatever the remote operation produced, including null if it returned none.
					XmlElement xResult = ((IGXrgMajService)channel).ObecneCiselniky(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledDruhuMajetku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledDruhuMajetku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledEvidencnichStredisek(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledEvidencnichStredisek(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledKlasifikaceSkpCzCc(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledKlasifikaceSkpCzCc(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledKoduPohybu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledKoduPohybu(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledMaterialovychCisel(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledMaterialovychCisel(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledObjektu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Nothing here caches replies, so repeated calls to PrehledObjektu with the
					// same request each go to the remote service again.
					XmlElement xResult = ((IGXrgMajService)channel).PrehledObjektu(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledSkupinMajetku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledSkupinMajetku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledTridMajetku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledTridMajetku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement PrehledTypuDokladu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).PrehledTypuDokladu(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement RozpisTransferu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).RozpisTransferu(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SemInformaceOStavuMajetku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// SemInformaceOStavuMajetku and the other Sem-prefixed operations are separate
					// contract methods; each forwards only to its own same-named operation.
					XmlElement xResult = ((IGXrgMajService)channel).SemInformaceOStavuMajetku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SemInformaceOStavuPozadavku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// SemInformaceOStavuPozadavku and InformaceOStavuPozadavku further down map to
					// two different contract operations, so they must not be merged or swapped.
					XmlElement xResult = ((IGXrgMajService)channel).SemInformaceOStavuPozadavku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SemStornoPozadavku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// SemStornoPozadavku is distinct from StornoPozadavku below; each proxy method
					// calls only the contract operation with its own name.
					XmlElement xResult = ((IGXrgMajService)channel).SemStornoPozadavku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SemZadostOProvedeniOperace(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// SemZadostOProvedeniOperace and ZadostOProvedeniOperace are forwarded
					// separately; their channel handling is identical, only the target operation
					// differs.
					XmlElement xResult = ((IGXrgMajService)channel).SemZadostOProvedeniOperace(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SemZadostOProvedeniVyrazeni(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).SemZadostOProvedeniVyrazeni(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SeznamTypuOdpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).SeznamTypuOdpisu(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement SeznamUctu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).SeznamUctu(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement ZadostOProvedeniOperace(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The non-Sem ZadostOProvedeniOperace opens its own channel just like its Sem
					// counterpart; no state passes between the two.
					XmlElement xResult = ((IGXrgMajService)channel).ZadostOProvedeniOperace(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement ZmenaTopologickychUdaju(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement xResult = ((IGXrgMajService)channel).ZmenaTopologickychUdaju(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement InformaceOStavuPozadavku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// InformaceOStavuPozadavku keeps the same stored-reply, Close, return order so
					// a reply is only handed back once its channel is closed.
					XmlElement xResult = ((IGXrgMajService)channel).InformaceOStavuPozadavku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement StornoPozadavku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Errors from StornoPozadavku take the same HandleException route, so the
					// caller cannot tell from this layer which step failed.
					XmlElement xResult = ((IGXrgMajService)channel).StornoPozadavku(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement StornoZadosti(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// StornoZadosti forwards its request element unchanged and returns the reply
					// element as the remote operation produced it.
					XmlElement xResult = ((IGXrgMajService)channel).StornoZadosti(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// WsInfo takes and returns XmlElement like the other operations and is routed
					// through the same channel handling with no special case.
					XmlElement xResult = ((IGXrgMajService)channel).WsInfo(requestXml);

					channel.Close();

					return xResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}


		/// <summary>
		/// WCF service.
		/// </summary>
		public void EndSession()
		{
			// For the void operations the order is call then Close; there is no reply to keep, so
			// success only means neither step threw.
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgMajService)channel).EndSession();

					channel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WCF service.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				// WakeUp, like EndSession, creates a channel solely for this call, so each
				// invocation pays the full cost of opening one.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgMajService)channel).WakeUp();

					channel.Close();
				}
			}
			catch (Exception ex)
			{
				// As in every method here, the exception thrown is the value HandleException
				// returns, so its type and message come from the base class.
				throw HandleException(ex);
			}
		}

		#endregion
	}
}
