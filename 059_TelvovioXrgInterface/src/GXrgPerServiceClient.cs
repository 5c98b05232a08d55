/*
 * Each IGXrgPerService operation is wrapped in a client method that follows the same steps. The
 * method gets a new channel from the base class's CreateChannel, calls the operation of the same
 * name on it, closes the channel and returns the service's XmlElement reply unchanged. This class
 * keeps no channel or result between calls, so each call stands alone and the class itself imposes
 * no order on them. Any exception raised while creating, calling or closing the channel is caught,
 * and the object returned by HandleException is thrown in its place. EndSession and WakeUp take
 * the same path but return nothing.
 */
using Telvovio.General.WcfInterface;
using System;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Connected client for service GXrgPerService operation call.
    /// Každá metoda odpovídá metodě webové služby GXrgPerService.
    /// </summary>
    public class GXrgPerServiceClient : GWcfClientBase<IGXrgPerService>, IGXrgPerService
    {
        /// <summary>
        /// Passes requestXml to the service's DetailOsoby operation and returns the reply element.
        /// The request is forwarded as given, so this method does not check a null or malformed
        /// element before sending it.
        /// </summary>
        public XmlElement DetailOsoby(XmlElement requestXml)
        {
            // The try also covers channel creation, so a failure at any step (create, call or
            // close) goes through HandleException.
            try
            {
                // A new channel is made for this single call. The as-cast gives null if the
                // created object is not an IClientChannel, and the call on the next line would
                // then throw inside the try.
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // The local is typed as IClientChannel, so it is cast back to the service
                    // contract to reach the operation. This is a runtime cast on the same object.
                    var result = ((IGXrgPerService)channel).DetailOsoby(requestXml);
                    // Close runs only when the call returns normally. If the call throws, Close is
                    // skipped, and only the Dispose at the end of the using block runs before
                    // control reaches the catch.
                    channel.Close();
                    // The reply is held in a local so the channel can be closed before returning.
                    // Without the explicit Close, shutting the channel would be left to Dispose
                    // alone.
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The object returned by HandleException is what gets thrown, so the caller
                // receives that exception rather than ex, unless HandleException hands ex back. If
                // HandleException throws, its own exception propagates instead.
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards requestXml to PracovniPomery on its own channel, with the same create, call,
        /// close and rethrow steps as DetailOsoby.
        /// </summary>
        public XmlElement PracovniPomery(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PracovniPomery(requestXml);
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
        /// Calls NarokDovolene through a new channel and returns its reply once the channel is
        /// closed.
        /// </summary>
        public XmlElement NarokDovolene(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).NarokDovolene(requestXml);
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
        /// Forwards the request to PlanyVzdelavani. A failed call skips Close and is rethrown
        /// through HandleException.
        /// </summary>
        public XmlElement PlanyVzdelavani(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PlanyVzdelavani(requestXml);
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
        /// Calls SeznamVzdelavani on a fresh channel. No channel from an earlier call is reused.
        /// </summary>
        public XmlElement SeznamVzdelavani(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).SeznamVzdelavani(requestXml);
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
        /// Sends requestXml to VyplatniPasky and returns the reply element as the service produced
        /// it.
        /// </summary>
        public XmlElement VyplatniPasky(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).VyplatniPasky(requestXml);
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
        /// Calls NactiVyplatniPasku through a new channel, closing it before the reply is returned.
        /// </summary>
        public XmlElement NactiVyplatniPasku(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).NactiVyplatniPasku(requestXml);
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
        /// Forwards the request to GenerovaniSestavy. The whole exchange runs synchronously inside
        /// the using block.
        /// </summary>
        public XmlElement GenerovaniSestavy(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).GenerovaniSestavy(requestXml);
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
        /// Calls NavazaniReferenta on its own channel. Any failure, including one in Close, leaves
        /// through HandleException.
        /// </summary>
        public XmlElement NavazaniReferenta(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).NavazaniReferenta(requestXml);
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
        /// Forwards requestXml to UdalostiPodrizenych and returns the unchanged reply.
        /// </summary>
        public XmlElement UdalostiPodrizenych(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).UdalostiPodrizenych(requestXml);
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
        /// Calls NajdiNadrizeneho through a fresh channel, using the same steps as DetailOsoby.
        /// </summary>
        public XmlElement NajdiNadrizeneho(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).NajdiNadrizeneho(requestXml);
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
        /// Forwards the request to PrehledIdm. This call and PrehledIdm2 are separate operations,
        /// each with its own channel.
        /// </summary>
        public XmlElement PrehledIdm(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PrehledIdm(requestXml);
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
        /// Calls PrehledAbsenci and returns its reply after the channel is closed.
        /// </summary>
        public XmlElement PrehledAbsenci(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PrehledAbsenci(requestXml);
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
        /// Forwards requestXml to PrehledRoliIdm on a new channel.
        /// </summary>
        public XmlElement PrehledRoliIdm(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PrehledRoliIdm(requestXml);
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
        /// Calls PrehledIdm2. It is independent of PrehledIdm, and neither depends on the other's
        /// channel.
        /// </summary>
        public XmlElement PrehledIdm2(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PrehledIdm2(requestXml);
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
        /// Forwards the request to NactiFotografii and returns whatever element the service sends
        /// back.
        /// </summary>
        public XmlElement NactiFotografii(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).NactiFotografii(requestXml);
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
        /// Calls PimDoklad on a fresh channel, closing it before returning the reply.
        /// </summary>
        public XmlElement PimDoklad(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimDoklad(requestXml);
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
        /// Forwards requestXml to PimJazyk, following the create, call, close and rethrow steps.
        /// </summary>
        public XmlElement PimJazyk(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimJazyk(requestXml);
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
        /// Calls PimOrganizacniJednotka through its own channel.
        /// </summary>
        public XmlElement PimOrganizacniJednotka(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimOrganizacniJednotka(requestXml);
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
        /// Forwards the request to PimOsoby and returns the reply unchanged.
        /// </summary>
        public XmlElement PimOsoby(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimOsoby(requestXml);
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
        /// Calls PimSluzebniPripravaStupen on a new channel. Errors are rethrown via
        /// HandleException.
        /// </summary>
        public XmlElement PimSluzebniPripravaStupen(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimSluzebniPripravaStupen(requestXml);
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
        /// Forwards requestXml to PimStrukturaSluzby and closes the channel before returning.
        /// </summary>
        public XmlElement PimStrukturaSluzby(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimStrukturaSluzby(requestXml);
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
        /// Calls PimTrvalyPobyt through a fresh channel.
        /// </summary>
        public XmlElement PimTrvalyPobyt(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimTrvalyPobyt(requestXml);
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
        /// Forwards the request to PimProverkaOsoby and returns its reply element.
        /// </summary>
        public XmlElement PimProverkaOsoby(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimProverkaOsoby(requestXml);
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
        /// Calls PimKontaktniUdaje on its own channel, using the same steps as DetailOsoby.
        /// </summary>
        public XmlElement PimKontaktniUdaje(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).PimKontaktniUdaje(requestXml);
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
        /// Forwards requestXml to VlozCerpani. Like every method here, it sends the request once
        /// and never retries.
        /// </summary>
        public XmlElement VlozCerpani(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).VlozCerpani(requestXml);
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
        /// Calls WsInfo on a new channel and returns its reply. The other clients wrap an operation
        /// of the same name in the same way.
        /// </summary>
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var result = ((IGXrgPerService)channel).WsInfo(requestXml);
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
        /// Calls EndSession on a fresh channel and returns nothing. Because each method opens its
        /// own channel, this call shares no channel with earlier calls made through this client.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPerService)channel).EndSession();
                    // With no result to keep, the channel is closed as soon as the call returns.
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        /// <summary>
        /// Calls WakeUp on a new channel and returns nothing. It takes no request element.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (var channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgPerService)channel).WakeUp();
                    // Close runs only if WakeUp returned without throwing.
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
