/*
 * Wraps the IGXrgPkrService operations in client methods. Each one creates a new channel with
 * CreateChannel, calls the operation on it, closes it and returns the service's XmlElement reply.
 * Any exception from creating, calling or closing is caught, and the exception returned by
 * HandleException is thrown instead. No channel is kept between calls.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Connected client for service GXrgPkrService operation call.
    /// Každá metoda odpovídá metodě webové služby GXrgPkrService.
    /// </summary>
    public class GXrgPkrServiceClient : GWcfClientBase<IGXrgPkrService>, IGXrgPkrService
    {
        /// <summary>
        /// Forwards requestXml to VlozPodkladyKalkulace on a new channel and returns the reply. If
        /// the call throws, Close is skipped.
        /// </summary>
        public XmlElement VlozPodkladyKalkulace(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPkrService)channel).VlozPodkladyKalkulace(requestXml);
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
        /// Calls PodkladyKalkulaceEnd through its own channel. Nothing in this class links it to an
        /// earlier VlozPodkladyKalkulace call.
        /// </summary>
        public XmlElement PodkladyKalkulaceEnd(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPkrService)channel).PodkladyKalkulaceEnd(requestXml);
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
        /// Forwards the request to WsInfo and returns the reply unchanged.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPkrService)channel).WsInfo(requestXml);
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
        /// Calls EndSession on a fresh channel and returns nothing.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPkrService)channel).EndSession();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// Calls WakeUp without a request element. Failures are rethrown through HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPkrService)channel).WakeUp();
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
