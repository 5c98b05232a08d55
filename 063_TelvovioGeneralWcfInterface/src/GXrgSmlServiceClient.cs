/*
 * Implements the IGXrgSmlService contract on the client side by sending each call across a new WCF
 * channel. For every call, a channel is taken from the inherited CreateChannel, cast to the
 * service contract, and the same-named operation is invoked with the caller's XmlElement. The
 * channel is then closed and the reply is returned unchanged. This class declares no fields and
 * keeps no channel between calls, so its methods can be called in any order and none needs another
 * called first. Any failure while creating, using or closing the channel goes to the inherited
 * HandleException, and the exception it returns is the one thrown to the caller.
 */
using System;
using System.CodeDom.Compiler;
using System.Net.Security;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
    /// <summary>
    /// Klient pro třídu <see cref="IGXrgSmlService"/>
    /// </summary>
    public class GXrgSmlServiceClient : GWcfClientBase<IGXrgSmlService>, IGXrgSmlService, IGObject
    {
        #region Constructors

        /// <summary>
        /// Declares no setup of its own, so only the base class's parameterless constructor runs.
        /// No channel exists yet; each method creates one.
        /// </summary>
        public GXrgSmlServiceClient()
        {
        }

        #endregion

        #region Public members

        /// <summary>
        /// Sends requestXml to the service's DetailSmlouvy and returns the reply as received. The
        /// pattern here is repeated by every method below: create a channel, call the operation,
        /// close the channel, return the reply, and route any failure through HandleException.
        /// </summary>
        public System.Xml.XmlElement DetailSmlouvy(System.Xml.XmlElement requestXml)
        {
            // The try covers channel creation, the remote call, Close and the implicit Dispose, so
            // a failure at any of these four steps reaches the same catch.
            try
            {
                // The `as` cast yields null if the created channel is not an IClientChannel. In
                // that case the call below throws a NullReferenceException, and the catch handles
                // it like any other failure. The using block guarantees Dispose even when the call
                // throws and Close is skipped.
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // The channel object implements the contract as well as IClientChannel, so it
                    // is cast back to call the operation. The reply is stored before Close so it
                    // is already in hand when the channel is shut down.
                    var ret = ((IGXrgSmlService)client).DetailSmlouvy(requestXml);
                    // Close is reached only after a successful reply and ends the channel
                    // gracefully. The Dispose that follows at the end of the using block then
                    // finds the channel already closed.
                    client.Close();
                    // The return value is evaluated first, then the using block disposes the
                    // channel before control leaves the method.
                    return ret;
                }
            }
            catch (Exception e)
            {
                // Whatever exception HandleException returns is thrown, not necessarily e itself.
                // The stack trace the caller sees therefore starts at this throw unless the
                // returned exception keeps e as its inner exception.
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Same per-call channel pattern for EditaceProtistrany. requestXml is passed through
        /// without any check, so a null element goes to the service as is.
        /// </summary>
        public System.Xml.XmlElement EditaceProtistrany(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // The service's XmlElement reply is returned as received. Nothing in this
                    // class inspects or copies it.
                    var ret = ((IGXrgSmlService)client).EditaceProtistrany(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to EvidenceDokladuR. It is a separate operation from EvidenceDokladu below, and
        /// each has its own channel and its own call.
        /// </summary>
        public System.Xml.XmlElement EvidenceDokladuR(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).EvidenceDokladuR(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to EvidenceDokladu over a channel that exists only for the length of this
        /// method.
        /// </summary>
        public System.Xml.XmlElement EvidenceDokladu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // If the service throws a fault here, Close below is skipped. The channel is
                    // then disposed by the using block before the catch passes the fault to
                    // HandleException.
                    var ret = ((IGXrgSmlService)client).EvidenceDokladu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to EvidenceKompletnihoDokladu. Like the other operations, it opens a fresh
        /// channel, so a failure in an earlier call on this client leaves no broken channel behind
        /// for this one.
        /// </summary>
        public System.Xml.XmlElement EvidenceKompletnihoDokladu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).EvidenceKompletnihoDokladu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to EvidencePolozky and returns the reply unchanged.
        /// </summary>
        public System.Xml.XmlElement EvidencePolozky(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).EvidencePolozky(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to FakturyNavazaneNaSmlouvu. Only one XmlElement goes out and one comes back
        /// per call.
        /// </summary>
        public System.Xml.XmlElement FakturyNavazaneNaSmlouvu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).FakturyNavazaneNaSmlouvu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to PrehledDruhuSouteze on its own channel, closed once the reply has arrived.
        /// </summary>
        public System.Xml.XmlElement PrehledDruhuSouteze(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).PrehledDruhuSouteze(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to PrehledKnih. Because every call creates and closes its own channel, two
        /// calls made one after the other never share a channel.
        /// </summary>
        public System.Xml.XmlElement PrehledKnih(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).PrehledKnih(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to PrehledNavazanychRezervacnichDokladu and returns what the service sends
        /// back.
        /// </summary>
        public System.Xml.XmlElement PrehledNavazanychRezervacnichDokladu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).PrehledNavazanychRezervacnichDokladu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to PrehledTypuDokumentu. Errors from creating, calling or closing the channel
        /// all surface through HandleException.
        /// </summary>
        public System.Xml.XmlElement PrehledTypuDokumentu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).PrehledTypuDokumentu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to PrehledTypuPolozkyVecnehoProfilu using the same channel lifecycle as the
        /// other methods.
        /// </summary>
        public System.Xml.XmlElement PrehledTypuPolozkyVecnehoProfilu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).PrehledTypuPolozkyVecnehoProfilu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to PrehledVlastniku and returns the reply as received.
        /// </summary>
        public System.Xml.XmlElement PrehledVlastniku(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).PrehledVlastniku(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to PrehledVyrizReferentu; the request element is handed over without being
        /// inspected.
        /// </summary>
        public System.Xml.XmlElement PrehledVyrizReferentu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).PrehledVyrizReferentu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to RozpisCRok over a single-use channel.
        /// </summary>
        public System.Xml.XmlElement RozpisCRok(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).RozpisCRok(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to SeznamSmluv and returns the service's XmlElement unchanged.
        /// </summary>
        public System.Xml.XmlElement SeznamSmluv(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).SeznamSmluv(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to SchvaleniDokladu. Nothing is retried, so a failed call reaches the caller
        /// once, through HandleException.
        /// </summary>
        public System.Xml.XmlElement SchvaleniDokladu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).SchvaleniDokladu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to SchvaleniPolozky on a fresh channel that is closed after the reply.
        /// </summary>
        public System.Xml.XmlElement SchvaleniPolozky(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).SchvaleniPolozky(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to StavRozpoctu and returns what the service sends back.
        /// </summary>
        public System.Xml.XmlElement StavRozpoctu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).StavRozpoctu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to StornoDokladu. A failure in Close after a successful reply is also caught,
        /// so in that case the reply is lost and the exception from HandleException is thrown
        /// instead.
        /// </summary>
        public System.Xml.XmlElement StornoDokladu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).StornoDokladu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to StornoPolozky and returns the reply as received.
        /// </summary>
        public System.Xml.XmlElement StornoPolozky(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).StornoPolozky(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to UkonceniDokladu over its own channel.
        /// </summary>
        public System.Xml.XmlElement UkonceniDokladu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).UkonceniDokladu(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to UvolneniPolozky, passing requestXml unchanged.
        /// </summary>
        public System.Xml.XmlElement UvolneniPolozky(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).UvolneniPolozky(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to ZalozeniProtistrany and returns the service's reply.
        /// </summary>
        public System.Xml.XmlElement ZalozeniProtistrany(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).ZalozeniProtistrany(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to ZruseniProtistrany on a single-use channel.
        /// </summary>
        public System.Xml.XmlElement ZruseniProtistrany(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).ZruseniProtistrany(requestXml);
                    client.Close();
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Forwards to WsInfo. It takes a request element like the business operations and follows
        /// exactly the same channel lifecycle.
        /// </summary>
        public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    var ret = ((IGXrgSmlService)client).WsInfo(requestXml);
                    client.Close(); 
                    return ret;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Calls EndSession on a channel opened just for this call, with no payload and no return
        /// value. Success is signalled only by the absence of an exception.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgSmlService)client).EndSession();
                    // Close runs only if EndSession completed without throwing. Otherwise disposal
                    // is left to the using block.
                    client.Close();
                }
            }
            catch (Exception e)
            {
                throw HandleException(e);
            }
        }

        /// <summary>
        /// Calls WakeUp the same way as EndSession: a one-off channel, no payload, and nothing
        /// returned.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (System.ServiceModel.IClientChannel client = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgSmlService)client).WakeUp();
                    client.Close();
                }
            }
            catch (Exception e)
            {
                // As in every other method, the caller receives the exception produced by
                // HandleException rather than the raw channel or service error.
                throw HandleException(e);
            }
        }

        #endregion
    }
}
