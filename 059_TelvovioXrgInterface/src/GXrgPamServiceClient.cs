/*
 * Wraps the two remote IGXrgPamService operations in the same per-call WCF channel pattern as the
 * other Xrg clients: create a channel, call, close, return the reply, and send any exception
 * through HandleException.
 */
using Telvovio.General;
using System.ServiceModel;
using Telvovio.General.WcfInterface;
using System.Xml;
using System;
using System.ServiceModel.Channels;

namespace Telvovio.Xrg.Interface
{
    public class GXrgPamServiceClient : GWcfClientBase<IGXrgPamService>, IGXrgPamService
    {
        #region IGXrgPamService Members

        /// <summary>
        /// The request goes through unchanged; the reply is kept in retVal so Close can run before
        /// it is returned.
        /// </summary>
        public XmlElement ExistenceZamestnance(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgPamService)channel).ExistenceZamestnance(requestXml);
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
        /// Same sequence as ExistenceZamestnance, on a new channel of its own.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = this.CreateChannel() as IClientChannel)
                {
                    var retVal = ((IGXrgPamService)channel).WsInfo(requestXml);
                    channel.Close();
                    return retVal;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        #endregion
    }
}
