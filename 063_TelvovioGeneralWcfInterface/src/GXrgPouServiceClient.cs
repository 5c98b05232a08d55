/*
 * Client proxy for the IGXrgPouService contract with the same per-call shape as the other XRG
 * clients. Each operation creates a channel via the inherited CreateChannel, casts it both to
 * IClientChannel and to the contract, and makes one call. It then closes the channel and returns
 * the response. Any exception is replaced by the one returned from the inherited HandleException.
 * No fields are kept, so nothing is shared between calls.
 */
using Telvovio.General.WcfInterface;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
    /// <summary>Metody klienta pro XRG POU</summary>
    public class GXrgPouServiceClient : GWcfClientBase<IGXrgPouService>, IGXrgPouService, IGObject
    {
        /// <summary>Vrací detail dokladu z poukazu rozpočtového krytí.</summary>
        /// <param name="requestXml"></param>
        /// <returns>Odpověď požadavku.</returns>
        public XmlElement DetailDokladuRozpoctoveKryti(XmlElement requestXml)
        {
            // Channel creation is inside the try, so its failures are converted by HandleException
            // as well.
            try
            {
                // Disposal by using covers the paths where the call throws and Close is never
                // reached.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Close is called explicitly before returning; the response element is handed
                    // back unchanged.
                    XmlElement response = (channel as IGXrgPouService).DetailDokladuRozpoctoveKryti(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací detail poukazu.</summary>
        /// <param name="requestXml"></param>
        /// <returns>Odpověď požadavku.</returns>
        public XmlElement DetailPoukazu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Same pattern; the request XML is forwarded as is, with no validation in this
                    // client.
                    XmlElement response = (channel as IGXrgPouService).DetailPoukazu(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací číselník způsobu úhrady.</summary>
        /// <param name="requestXml"></param>
        /// <returns>Odpověď požadavku.</returns>
        public XmlElement CiselnikZpusobuUhrady(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Opens a channel for this call alone, so concurrent calls on one instance
                    // each use their own channel.
                    XmlElement response = (channel as IGXrgPouService).CiselnikZpusobuUhrady(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam záznam v seznamu.</summary>
        /// <param name="requestXml"></param>
        /// <returns>Odpověď požadavku.</returns>
        public XmlElement EvidencePoukazu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // A fault from the service surfaces as an exception from this call and is
                    // converted by HandleException.
                    XmlElement response = (channel as IGXrgPouService).EvidencePoukazu(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam záznam v seznamu.</summary>
        /// <param name="requestXml"></param>
        /// <returns>Odpověď požadavku.</returns>
        public XmlElement SeznamPoukazu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // An exception thrown by Close is also routed through HandleException, even
                    // when the call itself succeeded.
                    XmlElement response = (channel as IGXrgPouService).SeznamPoukazu(requestXml); channel.Close(); return response;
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
                    // WsInfo returns the service's XML untouched.
                    XmlElement response = (channel as IGXrgPouService).WsInfo(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Uvolňuje případné zamknuté záznamy v dané session.</summary>
        public void EndSession()
        {
            try
            {
                // EndSession is void; the only sign of success is that no exception escapes.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    (channel as IGXrgPouService).EndSession(); channel.Close();
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Udržuje spojovou session aktivní.</summary>
        public void WakeUp()
        {
            try
            {
                // WakeUp opens a new channel just for this call, like every other operation here.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    (channel as IGXrgPouService).WakeUp(); channel.Close();
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }
    }
}
