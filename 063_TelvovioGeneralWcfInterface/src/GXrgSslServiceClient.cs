/*
 * Relays a long list of XML-in, XML-out remote operations, plus two parameterless ones, to a
 * service endpoint through a channel supplied by the generic base class. Every method takes the
 * same path: ask CreateChannel for a channel, cast it to the service contract, make one call,
 * close the channel and return the reply. The channel lives only in a local variable, so calls
 * share no state in this class beyond what the base class holds, and no call order is required.
 * Any exception on that path goes to HandleException, and the caller receives whatever exception
 * that returns.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// Meets the IGXrgSslService contract by passing each public member straight to the member of
	/// the same name on a channel. It adds no logic of its own, so the request and reply formats
	/// are set entirely by the remote side.
	/// </summary>
	public class GXrgSslServiceClient : GWcfClientBase<IGXrgSslService>, IGXrgSslService, IGObject
	{
		/// <summary>
		/// requestXml is not checked here. A null or malformed element is passed to the channel
		/// call as given, and any rejection comes from that call.
		/// </summary>
		public XmlElement Prideleni(XmlElement requestXml)
		{
			// The try wraps the using block rather than sitting inside it. Failures from creating,
			// calling, closing and disposing the channel therefore all reach the single catch
			// below.
			try
			{
				// The as cast yields null instead of throwing when the created object is not an
				// IClientChannel. using accepts a null resource, and the contract cast on the call
				// line then fails with a NullReferenceException, which the catch handles.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The same object is cast back to the service contract. If it does not
					// implement IGXrgSslService, the explicit cast throws InvalidCastException,
					// which also goes to HandleException.
					XmlElement result = ((IGXrgSslService)channel).Prideleni(requestXml);
					// Close runs only after the reply is already held in result, so a successful
					// close does not change what is returned. If Close itself throws, the reply is
					// dropped and the caller gets the handled exception instead.
					channel.Close();
					// Returning from inside using still disposes the channel on the way out, after
					// the explicit Close has run.
					return result;
				}
			}
			catch (Exception ex)
			{
				// HandleException must return an Exception for this throw statement to compile.
				// The caller sees that returned object, which need not be the original ex.
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// As in every operation below, the reply element is returned exactly as the channel call
		/// produced it, with no copying or inspection.
		/// </summary>
		public XmlElement Predani(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// If this remote call throws, the Close on the next line is skipped. Only the
					// using block's Dispose runs before the catch sees the exception.
					XmlElement result = ((IGXrgSslService)channel).Predani(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// CreateChannel is called again on every invocation, and the channel is kept only in a
		/// local, so two calls on this client never share a channel object here.
		/// </summary>
		public XmlElement PrehledDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PrehledDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// No precondition links these operations to one another. Each can be called on its own,
		/// since nothing from an earlier call is remembered in this class.
		/// </summary>
		public XmlElement PrehledPredanych(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PrehledPredanych(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				// Because the catch takes Exception, every failure type is routed through
				// HandleException. This includes failures raised by CreateChannel before any
				// channel exists.
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// All XML operations share one signature, so calling the wrong contract member here would
		/// still compile. The member invoked on the channel must be the one whose name matches this
		/// method.
		/// </summary>
		public XmlElement PrehledPridelenych(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The request element is forwarded as the same reference the caller supplied;
					// it is not cloned before the call.
					XmlElement result = ((IGXrgSslService)channel).PrehledPridelenych(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// Nothing in this class records a failure. After an exception, the next call starts with a
		/// new CreateChannel request as usual.
		/// </summary>
		public XmlElement DetailDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DetailDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				// By the time this line runs, the using block has already disposed the channel,
				// because the inner finally completes before the outer catch body executes.
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// This method sets no timeout, retry or credentials. Any such settings come from whatever
		/// CreateChannel sets up.
		/// </summary>
		public XmlElement DetailOdeslani(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DetailOdeslani(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// A failed call is not retried. One attempt is made, and its exception, if any, is passed
		/// on through HandleException.
		/// </summary>
		public XmlElement PrevzetiDoAgendy(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Keeping the reply in a local is what lets Close run before the value leaves
					// the method. Returning the call expression directly would skip the explicit
					// Close.
					XmlElement result = ((IGXrgSslService)channel).PrevzetiDoAgendy(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PrevzetiZAgendy(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PrevzetiZAgendy(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// On the success path the channel is closed explicitly and then disposed. On the error
		/// path only Dispose runs.
		/// </summary>
		public XmlElement Odeslani(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).Odeslani(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// Apart from the contract member called, this method is identical to its neighbours in
		/// channel handling and error mapping.
		/// </summary>
		public XmlElement ZalozSpis(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZalozSpis(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement ZalozPisemnost(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The caller builds and reads raw XML. This client does no serialization of
					// its own around the request or reply.
					XmlElement result = ((IGXrgSslService)channel).ZalozPisemnost(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VlozDoSpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VlozDoSpisu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// Since the channel is a local, concurrent calls on one instance do not touch each other's
		/// channel in this code. Any sharing would have to come from the base class.
		/// </summary>
		public XmlElement VyridSpis(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VyridSpis(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement UzavriSpis(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).UzavriSpis(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// Like the others, this forwards one request and returns one reply. Any multi-step
		/// sequence across operations is left to the caller.
		/// </summary>
		public XmlElement NavratDorucenky(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).NavratDorucenky(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PridatHistorii(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PridatHistorii(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// The request element is sent in one call. No splitting or size check is done here,
		/// whatever the element carries.
		/// </summary>
		public XmlElement PridatSoubor(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PridatSoubor(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement NacistSoubor(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).NacistSoubor(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// As with every member here, the public name matches an IGXrgSslService member, so
		/// renaming it alone would break the interface implementation.
		/// </summary>
		public XmlElement ZrusitVyrizeni(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZrusitVyrizeni(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PrehledVlastnostiDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PrehledVlastnostiDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// This operation and its neighbours form separate contract members. Each is forwarded
		/// independently, with no shared setup between them.
		/// </summary>
		public XmlElement ZalozitVlastnostDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZalozitVlastnostDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement SmazatVlastnostDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).SmazatVlastnostDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement NastavitVlastnostDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).NastavitVlastnostDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// An exception thrown by the remote side reaches the caller only as HandleException's
		/// return value, so any mapping of remote faults lives there.
		/// </summary>
		public XmlElement PravniMocSpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PravniMocSpisu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement StornoDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).StornoDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// To add an operation, keep this shape: call the contract member, hold the result, Close,
		/// return, and route every exception through HandleException.
		/// </summary>
		public XmlElement EditPisemnost(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EditPisemnost(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EditSpis(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EditSpis(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VyjmiZeSpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VyjmiZeSpisu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// The result variable is declared inside the using block, so it goes out of scope with the
		/// channel; only the returned reference survives.
		/// </summary>
		public XmlElement ZalozCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZalozCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VyridCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VyridCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement ZrusitVyrizeniCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZrusitVyrizeniCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VlozDoCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VlozDoCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VyjmiZCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VyjmiZCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement StornoCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).StornoCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// PreevidujCj is called by that exact name on the contract. The spelling must stay in step
		/// with the interface member, or the class stops compiling.
		/// </summary>
		public XmlElement PreevidujCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PreevidujCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement DetailCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DetailCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PrehledCj(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PrehledCj(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// No state from this call is kept after returning. A later call to any operation gets its
		/// channel from CreateChannel afresh.
		/// </summary>
		public XmlElement VypravZasilku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VypravZasilku(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement ZalozSpisBezIniciacnihoDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZalozSpisBezIniciacnihoDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement SdruzitZasilky(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).SdruzitZasilky(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// The reply is passed back even if it is null. This method does not test it before
		/// returning.
		/// </summary>
		public XmlElement SmazatSouvisejiciDokument(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).SmazatSouvisejiciDokument(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PridatSouvisejiciDokument(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PridatSouvisejiciDokument(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement ZrusitUzavreniSpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZrusitUzavreniSpisu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// This is forwarded like any other member; the name's mixed parts have no special handling
		/// in this class.
		/// </summary>
		public XmlElement DokumentEsuCjOdes(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DokumentEsuCjOdes(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VyriditDokument(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VyriditDokument(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PriorovatSpis(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PriorovatSpis(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement SmazatSoubor(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).SmazatSoubor(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// If CreateChannel throws, the using block is never entered, so there is no channel to
		/// close, and the exception goes straight to the catch.
		/// </summary>
		public XmlElement PrehledOdeslani(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PrehledOdeslani(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement KopieDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).KopieDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PravniMocDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PravniMocDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PrehledDotcenychSubjektu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PrehledDotcenychSubjektu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PripojitPoznamku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PripojitPoznamku(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// Whatever processing the remote side does with the request, this client only carries the
		/// element across and returns the element that comes back.
		/// </summary>
		public XmlElement KonvertovatDoPdf(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).KonvertovatDoPdf(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement DuplikovatDokument(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DuplikovatDokument(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement DetailBaliku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DetailBaliku(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EditBalik(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EditBalik(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VlozDoBaliku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VlozDoBaliku(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement VyjmiZBaliku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).VyjmiZBaliku(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement DetailElZasilky(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DetailElZasilky(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement UlozitKonvertovanySoubor(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).UlozitKonvertovanySoubor(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement DksData(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).DksData(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// PodepsatSouborDissgn1 and PodepsatSouborDissgn2 are separate contract members. Each
		/// forwards only to its own numbered counterpart on the channel.
		/// </summary>
		public XmlElement PodepsatSouborDissgn1(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PodepsatSouborDissgn1(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement PodepsatSouborDissgn2(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).PodepsatSouborDissgn2(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EditZasilka(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EditZasilka(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement ZrusitPrioraciSpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).ZrusitPrioraciSpisu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement NacistDorucenku(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).NacistDorucenku(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// Like the rest, this member does no local checks before calling the service, so any
		/// verification of the request happens remotely.
		/// </summary>
		public XmlElement KontrolaMetadat(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).KontrolaMetadat(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement KomponentyDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).KomponentyDokumentu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement HledatDokumentKomponenty(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).HledatDokumentKomponenty(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// The Rak-prefixed members share a prefix but get no different treatment here. Each is a
		/// plain one-call relay.
		/// </summary>
		public XmlElement RakZadostKonverze(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).RakZadostKonverze(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement RakZadostZmenaFormatu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).RakZadostZmenaFormatu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement RakDetailZadosti(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).RakDetailZadosti(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// The Epk-prefixed members likewise differ from the rest only in the contract member they
		/// call.
		/// </summary>
		public XmlElement EpkSchvalovaciPredpis(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkSchvalovaciPredpis(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EpkStavPredpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkStavPredpisu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EpkStornoPredpisu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkStornoPredpisu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EpkPrehledZadosti(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkPrehledZadosti(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EpkVyriditZadost(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkVyriditZadost(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EpkDetailZadosti(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkDetailZadosti(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EpkVyriditPodepsat(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkVyriditPodepsat(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		public XmlElement EpkPrehledUkonu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).EpkPrehledUkonu(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WsInfo takes and returns an XmlElement like the other operations, so it follows the same
		/// create, call, close, return order.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					XmlElement result = ((IGXrgSslService)channel).WsInfo(requestXml);
					channel.Close();
					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// With no reply to keep, Close follows the call directly. Success is signalled only by the
		/// absence of an exception.
		/// </summary>
		public void EndSession()
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgSslService)channel).EndSession();
					// Close still runs before the using block disposes the channel, matching the
					// order of the XML operations.
					channel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WakeUp takes no arguments and returns nothing, yet it still uses its own channel and the
		/// same HandleException mapping as every other member.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGXrgSslService)channel).WakeUp();
					channel.Close();
				}
			}
			catch (Exception ex)
			{
				// As everywhere in this class, the thrown object is whatever HandleException
				// returns for the caught exception.
				throw HandleException(ex);
			}
		}
	}
}
