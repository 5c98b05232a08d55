/*
 * Exposes the IGXrgSslService contract to callers as a client. Each XML member forwards one
 * request element to the remote operation of the same name and returns the element the service
 * replies with. Every member follows the same steps: it gets a new proxy from CreateChannel in the
 * GWcfClientBase base, calls the operation through it, closes the channel and returns the reply.
 * This class keeps no channel between calls, so members need no particular call order. Any
 * exception from creating the channel, calling the operation or closing is passed to
 * HandleException, and the exception that method returns is thrown instead; EndSession and WakeUp
 * work the same way but take no request and return nothing.
 */
namespace Telvovio.Xrg.Interface
{
    using System.Xml;

    using Telvovio.General.WcfInterface;

    /// <summary>
    /// Implements IGXrgSslService itself, so an instance can be handed to code that expects the
    /// service contract. Because the class implements the interface, every member added to
    /// IGXrgSslService needs a matching wrapper here or the project will not compile. The class
    /// declares no fields, so it holds no per-call state of its own.
    /// </summary>
    public class GXrgSslServiceClient : GWcfClientBase<IGXrgSslService>, IGXrgSslService, Telvovio.General.IGObject
    {
        /// <summary>
        /// The model for every wrapper below: it opens a channel, sends requestXml to the Prideleni
        /// operation unchanged, closes the channel and returns the reply. The later members differ
        /// only in which operation they call.
        /// </summary>
        public XmlElement Prideleni(XmlElement requestXml)
        {
            // The try starts before CreateChannel, so a failure while building the channel also
            // goes through HandleException, not just a failure of the remote call.
            try
            {
                // The `as` cast yields null if the created object is not an IClientChannel. The
                // call below would then throw NullReferenceException, which is caught and
                // translated like any other error. The using block disposes the channel when
                // control leaves it, including the case where the call throws and Close is
                // skipped.
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // The cast back to IGXrgSslService is needed because the local variable is
                    // typed as IClientChannel, which has no service operations. requestXml is not
                    // checked here, so a null request goes to the proxy as it is.
                    XmlElement result = ((IGXrgSslService)channel).Prideleni(requestXml);
                    // Close runs before the return, so the channel is shut down in order once the
                    // reply has arrived. If Close throws, the reply already received is discarded
                    // and the catch handles the error.
                    channel.Close();
                    // The reply element is returned exactly as the proxy produced it, with no
                    // checks or copying in this method.
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                // The catch takes System.Exception, so every kind of failure goes this way.
                // Callers see whatever exception HandleException returns, which is not necessarily
                // exc itself.
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to the Predani operation through a channel of its own. Calling it twice opens
        /// two channels and sends two requests, because nothing is cached.
        /// </summary>
        public XmlElement Predani(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // This line must name the same operation as the wrapper. All operations share
                    // the XmlElement-to-XmlElement signature, so a call to the wrong one would
                    // still compile.
                    XmlElement result = ((IGXrgSslService)channel).Predani(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Sends requestXml to PrehledDokumentu and returns its reply; the channel is local to the
        /// call, so concurrent callers of this method never share one inside this class.
        /// </summary>
        public XmlElement PrehledDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrehledDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for PrehledPredanych; it opens, calls, closes and translates errors in the same
        /// order as Prideleni.
        /// </summary>
        public XmlElement PrehledPredanych(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrehledPredanych(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to PrehledPridelenych. A failure at any stage, including Close, reaches the
        /// caller only through the exception returned by HandleException.
        /// </summary>
        public XmlElement PrehledPridelenych(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrehledPridelenych(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to DetailDokumentu with a new channel per call; the reply element is not
        /// inspected before it is returned.
        /// </summary>
        public XmlElement DetailDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DetailDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards requestXml to DetailOdeslani unchanged and returns the reply element the proxy
        /// gives back.
        /// </summary>
        public XmlElement DetailOdeslani(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DetailOdeslani(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for PrevzetiDoAgendy. The operation invoked on the channel must stay paired with
        /// this member's name, as in every wrapper here.
        /// </summary>
        public XmlElement PrevzetiDoAgendy(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrevzetiDoAgendy(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Calls PrevzetiZAgendy through its own channel; nothing from an earlier call, such as
        /// PrevzetiDoAgendy, carries over in this class.
        /// </summary>
        public XmlElement PrevzetiZAgendy(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrevzetiZAgendy(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to Odeslani. A null request is not rejected here; the proxy receives it as it
        /// is.
        /// </summary>
        public XmlElement Odeslani(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).Odeslani(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to ZalozSpis; the channel is disposed when the using block ends, whether the
        /// call succeeds or throws.
        /// </summary>
        public XmlElement ZalozSpis(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZalozSpis(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to ZalozPisemnost with the same create, call, close and return sequence.
        /// </summary>
        public XmlElement ZalozPisemnost(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZalozPisemnost(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for VlozDoSpisu; each invocation is a separate request over a separate channel.
        /// </summary>
        public XmlElement VlozDoSpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VlozDoSpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Sends requestXml to VyridSpis and returns the service's reply element.
        /// </summary>
        public XmlElement VyridSpis(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VyridSpis(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to UzavriSpis. Exceptions from the proxy are not caught separately by type; all
        /// of them go through HandleException.
        /// </summary>
        public XmlElement UzavriSpis(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).UzavriSpis(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to NavratDorucenky over a channel created for this call alone.
        /// </summary>
        public XmlElement NavratDorucenky(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).NavratDorucenky(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to PridatHistorii; the result is available to the caller only after Close has
        /// completed without error.
        /// </summary>
        public XmlElement PridatHistorii(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PridatHistorii(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for PridatSoubor; the request element is forwarded as it is, without being
        /// copied or changed in this class.
        /// </summary>
        public XmlElement PridatSoubor(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PridatSoubor(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Calls NacistSoubor and returns its reply element unchanged.
        /// </summary>
        public XmlElement NacistSoubor(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).NacistSoubor(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to ZrusitVyrizeni with its own channel and the shared error translation.
        /// </summary>
        public XmlElement ZrusitVyrizeni(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZrusitVyrizeni(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to PrehledVlastnostiDokumentu; a repeated call sends a new request rather
        /// than reusing an earlier reply.
        /// </summary>
        public XmlElement PrehledVlastnostiDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrehledVlastnostiDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to ZalozitVlastnostDokumentu following the same steps as Prideleni.
        /// </summary>
        public XmlElement ZalozitVlastnostDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZalozitVlastnostDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for SmazatVlastnostDokumentu; an error while closing is translated the same way
        /// as an error in the call itself.
        /// </summary>
        public XmlElement SmazatVlastnostDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).SmazatVlastnostDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Sends requestXml to NastavitVlastnostDokumentu and returns the reply.
        /// </summary>
        public XmlElement NastavitVlastnostDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).NastavitVlastnostDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to PravniMocSpisu over a new channel, which is closed before the result is
        /// handed back.
        /// </summary>
        public XmlElement PravniMocSpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PravniMocSpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to StornoDokumentu; no state changes in this object whether it succeeds or
        /// fails.
        /// </summary>
        public XmlElement StornoDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).StornoDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to EditPisemnost, passing the request element through unchanged.
        /// </summary>
        public XmlElement EditPisemnost(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EditPisemnost(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for EditSpis with the usual open, call, close and translate steps.
        /// </summary>
        public XmlElement EditSpis(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EditSpis(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Calls VyjmiZeSpisu through a channel local to this call.
        /// </summary>
        public XmlElement VyjmiZeSpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VyjmiZeSpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to ZalozCj; the name on the cast channel must remain ZalozCj to keep this
        /// member bound to its operation.
        /// </summary>
        public XmlElement ZalozCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZalozCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to VyridCj, returning the reply element as received.
        /// </summary>
        public XmlElement VyridCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VyridCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to ZrusitVyrizeniCj; the try covers channel creation as well as the call.
        /// </summary>
        public XmlElement ZrusitVyrizeniCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZrusitVyrizeniCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for VlozDoCj; each call opens and closes its own channel.
        /// </summary>
        public XmlElement VlozDoCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VlozDoCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Sends requestXml to VyjmiZCj and returns the reply.
        /// </summary>
        public XmlElement VyjmiZCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VyjmiZCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to StornoCj. Any exception ends up as whatever HandleException returns.
        /// </summary>
        public XmlElement StornoCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).StornoCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to PreevidujCj, using that name exactly as the contract declares it.
        /// </summary>
        public XmlElement PreevidujCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PreevidujCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to DetailCj over a fresh channel; nothing is cached between calls.
        /// </summary>
        public XmlElement DetailCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DetailCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for PrehledCj with the same sequence as every other XML member.
        /// </summary>
        public XmlElement PrehledCj(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrehledCj(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to VypravZasilku; the request is passed through without validation here.
        /// </summary>
        public XmlElement VypravZasilku(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VypravZasilku(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to ZalozSpisBezIniciacnihoDokumentu, a member separate from ZalozSpis that
        /// invokes its own operation.
        /// </summary>
        public XmlElement ZalozSpisBezIniciacnihoDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZalozSpisBezIniciacnihoDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to SdruzitZasilky and returns the element the service replies with.
        /// </summary>
        public XmlElement SdruzitZasilky(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).SdruzitZasilky(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for SmazatSouvisejiciDokument; the channel is disposed even if the call throws.
        /// </summary>
        public XmlElement SmazatSouvisejiciDokument(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).SmazatSouvisejiciDokument(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Calls PridatSouvisejiciDokument through its own channel.
        /// </summary>
        public XmlElement PridatSouvisejiciDokument(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PridatSouvisejiciDokument(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to ZrusitUzavreniSpisu with the same ordering: call, then Close, then return.
        /// </summary>
        public XmlElement ZrusitUzavreniSpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZrusitUzavreniSpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to DokumentEsuCjOdes, returning the reply without inspection.
        /// </summary>
        public XmlElement DokumentEsuCjOdes(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DokumentEsuCjOdes(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to VyriditDokument over a new channel.
        /// </summary>
        public XmlElement VyriditDokument(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VyriditDokument(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for PriorovatSpis; errors reach the caller only in translated form.
        /// </summary>
        public XmlElement PriorovatSpis(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PriorovatSpis(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Sends requestXml to SmazatSoubor and returns its reply.
        /// </summary>
        public XmlElement SmazatSoubor(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).SmazatSoubor(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to PrehledOdeslani; a second call opens another channel and sends the request
        /// again.
        /// </summary>
        public XmlElement PrehledOdeslani(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrehledOdeslani(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to KopieDokumentu with the shared sequence.
        /// </summary>
        public XmlElement KopieDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).KopieDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to PravniMocDokumentu, a separate operation from PravniMocSpisu despite the
        /// similar name.
        /// </summary>
        public XmlElement PravniMocDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PravniMocDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for PrehledDotcenychSubjektu, which returns the service's reply element.
        /// </summary>
        public XmlElement PrehledDotcenychSubjektu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrehledDotcenychSubjektu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to PripojitPoznamku through a channel created for this call.
        /// </summary>
        public XmlElement PripojitPoznamku(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PripojitPoznamku(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to KonvertovatDoPdf; the request and reply are plain XmlElement values, so
        /// any payload inside them is handled by the service and the caller.
        /// </summary>
        public XmlElement KonvertovatDoPdf(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).KonvertovatDoPdf(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to DuplikovatDokument, passing the request as it is.
        /// </summary>
        public XmlElement DuplikovatDokument(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DuplikovatDokument(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for DetailBaliku with the usual open, call, close and translate steps.
        /// </summary>
        public XmlElement DetailBaliku(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DetailBaliku(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to EditBalik; the channel is closed before the result is returned.
        /// </summary>
        public XmlElement EditBalik(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EditBalik(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Calls VlozDoBaliku over its own channel.
        /// </summary>
        public XmlElement VlozDoBaliku(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VlozDoBaliku(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to VyjmiZBaliku and returns the reply unchanged.
        /// </summary>
        public XmlElement VyjmiZBaliku(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).VyjmiZBaliku(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to DetailElZasilky, sharing the error translation through HandleException.
        /// </summary>
        public XmlElement DetailElZasilky(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DetailElZasilky(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to UlozitKonvertovanySoubor; this class does not link it to an earlier
        /// KonvertovatDoPdf call.
        /// </summary>
        public XmlElement UlozitKonvertovanySoubor(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).UlozitKonvertovanySoubor(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for DksData, sending the request element as it is.
        /// </summary>
        public XmlElement DksData(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).DksData(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to PodepsatSouborDissgn1; that name and PodepsatSouborDissgn2 below each invoke
        /// their own operation.
        /// </summary>
        public XmlElement PodepsatSouborDissgn1(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PodepsatSouborDissgn1(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to PodepsatSouborDissgn2 over a fresh channel.
        /// </summary>
        public XmlElement PodepsatSouborDissgn2(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PodepsatSouborDissgn2(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to EditZasilka and returns the service's reply.
        /// </summary>
        public XmlElement EditZasilka(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EditZasilka(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for ZrusitPrioraciSpisu; this class does not check whether PriorovatSpis was
        /// called before.
        /// </summary>
        public XmlElement ZrusitPrioraciSpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).ZrusitPrioraciSpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to NacistDorucenku through a channel local to the call.
        /// </summary>
        public XmlElement NacistDorucenku(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).NacistDorucenku(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to KontrolaMetadat; the reply is returned without being examined here.
        /// </summary>
        public XmlElement KontrolaMetadat(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).KontrolaMetadat(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to KomponentyDokumentu with the same create, call, close and return steps.
        /// </summary>
        public XmlElement KomponentyDokumentu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).KomponentyDokumentu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for HledatDokumentKomponenty; each call sends its own request.
        /// </summary>
        public XmlElement HledatDokumentKomponenty(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).HledatDokumentKomponenty(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to StornoZasilky; failures are translated by HandleException.
        /// </summary>
        public XmlElement StornoZasilky(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).StornoZasilky(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to PrevzitIrpZeSpisu over a new channel.
        /// </summary>
        public XmlElement PrevzitIrpZeSpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).PrevzitIrpZeSpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to IrpNastavit, passing requestXml through unchanged.
        /// </summary>
        public XmlElement IrpNastavit(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).IrpNastavit(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for IrpSmazat; nothing in this class orders it after IrpNastavit.
        /// </summary>
        public XmlElement IrpSmazat(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).IrpSmazat(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to IrpPriznakZobrazeniZastupemNastavit and returns its reply element.
        /// </summary>
        public XmlElement IrpPriznakZobrazeniZastupemNastavit(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).IrpPriznakZobrazeniZastupemNastavit(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to RakZadostKonverze through its own channel.
        /// </summary>
        public XmlElement RakZadostKonverze(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).RakZadostKonverze(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to RakZadostZmenaFormatu with the shared sequence.
        /// </summary>
        public XmlElement RakZadostZmenaFormatu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).RakZadostZmenaFormatu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for RakDetailZadosti, returning the reply as the proxy produced it.
        /// </summary>
        public XmlElement RakDetailZadosti(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).RakDetailZadosti(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to EpkSchvalovaciPredpis; the channel is closed before the return.
        /// </summary>
        public XmlElement EpkSchvalovaciPredpis(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkSchvalovaciPredpis(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to EpkStavPredpisu over a fresh channel.
        /// </summary>
        public XmlElement EpkStavPredpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkStavPredpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to EpkStornoPredpisu; errors reach the caller through HandleException.
        /// </summary>
        public XmlElement EpkStornoPredpisu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkStornoPredpisu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for EpkPrehledZadosti, sending the request unchanged.
        /// </summary>
        public XmlElement EpkPrehledZadosti(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkPrehledZadosti(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to EpkVyriditZadost through a channel local to this call.
        /// </summary>
        public XmlElement EpkVyriditZadost(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkVyriditZadost(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Proxy call to EpkDetailZadosti, returning the service's reply.
        /// </summary>
        public XmlElement EpkDetailZadosti(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkDetailZadosti(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to EpkVyriditPodepsat, a separate operation from EpkVyriditZadost.
        /// </summary>
        public XmlElement EpkVyriditPodepsat(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkVyriditPodepsat(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Wrapper for EpkPrehledUkonu with the usual steps.
        /// </summary>
        public XmlElement EpkPrehledUkonu(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).EpkPrehledUkonu(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Forwards to WsInfo. Like every other member, it needs no earlier call before it.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    XmlElement result = ((IGXrgSslService)channel).WsInfo(requestXml);
                    channel.Close();
                    return result;
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Calls the remote EndSession with no argument and returns nothing, so the only sign of
        /// failure is an exception. It uses a channel of its own, like every other member.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgSslService)channel).EndSession();
                    // Close follows the one-way-looking call as in the XML members; an error in
                    // Close still reaches the catch.
                    channel.Close();
                }
            }
            catch (System.Exception exc)
            {
                // The same translation as elsewhere: callers see the exception HandleException
                // returns.
                throw this.HandleException(exc);
            }
        }

        /// <summary>
        /// Calls the remote WakeUp with no request and no result. A new channel is opened and
        /// closed just for this call, so a failure to connect shows up here as a translated
        /// exception.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (var channel = this.CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgSslService)channel).WakeUp();
                    // Closing here rather than leaving it to Dispose means an error while closing
                    // is caught and translated inside the try.
                    channel.Close();
                }
            }
            catch (System.Exception exc)
            {
                throw this.HandleException(exc);
            }
        }
    }
}
