/*
 * Calls the remote IGXrgMudService operations over WCF, one new channel per call, forwarding each
 * XmlElement request and returning the service's XmlElement reply untouched. For every operation
 * the flow is CreateChannel from the base class, the call through the channel cast to
 * IGXrgMudService, Close on success, then Dispose when the using block ends. Because each call
 * opens and closes its own channel, EndSession and WakeUp run on a channel of their own rather
 * than on one used by an earlier call. Errors from any step pass through the inherited
 * HandleException, and its returned exception is what the caller receives.
 */
using Telvovio.General;
using System.ServiceModel;
using Telvovio.General.WcfInterface;
using System;
using System.Xml;



namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Implements the interface it forwards to, so callers use it as an IGXrgMudService;
    /// CreateChannel and HandleException come from GWcfClientBase and every method here uses both.
    /// </summary>
    public class GXrgMudServiceClient : GWcfClientBase<IGXrgMudService>, IGXrgMudService
    {
        #region IGXrgMudService Members

        /// <summary>
        /// The request is neither checked nor altered; a null requestXml reaches the channel call
        /// as is.
        /// </summary>
        public XmlElement EvidenceDokladu(XmlElement requestXml)
        {
            // One try spans channel creation, the call and Close, so any of them failing is routed
            // through HandleException.
            try
            {
                // If CreateChannel's result is not an IClientChannel, the 'as' cast gives null and
                // the call below throws NullReferenceException, which the catch handles like any
                // other error. The using disposes the channel on every path out of the block.
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    // The reply is stored before Close so it survives the channel being shut down.
                    var retVal = ((IGXrgMudService)channel).EvidenceDokladu(requestXml);
                    // Runs only after a successful call; if the call throws, the channel is left
                    // to the using's Dispose.
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                // The caller receives the exception HandleException returns rather than
                // necessarily e.
                throw HandleException(e);
            }
        }
        
        /// <summary>
        /// Same per-call channel sequence as EvidenceDokladu; only the invoked operation differs.
        /// </summary>
        public XmlElement PevneOmezeniNs(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).PevneOmezeniNs(requestXml);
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
        /// Same create, call, Close, return steps on a fresh channel.
        /// </summary>
        public XmlElement PrehledMajetkuCeny(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).PrehledMajetkuCeny(requestXml);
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
        /// Identical wrapping; the reply element is returned without checks for null or content.
        /// </summary>
        public XmlElement ZaznamKatalogu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamKatalogu(requestXml);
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
        /// Same pattern; nothing is cached between calls, so each call reaches the service.
        /// </summary>
        public XmlElement ZaznamKodDruh(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamKodDruh(requestXml);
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
        /// Same channel-per-call steps with the request forwarded untouched.
        /// </summary>
        public XmlElement ZaznamKodRegistru(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamKodRegistru(requestXml);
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
        /// Identical wrapping; Close precedes return, so the channel is closed before the caller
        /// sees the reply.
        /// </summary>
        public XmlElement ZaznamKodZpusobuEvidence(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamKodZpusobuEvidence(requestXml);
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
        /// Same sequence; failures are not retried and go straight to HandleException.
        /// </summary>
        public XmlElement ZaznamMatUsk(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamMatUsk(requestXml);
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
        /// Same per-call channel pattern as the other XmlElement operations.
        /// </summary>
        public XmlElement ZaznamMj(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamMj(requestXml);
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
        /// Same steps; the reply is held in retVal until Close has succeeded.
        /// </summary>
        public XmlElement ZaznamNsc(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamNsc(requestXml);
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
        /// Identical wrapping of this operation on its own channel.
        /// </summary>
        public XmlElement ZaznamNscAu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamNscAu(requestXml);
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
        /// Same create, call, Close, return sequence.
        /// </summary>
        public XmlElement ZaznamSkp(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamSkp(requestXml);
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
        /// Same pattern; an exception from Close drops the reply and surfaces through
        /// HandleException.
        /// </summary>
        public XmlElement ZaznamStatusNsn(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamStatusNsn(requestXml);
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
        /// Identical per-call channel wrapping with no extra processing.
        /// </summary>
        public XmlElement ZaznamZivCyklus(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZaznamZivCyklus(requestXml);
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
        /// Same sequence; this client adds no state between this and any other call.
        /// </summary>
        public XmlElement ZmenaOdpisovychUdaju(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZmenaOdpisovychUdaju(requestXml);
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
        /// Same wrapping as ZaznamNscAu, on a separate channel from any earlier call.
        /// </summary>
        public XmlElement ZrusZaznamNscAu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).ZrusZaznamNscAu(requestXml);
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
        /// Same per-call channel pattern; request in, reply out unchanged.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgMudService)channel).WsInfo(requestXml);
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
        /// Void operation: no reply to keep, so Close follows the call directly. It runs on a newly
        /// created channel, not on one left open by earlier calls, since none are kept.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    ((IGXrgMudService)channel).EndSession();
                    // Reached only if EndSession returned without throwing.
                    channel.Close();
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same void pattern as EndSession: a fresh channel, one call, Close, with errors through
        /// HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    ((IGXrgMudService)channel).WakeUp();
                    channel.Close();
                }
            }
            catch (Exception e)
            {
                // Same exception handling as the other operations: HandleException's returned
                // exception is thrown in place of e.
                throw HandleException(e);
            }
        }

        #endregion
    }
}
