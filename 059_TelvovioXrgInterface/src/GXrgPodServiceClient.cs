/*
 * Wraps the IGXrgPodService operations in client methods. Each one obtains a new channel from
 * CreateChannel, calls the operation, closes the channel and returns the XmlElement reply as
 * received. Exceptions from any of these steps are caught and replaced by the exception
 * HandleException returns. Because no channel is kept, the calls do not depend on one another
 * within this class.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Connected client for service GXrgPodService operation call.
    /// Každá metoda odpovídá metodě webové služby GXrgPodService.
    /// </summary>
    public class GXrgPodServiceClient : GWcfClientBase<IGXrgPodService>, IGXrgPodService
    {
        /// <summary>
        /// Forwards requestXml to DetailElPodani on its own channel and returns the reply after
        /// closing it.
        /// </summary>
        public XmlElement DetailElPodani(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPodService)channel).DetailElPodani(requestXml);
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
        /// Calls ElPodani through a fresh channel. This call is separate from DetailElPodani and
        /// shares no channel with it.
        /// </summary>
        public XmlElement ElPodani(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPodService)channel).ElPodani(requestXml);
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
        /// Forwards the request to WsInfo, using the same steps as DetailElPodani.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPodService)channel).WsInfo(requestXml);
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
                    ((IGXrgPodService)channel).EndSession();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// Calls WakeUp on a new channel. A failure goes through HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPodService)channel).WakeUp();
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
