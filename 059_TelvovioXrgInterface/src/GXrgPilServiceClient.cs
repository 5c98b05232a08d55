/*
 * Wraps the IGXrgPilService operations in client methods. Each one opens a new channel via
 * CreateChannel, calls the operation, closes the channel and returns the XmlElement reply
 * unchanged. Any failure is rethrown as the exception that HandleException returns.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Connected client for service GXrgPilService operation call.
    /// Každá metoda odpovídá metodě webové služby GXrgPilService.
    /// </summary>
    public class GXrgPilServiceClient : GWcfClientBase<IGXrgPilService>, IGXrgPilService
    {
        /// <summary>
        /// Forwards requestXml to PilPrehledGdpr on its own channel and returns the reply once the
        /// channel is closed.
        /// </summary>
        public XmlElement PilPrehledGdpr(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPilService)channel).PilPrehledGdpr(requestXml);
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
        /// Calls WsInfo through a fresh channel, using the same steps as PilPrehledGdpr.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPilService)channel).WsInfo(requestXml);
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
        /// Calls WakeUp and returns nothing. The channel is closed only if the call succeeds.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPilService)channel).WakeUp();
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
