/*
 * Wraps the remote contract IGXrgDovService as a local object using the same pattern as the other
 * service clients: each method gets a fresh channel from the inherited CreateChannel, calls the
 * matching operation, closes the channel and returns the response. Every failure, including one in
 * Close or Dispose, is passed to HandleException and the exception it returns is thrown. No fields
 * are declared, so the methods share no state here.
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
    /// Implements the contract it calls, so it can stand wherever an IGXrgDovService is expected.
    /// </summary>
    public class GXrgDovServiceClient : GWcfClientBase<IGXrgDovService>, IGXrgDovService, IGObject
    {
        #region Implementace rozhrani

        /// <summary>
        /// The call goes through the channel cast to the contract; calling through this would
        /// re-enter this wrapper.
        /// </summary>
        public System.Xml.XmlElement UpravZadost(System.Xml.XmlElement requestXml)
        {
            try {
                // If CreateChannel returns something that is not an IClientChannel, channel is
                // null and the call throws inside the try.
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDovService)channel).UpravZadost(requestXml);
                    // The response is captured before Close so Close runs on success; a Close
                    // failure discards it.
                    channel.Close();
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public System.Xml.XmlElement VytvorZadost(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDovService)channel).VytvorZadost(requestXml);
                    channel.Close();
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public System.Xml.XmlElement PrehledZadosti(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDovService)channel).PrehledZadosti(requestXml);
                    channel.Close();
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public System.Xml.XmlElement MojeZadosti(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDovService)channel).MojeZadosti(requestXml);
                    channel.Close();
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public System.Xml.XmlElement DetailZadosti(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDovService)channel).DetailZadosti(requestXml);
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
        /// Forwards the request unchanged and returns the proxy's element as received, including
        /// null.
        /// </summary>
        public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDovService)channel).WsInfo(requestXml);
                    channel.Close();
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                // HandleException's return value is what the caller sees, not ex itself unless it
                // returns ex.
                throw HandleException(ex);
            }
        }

        #endregion
    }
}
