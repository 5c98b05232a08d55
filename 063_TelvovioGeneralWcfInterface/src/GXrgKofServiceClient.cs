/*
 * Client proxy for the IGXrgKofService contract. Each operation creates a fresh channel through
 * the inherited CreateChannel and forwards the request XML unchanged. It then closes that channel
 * and returns the response element. The using block disposes the channel on every path, including
 * when the call or Close throws. Any exception from creating the channel, making the call or
 * closing is passed to the inherited HandleException, and the exception it returns is thrown
 * instead. The class holds no fields, so no channel or result is shared between calls.
 */
using System.Xml;
using System.ServiceModel;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
    /// <summary>Proxy třída pro XRGKOF soužbu.</summary>
    public class GXrgKofServiceClient : GWcfClientBase<IGXrgKofService>, IGXrgKofService, IGObject
    {
        /// <summary>Vrací detail faktury.</summary>
        public XmlElement DetailFaktury(XmlElement requestXml)
        {
            // The try also covers channel creation, so a failure to build the channel goes through
            // HandleException too.
            try
            {
                // The cast to IClientChannel gives access to Close; the same object is cast to the
                // contract below to make the call.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Close runs only after the call has returned. If the call throws, Close is
                    // skipped and the using block disposes the channel instead.
                    XmlElement response = (channel as IGXrgKofService).DetailFaktury(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam faktur navazaných na smlouvu.</summary>
        public XmlElement FakturyNavazaneNaSmlouvu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Same per-call channel pattern as DetailFaktury; the request element is
                    // passed on as is, with no checks here.
                    XmlElement response = (channel as IGXrgKofService).FakturyNavazaneNaSmlouvu(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam záznam v seznamu.</summary>
        public XmlElement EvidenceFaktury(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Like every operation here, this opens its own channel, so two calls on one
                    // client instance never share a channel.
                    XmlElement response = (channel as IGXrgKofService).EvidenceFaktury(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam záznam v seznamu.</summary>
        public XmlElement EvidenceFaktury2(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // EvidenceFaktury2 is a separate contract operation called the same way; this
                    // client never chooses between it and EvidenceFaktury.
                    XmlElement response = (channel as IGXrgKofService).EvidenceFaktury2(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam záznam v seznamu.</summary>
        public XmlElement EvidenceMymight(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // The response is returned exactly as received; nothing here inspects it for
                    // errors.
                    XmlElement response = (channel as IGXrgKofService).EvidenceMymight(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam záznam v seznamu.</summary>
        public XmlElement EvidenceProjektu(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // A fault returned by the service arrives here as an exception from the call
                    // and is converted by HandleException.
                    XmlElement response = (channel as IGXrgKofService).EvidenceProjektu(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací položku vyúčtování platby.</summary>
        public XmlElement PolozkaVp(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Close is part of the try, so an exception while closing is also routed
                    // through HandleException even though a response was already obtained.
                    XmlElement response = (channel as IGXrgKofService).PolozkaVp(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací řádek likvidace.</summary>
        public XmlElement RadekLikvidace(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Same shape as the other operations: create, call, close, return.
                    XmlElement response = (channel as IGXrgKofService).RadekLikvidace(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam faktur.</summary>
        public XmlElement SeznamFaktur(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Opens a fresh channel for this call alone; a failure anywhere surfaces only
                    // as the exception HandleException returns.
                    XmlElement response = (channel as IGXrgKofService).SeznamFaktur(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Vrací seznam plateb.</summary>
        public XmlElement SeznamPlateb(XmlElement requestXml)
        {
            try
            {
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    // Each call costs one channel creation and one close.
                    XmlElement response = (channel as IGXrgKofService).SeznamPlateb(requestXml); channel.Close(); return response;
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
                    // WsInfo follows the same pattern; the returned XML is passed back without
                    // inspection.
                    XmlElement response = (channel as IGXrgKofService).WsInfo(requestXml); channel.Close(); return response;
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Uvolňuje případné zamknuté záznamy v dané session.</summary>
        public void EndSession()
        {
            // EndSession returns nothing; success is shown only by no exception escaping.
            try
            {
                // Runs on a channel created just for this call, not on one used by earlier
                // operations.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    (channel as IGXrgKofService).EndSession(); channel.Close();
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }

        /// <summary>Udržuje spojovou session aktivní.</summary>
        public void WakeUp()
        {
            try
            {
                // WakeUp, like EndSession, is void and uses a channel created for this call only.
                using (IClientChannel channel = CreateChannel() as IClientChannel)
                {
                    (channel as IGXrgKofService).WakeUp(); channel.Close();
                }
            }
            catch (System.Exception e) { throw HandleException(e); }
        }
    }
}
