/*
 * Client proxy for the IGXrgSahService contract. Each operation opens a fresh channel via the
 * inherited CreateChannel, makes a single call and closes the channel. The response is returned
 * unchanged. The using block disposes the channel when the call throws. Every exception is
 * replaced by the one the inherited HandleException returns. No state is kept between calls.
 */
using System.Xml;
using System.ServiceModel;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
    /// <summary>Proxy třída pro XRGSAH soužbu.</summary>
    public class GXrgSahServiceClient : GWcfClientBase<IGXrgSahService>, IGXrgSahService, IGObject
    {
        /// <summary>Vrací informaci o licenci.</summary>
        public XmlElement InfoLicence(XmlElement requestXml)
        {
            // The try wraps channel creation as well, so its failures are converted too.
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Close is reached only when the call returns normally; otherwise using
                    // disposes the channel.
                    XmlElement response = (channel as IGXrgSahService).InfoLicence(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací informaci o databázi.</summary>
        public XmlElement InfoDb(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Same per-call pattern; the request element is forwarded with no checks here.
                    XmlElement response = (channel as IGXrgSahService).InfoDb(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací informaci o aplikaci.</summary>
        public XmlElement VerzeAplikace(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // A service fault comes back as an exception from this call and goes through
                    // HandleException.
                    XmlElement response = (channel as IGXrgSahService).VerzeAplikace(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací informaci o aktivaci.</summary>
        public XmlElement AktivaceAplikace4(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // An exception raised by Close is converted as well, even after a response was
                    // received.
                    XmlElement response = (channel as IGXrgSahService).AktivaceAplikace4(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací informaci o službě.</summary>
        /// <param name="requestXml"></param>
        /// <returns>Odpověď požadavku.</returns>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // WsInfo hands back the service's XML without inspecting it.
                    XmlElement response = (channel as IGXrgSahService).WsInfo(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Uvolňuje případné zamknuté záznamy v dané session.</summary>
        public void EndSession()
        {
            try
            {
                // EndSession is void; success is shown only by no exception escaping.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    (channel as IGXrgSahService).EndSession(); channel.Close();
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Udržuje spojovou session aktivní.</summary>
        public void WakeUp()
        {
            try
            {
                // WakeUp uses a channel created for this call only, like every operation in this
                // class.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    (channel as IGXrgSahService).WakeUp(); channel.Close();
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }
    }
}
