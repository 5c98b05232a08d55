/*
 * Wraps each operation of the IGXrgGinService contract in a client-side call: it creates a new
 * channel from the inherited CreateChannel, invokes the same operation on that channel, closes the
 * channel and hands back the reply element. Every method has the same shape. The channel is cast
 * to IClientChannel for lifetime control and back to IGXrgGinService for the call, and the reply
 * is kept in a local while Close runs. The using block disposes the channel on every path. The
 * class declares no fields, so its calls share no state here and need no particular order. Any
 * exception, whether from channel creation, the call or Close, is passed to the inherited
 * HandleException, and whatever that returns is thrown.
 */
using Telvovio.General;
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Implements the contract itself as well as deriving from the generic base, so code written
    /// against IGXrgGinService can take this client directly. Each member is a one-channel-per-call
    /// proxy for the contract member of the same name.
    /// </summary>
    public class GXrgGinServiceClient : GWcfClientBase<IGXrgGinService>, IGXrgGinService
    {
        /// <summary>
        /// Serves as the template for every method below: one fresh channel per call, the request
        /// forwarded unchanged and the reply returned as received. For example, two consecutive
        /// DetailEsu calls create, use and close two separate channels.
        /// </summary>
        public XmlElement DetailEsu(XmlElement requestXml)
        {
            // The try also covers CreateChannel and Close, so failures while setting up or
            // shutting down the channel reach HandleException just like faults from the operation
            // itself.
            try
            {
                // The as-cast gives null when the created object does not implement
                // IClientChannel; the call below would then throw NullReferenceException, which is
                // caught below. The using block disposes the channel on every exit path, including
                // an exception from the call.
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // Casting back to the contract is what routes the call to the service; if the
                    // channel does not implement IGXrgGinService, an InvalidCastException is
                    // raised and caught. The call returns only once the reply element is
                    // available.
                    XmlElement result = ((IGXrgGinService)autoClient).DetailEsu(requestXml);
                    // Closing explicitly inside the try lets a close failure go through
                    // HandleException. If the call above threw, this line is skipped and only the
                    // using block's Dispose runs.
                    autoClient.Close();
                    // The reply was stored in a local so Close can run between receiving it and
                    // handing it back. Returning from inside using still triggers Dispose on the
                    // already closed channel.
                    return result;
                }
            }
            catch (Exception ex)
            {
                // HandleException returns the exception to throw rather than throwing it, so the
                // type and details the caller sees are whatever that inherited method produces
                // from ex.
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// EditEsu passes requestXml through untouched; this class neither validates nor copies it,
        /// so a null or malformed element is only noticed, if at all, by the channel or the
        /// service.
        /// </summary>
        public XmlElement EditEsu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).EditEsu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// NajdiEsuIco and NajdiEsu each use their own channel. Calling one after the other opens
        /// and closes two channels, so nothing set on the first channel is seen by the second.
        /// </summary>
        public XmlElement NajdiEsuIco(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).NajdiEsuIco(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// NajdiEsu returns the service reply as it arrives, including null if that is what the
        /// call yields; callers must handle a null element themselves.
        /// </summary>
        public XmlElement NajdiEsu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).NajdiEsu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// EditBucetEsu makes exactly one attempt with no retry, so a transient fault reaches the
        /// caller after passing through HandleException.
        /// </summary>
        public XmlElement EditBucetEsu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).EditBucetEsu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In DetailBucetEsu, as in every method here, the method name and the inner call name must
        /// match. When copying this block for a new operation, changing only one of them would
        /// invoke a different contract member.
        /// </summary>
        public XmlElement DetailBucetEsu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DetailBucetEsu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// VytvorBucetEsu blocks the calling thread for the whole round trip, since the contract
        /// call returns the XmlElement synchronously. No timeout or cancellation is handled in this
        /// method.
        /// </summary>
        public XmlElement VytvorBucetEsu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).VytvorBucetEsu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledOrgJednotek shares no channel object with other calls of this client, because the
        /// channel is created and disposed within the method.
        /// </summary>
        public XmlElement PrehledOrgJednotek(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledOrgJednotek(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledDeniku, an exception from Close after a successful call still loses the reply
        /// already received, because the return after Close is never reached.
        /// </summary>
        public XmlElement PrehledDeniku(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledDeniku(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledDorucovacichSluzeb keeps the same order: CreateChannel, call, Close, Dispose.
        /// Close has to stay before the return, since a statement placed after the return would
        /// never run.
        /// </summary>
        public XmlElement PrehledDorucovacichSluzeb(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledDorucovacichSluzeb(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledDruhuZachazeniSeZasilkou needs the contract cast because IClientChannel alone
        /// exposes only channel lifetime members, not the service operations.
        /// </summary>
        public XmlElement PrehledDruhuZachazeniSeZasilkou(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledDruhuZachazeniSeZasilkou(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledDruhuZasilky the catch takes any Exception type, so even errors unrelated to
        /// communication, such as a cast failure, are handed to HandleException.
        /// </summary>
        public XmlElement PrehledDruhuZasilky(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledDruhuZasilky(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledFunkcnichMist caches nothing, so repeated calls with the same request each reach
        /// the service again.
        /// </summary>
        public XmlElement PrehledFunkcnichMist(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledFunkcnichMist(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledKategoriiTypuDokumentu reads nothing from the request here; its contents are left
        /// entirely to the caller and the service.
        /// </summary>
        public XmlElement PrehledKategoriiTypuDokumentu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledKategoriiTypuDokumentu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// When the call in PrehledReferentu throws, Close is never reached, and the using block's
        /// Dispose runs before control enters the catch.
        /// </summary>
        public XmlElement PrehledReferentu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledReferentu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledSpisovychPlanu sets no address or binding, so where requests go is determined
        /// entirely by what CreateChannel builds.
        /// </summary>
        public XmlElement PrehledSpisovychPlanu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledSpisovychPlanu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledSpisovychUzlu does not alter requestXml before sending it, and neither does any
        /// other method in this class.
        /// </summary>
        public XmlElement PrehledSpisovychUzlu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledSpisovychUzlu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledSpisovychZnaku wraps errors from three stages in one handler: channel creation,
        /// the operation, and Close.
        /// </summary>
        public XmlElement PrehledSpisovychZnaku(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledSpisovychZnaku(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledStupnuZverejneni, result is assigned before Close, so a reply is never
        /// returned from a channel whose Close threw.
        /// </summary>
        public XmlElement PrehledStupnuZverejneni(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledStupnuZverejneni(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledTypuAgendy keeps everything in locals, so parallel calls do not share a channel
        /// in this method. Whether CreateChannel tolerates parallel use depends on the base class.
        /// </summary>
        public XmlElement PrehledTypuAgendy(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledTypuAgendy(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledTypuDokumentu returns the reply as a raw XmlElement rather than a typed object,
        /// so callers parse it themselves.
        /// </summary>
        public XmlElement PrehledTypuDokumentu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledTypuDokumentu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledTypuOrganizace, a reply of unexpected shape is not detected here; it is
        /// returned as is.
        /// </summary>
        public XmlElement PrehledTypuOrganizace(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledTypuOrganizace(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledTypuVyrizeni costs one channel setup and teardown per call; ten lookups mean ten
        /// CreateChannel calls and ten Close calls.
        /// </summary>
        public XmlElement PrehledTypuVyrizeni(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledTypuVyrizeni(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledZpusobuDoruceni, the original exception reaches HandleException as its
        /// argument, so whether its inner details survive depends on that method.
        /// </summary>
        public XmlElement PrehledZpusobuDoruceni(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledZpusobuDoruceni(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledZpusobuVyrizeni, the channel variable is typed as IClientChannel, which is
        /// IDisposable, so the using statement can dispose it.
        /// </summary>
        public XmlElement PrehledZpusobuVyrizeni(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledZpusobuVyrizeni(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// DotcenySubjekt does not follow the Prehled and Detail naming, but it runs exactly the
        /// same call sequence: one request element in, one reply element out.
        /// </summary>
        public XmlElement DotcenySubjekt(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DotcenySubjekt(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// After PrehledPsc returns, the channel it used is closed and disposed, so nothing about
        /// the reply may depend on that channel staying open.
        /// </summary>
        public XmlElement PrehledPsc(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledPsc(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// Callers of PrehledStatu get either a reply element or the exception from
        /// HandleException; no error value is returned in place of a reply.
        /// </summary>
        public XmlElement PrehledStatu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledStatu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledOperUmisteni the try wraps the using block, so Dispose completes before
        /// HandleException is called.
        /// </summary>
        public XmlElement PrehledOperUmisteni(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledOperUmisteni(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// NajdiDatabox forwards the request unchanged; any parameters travel only inside the XML
        /// the caller builds.
        /// </summary>
        public XmlElement NajdiDatabox(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).NajdiDatabox(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// IsirSeznamRizeni uses the same per-call channel, so a slow reply holds that one channel
        /// open until the call completes.
        /// </summary>
        public XmlElement IsirSeznamRizeni(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).IsirSeznamRizeni(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// DetailReferenta keeps no lookup state shared with the Prehled methods, so relating their
        /// results is left to the caller.
        /// </summary>
        public XmlElement DetailReferenta(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DetailReferenta(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// In DetailFunkcnihoMista, result is a local inside the using block; the value leaves only
        /// through the return, never through a field.
        /// </summary>
        public XmlElement DetailFunkcnihoMista(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DetailFunkcnihoMista(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// Every catch here defers to HandleException, so error behaviour for all operations
        /// changes in that inherited method rather than in these blocks.
        /// </summary>
        public XmlElement DetailOrj(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DetailOrj(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// DetailSpisovehoUzlu checks no argument before CreateChannel, so a channel is created
        /// even when requestXml is null.
        /// </summary>
        public XmlElement DetailSpisovehoUzlu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DetailSpisovehoUzlu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// DetailKonfiguracniSkupiny sends one element per call; each further request needs a
        /// further call and a further channel.
        /// </summary>
        public XmlElement DetailKonfiguracniSkupiny(XmlElement requestXml)
        {           
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DetailKonfiguracniSkupiny(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledKonfiguracnichSkupin returns a null reply and an empty reply element unchanged,
        /// so callers must tell the two apart.
        /// </summary>
        public XmlElement PrehledKonfiguracnichSkupin(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledKonfiguracnichSkupin(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledZastupu, any exception thrown inside the using block, including one from
        /// Dispose, is caught by the enclosing catch.
        /// </summary>
        public XmlElement PrehledZastupu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledZastupu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledDnuVRoce passes the request as given, so whatever the service needs to select its
        /// result must already be in requestXml.
        /// </summary>
        public XmlElement PrehledDnuVRoce(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledDnuVRoce(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledBudov and the listing methods after it differ only in the operation invoked;
        /// their channel handling is identical.
        /// </summary>
        public XmlElement PrehledBudov(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledBudov(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledSegmentuBudov calls the member on the channel, not this class's own member of the
        /// same name, so there is no recursion even though both implement the contract.
        /// </summary>
        public XmlElement PrehledSegmentuBudov(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledSegmentuBudov(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledMistnosti the using variable is read-only, so the channel cannot be replaced
        /// mid-call; each call gets exactly one channel.
        /// </summary>
        public XmlElement PrehledMistnosti(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledMistnosti(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledMernychJednotek does no post-processing; the caller gets the element exactly as
        /// the channel call produced it.
        /// </summary>
        public XmlElement PrehledMernychJednotek(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledMernychJednotek(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// OvereniVRob sends one request and returns one reply; an exception is the only failure
        /// signal this method itself produces.
        /// </summary>
        public XmlElement OvereniVRob(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).OvereniVRob(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In OvereniEsuVUpvs, Close precedes the return, so a normal return means both the call
        /// and the close completed without an exception.
        /// </summary>
        public XmlElement OvereniEsuVUpvs(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).OvereniEsuVUpvs(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// ZalozEsuDleAifo makes a single attempt; a caller that retries after an exception sends
        /// the whole request again on a new channel.
        /// </summary>
        public XmlElement ZalozEsuDleAifo(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).ZalozEsuDleAifo(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledKategoriiZmenDok passes the caller's own requestXml reference to the inner call,
        /// not a copy made here.
        /// </summary>
        public XmlElement PrehledKategoriiZmenDok(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledKategoriiZmenDok(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In DetailZmenuProv, the local result holds the reply only for the span between the call
        /// and Close.
        /// </summary>
        public XmlElement DetailZmenuProv(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).DetailZmenuProv(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// PrehledZastupcuEsu never swallows an error, since the catch always ends in a throw.
        /// </summary>
        public XmlElement PrehledZastupcuEsu(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledZastupcuEsu(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// In PrehledPostovnichSluzeb the try spans the whole body, so no path leaves without
        /// either returning the reply or throwing.
        /// </summary>
        public XmlElement PrehledPostovnichSluzeb(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).PrehledPostovnichSluzeb(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// GenerujVstupenku is the only method with a reply that takes no request; the channel
        /// sequence is otherwise unchanged, and each call yields whatever element the service
        /// returns for it.
        /// </summary>
        public XmlElement GenerujVstupenku()
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // No argument is sent; whatever input the operation uses is fixed by the
                    // contract.
                    XmlElement result = ((IGXrgGinService)autoClient).GenerujVstupenku();
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// SledovatZmenyVRob returns after a single reply, and the channel is closed right after,
        /// so no later messages can arrive on it.
        /// </summary>
        public XmlElement SledovatZmenyVRob(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).SledovatZmenyVRob(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// EditEsuAktivita is a separate contract operation from EditEsu; the two are neither
        /// combined nor ordered here, so a caller needing both calls them in turn.
        /// </summary>
        public XmlElement EditEsuAktivita(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).EditEsuAktivita(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// WsInfo gets no special handling, so its failures take the same HandleException path as
        /// every other operation.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgGinService)autoClient).WsInfo(requestXml);
                    autoClient.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// EndSession has no reply, so success means only that the call and Close raised no
        /// exception. It opens a fresh channel like every other method, and this class keeps no
        /// session field, so any session it ends exists outside this class.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgGinService)autoClient).EndSession();
                    // Close still runs after a void call so the channel is shut inside the try,
                    // keeping the same close-before-dispose order as the methods with replies.
                    autoClient.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// WakeUp likewise returns nothing; a caller learns of failure only through the exception
        /// thrown from HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (System.ServiceModel.IClientChannel autoClient = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgGinService)autoClient).WakeUp();
                    autoClient.Close();
                }
            }
            catch (Exception ex)
            {
                // As elsewhere, the caught exception is replaced by whatever HandleException
                // returns.
                throw HandleException(ex);
            }
        }
    }
}
