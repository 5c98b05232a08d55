/*
 * Wraps the IGXrgPouService operations in client methods. Each one asks CreateChannel for a new
 * channel, calls the operation of the same name on it, closes the channel and returns the
 * XmlElement reply unchanged. An exception from creating, calling or closing is caught, and the
 * exception returned by HandleException is thrown in its place. Because each call has its own
 * channel, the methods keep no shared state in this class.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Connected client for service GXrgPouService operation call.
    /// Každá metoda odpovídá metodě webové služby GXrgPouService.
    /// </summary>
    public class GXrgPouServiceClient : GWcfClientBase<IGXrgPouService>, IGXrgPouService
    {
        /// <summary>
        /// Forwards requestXml to DetailDokladuRozpoctoveKryti on its own channel and returns the
        /// reply once the channel is closed.
        /// </summary>
        public XmlElement DetailDokladuRozpoctoveKryti(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPouService)channel).DetailDokladuRozpoctoveKryti(requestXml);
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
        /// Calls DetailPoukazu through a fresh channel, using the same steps as
        /// DetailDokladuRozpoctoveKryti.
        /// </summary>
        public XmlElement DetailPoukazu(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPouService)channel).DetailPoukazu(requestXml);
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
        /// Forwards the request to CiselnikZpusobuUhrady and returns the reply element as the
        /// service sent it.
        /// </summary>
        public XmlElement CiselnikZpusobuUhrady(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPouService)channel).CiselnikZpusobuUhrady(requestXml);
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
        /// Calls EvidencePoukazu on a new channel. If the call fails, Close is skipped and the
        /// error goes through HandleException.
        /// </summary>
        public XmlElement EvidencePoukazu(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPouService)channel).EvidencePoukazu(requestXml);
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
        /// Forwards requestXml to SeznamPoukazu and returns its reply after closing the channel.
        /// </summary>
        public XmlElement SeznamPoukazu(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPouService)channel).SeznamPoukazu(requestXml);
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
        /// Calls WsInfo through its own channel and returns the reply unchanged.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPouService)channel).WsInfo(requestXml);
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
        /// Calls EndSession and returns nothing. The channel is closed only after a successful
        /// call.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPouService)channel).EndSession();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// Calls WakeUp on a fresh channel without a request element. Failures are rethrown via
        /// HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPouService)channel).WakeUp();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
    }
}
