/*
 * Implements the service contract on the client side by forwarding each call to a remote endpoint
 * through a fresh channel from the inherited CreateChannel. Every method follows one shape: create
 * a channel, invoke the operation of the same name on it with the caller's XmlElement, close the
 * channel, and return the response element untouched. No channel, request or response is kept
 * between calls, so the methods can be called in any order and each one stands on its own. Any
 * exception raised while creating, calling or closing the channel goes to the inherited
 * HandleException, and the exception it returns is what the caller sees.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.General;
using Telvovio.General.WcfInterface;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// The class is both a client base for IGXrgSmlService and an implementation of that same
    /// interface, so callers can hold it as an IGXrgSmlService without noticing that each call
    /// crosses the wire. Inside each method the proxy is the channel, not this instance, which
    /// keeps the calls from recursing.
    /// </summary>
    public class GXrgSmlServiceClient : GWcfClientBase<IGXrgSmlService>, IGXrgSmlService, IGObject
    {

        #region IGXrgSmlService interface
        
        /// <summary>
        /// Sends requestXml as given and returns the service's reply element without inspecting it.
        /// No null check is made here, so a null request is handed to the channel as is.
        /// </summary>
        public XmlElement DetailSmlouvy(XmlElement requestXml)
        {
            // The try covers channel creation as well as the call, so a failure to build the
            // channel is routed through HandleException just like a failed call.
            try
            {
                // A new channel is created for each call and released by the using block. The as
                // cast yields null if the created object is not an IClientChannel. The using block
                // accepts null, but the call below would then throw NullReferenceException, which
                // the catch handles like any other error.
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    // The call goes through the channel cast to the contract, which is the remote
                    // proxy. Calling this.DetailSmlouvy here would re-enter this same method
                    // instead.
                    XmlElement retVal = ((IGXrgSmlService)channel).DetailSmlouvy(requestXml);
                    // Close is reached only after a successful call and shuts the channel down
                    // gracefully. If the call throws, this line is skipped, and only the using
                    // block's Dispose runs before the catch sees the exception.
                    channel.Close();
                    // The reply is stored before Close so it can still be returned once the
                    // channel is shut. Returning from inside using still runs Dispose, this time
                    // on a channel that is already closed.
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                // The result of HandleException is thrown here, so the caller receives whatever
                // exception object it returns, which need not be ex itself.
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// Same per-call channel pattern as DetailSmlouvy, differing only in the forwarded
        /// operation. A change to channel handling therefore has to be repeated in every method of
        /// this region.
        /// </summary>
        public XmlElement EditaceProtistrany(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).EditaceProtistrany(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// EvidenceDokladuR and EvidenceDokladu are separate contract operations, each mapped to
        /// its own remote call. The client adds no logic that links the two.
        /// </summary>
        public XmlElement EvidenceDokladuR(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).EvidenceDokladuR(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement EvidenceDokladu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).EvidenceDokladu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// The channel is opened for this single request and closed once the reply arrives, so the
        /// connection is held only for this one round trip.
        /// </summary>
        public XmlElement EvidenceKompletnihoDokladu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).EvidenceKompletnihoDokladu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// Nothing in the client records which calls came before. Any order the service expects
        /// between operations has to be kept by the caller.
        /// </summary>
        public XmlElement EvidencePolozky(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).EvidencePolozky(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// The response element is returned exactly as received, and any parsing of it is left to
        /// the caller.
        /// </summary>
        public XmlElement FakturyNavazaneNaSmlouvu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).FakturyNavazaneNaSmlouvu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement PrehledDruhuSouteze(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).PrehledDruhuSouteze(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement PrehledKnih(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).PrehledKnih(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement PrehledNavazanychRezervacnichDokladu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).PrehledNavazanychRezervacnichDokladu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement PrehledTypuDokumentu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).PrehledTypuDokumentu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement PrehledTypuPolozkyVecnehoProfilu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).PrehledTypuPolozkyVecnehoProfilu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement PrehledVlastniku(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).PrehledVlastniku(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement PrehledVyrizReferentu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).PrehledVyrizReferentu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement RozpisCRok(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).RozpisCRok(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement SeznamSmluv(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).SeznamSmluv(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement SchvaleniDokladu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).SchvaleniDokladu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement SchvaleniPolozky(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).SchvaleniPolozky(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement StavRozpoctu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).StavRozpoctu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement StornoDokladu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).StornoDokladu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement StornoPolozky(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).StornoPolozky(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement UkonceniDokladu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).UkonceniDokladu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement UvolneniPolozky(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).UvolneniPolozky(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement ZalozeniProtistrany(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).ZalozeniProtistrany(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public XmlElement ZruseniProtistrany(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).ZruseniProtistrany(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// WsInfo uses the same request-reply form as the other operations and receives the
        /// caller's element unchanged.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    XmlElement retVal = ((IGXrgSmlService)channel).WsInfo(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// The void operations keep the same channel lifecycle. With no reply to hold, Close
        /// follows the call directly.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    ((IGXrgSmlService)channel).EndSession();
                    // Close runs only when EndSession returned without throwing. A failure skips
                    // it and leaves the channel to the using block's Dispose.
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// WakeUp takes no arguments and returns nothing, so the caller's only sign of failure is
        /// the exception produced through HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    ((IGXrgSmlService)channel).WakeUp();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                // As in every method of this class, the catch always ends in a throw, so no method
                // returns normally after a failure.
                throw HandleException(ex);
            }
        }
        #endregion
    }
}
