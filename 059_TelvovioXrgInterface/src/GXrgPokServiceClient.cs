/*
 * Wraps the IGXrgPokService operations in client methods. Each method opens a new channel with
 * CreateChannel, calls the operation of the same name, closes the channel and returns the
 * service's XmlElement reply unchanged. The request element is passed through without inspection.
 * Any exception from creating, calling or closing is caught, and the exception that
 * HandleException returns is thrown instead, so callers see whatever HandleException produces. No
 * channel or reply outlives a single call, and this class imposes no order on the calls.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Connected client for service GXrgPokService operation call.
    /// Každá metoda odpovídá metodě webové služby GXrgPokService.
    /// </summary>
    public class GXrgPokServiceClient : GWcfClientBase<IGXrgPokService>, IGXrgPokService
    {
        /// <summary>
        /// Forwards requestXml to ZalozeniDokladu on its own channel and returns the reply element
        /// once the channel has been closed.
        /// </summary>
        public XmlElement ZalozeniDokladu(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).ZalozeniDokladu(requestXml);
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
        /// Calls SchvaleniDokladu through a fresh channel. Nothing here ties it to a preceding
        /// ZalozeniDokladu call.
        /// </summary>
        public XmlElement SchvaleniDokladu(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).SchvaleniDokladu(requestXml);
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
        /// Forwards the request to PotvrzeniDokladu. If the call throws, Close is skipped and the
        /// using block's Dispose runs before the catch.
        /// </summary>
        public XmlElement PotvrzeniDokladu(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).PotvrzeniDokladu(requestXml);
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
        /// Calls SeznamKontaci on a new channel and returns the reply as received.
        /// </summary>
        public XmlElement SeznamKontaci(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).SeznamKontaci(requestXml);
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
        /// Forwards requestXml to SaldoPoplatkuPoplatnika, using the same create, call, close and
        /// rethrow steps as ZalozeniDokladu.
        /// </summary>
        public XmlElement SaldoPoplatkuPoplatnika(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).SaldoPoplatkuPoplatnika(requestXml);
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
        /// Calls SaldoPoplatkuVs through its own channel. This is a separate operation from
        /// SaldoPoplatkuPoplatnika.
        /// </summary>
        public XmlElement SaldoPoplatkuVs(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).SaldoPoplatkuVs(requestXml);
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
        /// Forwards the request to TypPohledavkyDleVs and returns its reply element.
        /// </summary>
        public XmlElement TypPohledavkyDleVs(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).TypPohledavkyDleVs(requestXml);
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
        /// Calls WsInfo on a fresh channel and closes it before returning the reply.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPokService)channel).WsInfo(requestXml);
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
        /// Calls EndSession and returns nothing. It uses a new channel, not one left from an
        /// earlier call.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPokService)channel).EndSession();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// Calls WakeUp without a request element, closing the channel only after the call returns
        /// normally.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPokService)channel).WakeUp();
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
