/*
 * Calls the remote IGXrgMsmService operations over WCF for a caller that holds this object as that
 * interface. Each operation opens a new channel from the inherited CreateChannel, passes the
 * XmlElement request on unchanged, keeps the reply, closes the channel and hands the reply back.
 * No channel outlives a single call, so operations here share nothing beyond what the base class
 * holds. Any exception raised while creating, using or closing the channel goes through the
 * inherited HandleException, and the exception that returns is the one thrown to the caller.
 */
using Telvovio.General;
using System.ServiceModel;
using Telvovio.General.WcfInterface;
using System.Xml;
using System;


namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Implements the same interface it calls through, so it can stand in wherever an
    /// IGXrgMsmService is expected. The base class supplies CreateChannel and HandleException, and
    /// every method below depends on both.
    /// </summary>
    public class GXrgMsmServiceClient : GWcfClientBase<IGXrgMsmService>, IGXrgMsmService
    {
        #region IGXrgMsmService Members

        /// <summary>
        /// The request is not inspected or checked here; requestXml, null included, goes straight
        /// to the channel call.
        /// </summary>
        public XmlElement DetailOsoby(XmlElement requestXml)
        {
            // The try covers channel creation, the remote call and Close alike, so a failure at
            // any of those stages goes through HandleException.
            try
            {
                // The 'as' cast yields null if the created object is not an IClientChannel; the
                // call below would then fail with a NullReferenceException, which the catch also
                // sends through HandleException. The using block disposes the channel even when
                // the call throws.
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    // The channel is cast back to the service interface to invoke the operation;
                    // the reply is held in retVal so the channel can be closed before it is
                    // returned.
                    var retVal = ((IGXrgMsmService)channel).DetailOsoby(requestXml);
                    // Close runs only on the success path, after the reply has arrived, so the
                    // using's Dispose afterwards finds the channel already closed. If Close
                    // throws, the reply is dropped and the caller gets the exception from
                    // HandleException instead.
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                // Throws whatever exception HandleException returns, so the caller sees that
                // exception, which need not be e itself.
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same per-call channel sequence as DetailOsoby: a new channel, one call, Close, then the
        /// reply element returned unchanged.
        /// </summary>
        public XmlElement FotografieOsoby(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).FotografieOsoby(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Follows the DetailOsoby steps; only the operation invoked on the channel differs.
        /// </summary>
        public XmlElement PrehledOsobBlizkych(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledOsobBlizkych(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Also uses a single-use channel; retVal is captured before Close, so closing does not
        /// affect the returned element.
        /// </summary>
        public XmlElement PrehledPraxe(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledPraxe(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                // As in every method here, a failure in CreateChannel, the call or Close all end
                // up in this one catch.
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same flow; an exception from the call skips Close and leaves only the using's Dispose to
        /// release the channel.
        /// </summary>
        public XmlElement PrehledZarazeni(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledZarazeni(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Identical wrapping; nothing about the request or reply is cached, so each call reaches
        /// the service again.
        /// </summary>
        public XmlElement DetailSluzebnihoPomeru(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).DetailSluzebnihoPomeru(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same per-call channel sequence; even back-to-back calls each create their own channel.
        /// </summary>
        public XmlElement PrehledJazykovychZnalosti(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledJazykovychZnalosti(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// The reply element is returned exactly as the channel call produced it, with no check
        /// here for null or content.
        /// </summary>
        public XmlElement PrehledVzdelani(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledVzdelani(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same wrapping as the methods above; failures reach the caller only through
        /// HandleException.
        /// </summary>
        public XmlElement PrehledKurzu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledKurzu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same channel-per-call steps; the request element is forwarded without being copied or
        /// altered here.
        /// </summary>
        public XmlElement PrehledMisi(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledMisi(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Follows the shared pattern: create, call, keep retVal, Close, return.
        /// </summary>
        public XmlElement PrehledVyznamenani(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledVyznamenani(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same sequence; Close happens before return, so the channel is closed by the time the
        /// caller receives the reply.
        /// </summary>
        public XmlElement PrehledZapoctu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledZapoctu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Identical wrapping of the DetailZapoctu operation on a fresh channel.
        /// </summary>
        public XmlElement DetailZapoctu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).DetailZapoctu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same per-call channel pattern; the request and reply types match every other XmlElement
        /// operation here.
        /// </summary>
        public XmlElement DetailPlatovyVymer(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).DetailPlatovyVymer(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same sequence as DetailOsoby; an empty or unmatched request is handled, if at all, on
        /// the service side.
        /// </summary>
        public XmlElement NajdiOsobu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).NajdiOsobu(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Identical channel-per-call wrapping; nothing here depends on the outcome of an earlier
        /// call.
        /// </summary>
        public XmlElement NajdiIsspId(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).NajdiIsspId(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same create, call, Close, return steps on its own channel.
        /// </summary>
        public XmlElement PrehledAktualnichUtvaru(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledAktualnichUtvaru(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same wrapping; exceptions from the call are not retried, they go straight to
        /// HandleException.
        /// </summary>
        public XmlElement PrehledVuOsoby(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledVuOsoby(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Follows the shared per-call channel sequence without extra processing of the reply.
        /// </summary>
        public XmlElement PrehledZmenUdaju(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).PrehledZmenUdaju(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same pattern; the reply is held in retVal until Close has succeeded.
        /// </summary>
        public XmlElement NajdiNadrizeneho(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).NajdiNadrizeneho(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same channel-per-call wrapping as the other XmlElement operations, with the request
        /// passed through untouched.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMsmService)channel).WsInfo(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Void counterpart of the pattern: there is no reply to keep, so Close follows the call
        /// directly, and an exception from either still goes through HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    ((IGXrgMsmService)channel).WakeUp();
                    // Reached only if the WakeUp call returned without throwing.
                    channel.Close();
                }
            }
            catch (Exception e)
            {
                // Same handling as the XmlElement operations: the exception HandleException
                // returns replaces e.
                throw HandleException(e);
            }
        }

        #endregion
    }
}
