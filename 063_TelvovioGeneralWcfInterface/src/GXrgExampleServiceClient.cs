/*
 * Wraps IGXrgExampleService with the same channel-per-call pattern: CreateChannel supplies a
 * channel, the matching operation runs on it, Close follows, and any exception goes through
 * HandleException before being thrown.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.General;
//using Telvovio.General.Weblib;
//using Telvovio.General.LogForward;
//using Telvovio.General.Weblib.Logger;
using System.ServiceModel.Description;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
    /// <summary>
    /// Implements the contract it calls remotely, so callers use it like the service itself.
    /// </summary>
    public class GXrgExampleServiceClient : GWcfClientBase<IGXrgExampleService>, IGXrgExampleService, IGObject
    {
        #region Implementace rozhrani

        /// <summary>
        /// The request is forwarded untouched and the proxy's response is returned after Close.
        /// </summary>
        public System.Xml.XmlElement ExampleMethod(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgExampleService)channel).ExampleMethod(requestXml);
                    channel.Close();
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgExampleService)channel).WsInfo(requestXml);
                    channel.Close();
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// Void operation: it completes normally only if both the call and Close succeed.
        /// </summary>
        public void EndSession()
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    ((IGXrgExampleService)channel).EndSession();
                    channel.Close();
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public void WakeUp()
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    ((IGXrgExampleService)channel).WakeUp();
                    // Skipped when the call throws; the using block then only disposes the
                    // channel.
                    channel.Close();
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        #endregion
    }
}
