/*
 * Wraps three remote service contracts, IGXrgFibService, IGXrgFucService and IGXrgGduService, in
 * client classes that implement each contract by forwarding it through the shared GWcfClientBase
 * base. Every operation takes one path: create a new channel, call the same operation on it with
 * the caller's XmlElement, close the channel, and hand back the reply element (EndSession and
 * WakeUp return nothing). These classes keep no channel or other state between calls, so calls may
 * come in any order. Any exception raised while creating, using or closing a channel goes to the
 * base class's HandleException, and whatever that returns is thrown.
 */
using System;
using System.Xml;
using System.ServiceModel;

using Newtonsoft.Json;

using Telvovio.General;
using Telvovio.General.WcfInterface;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Client for IGXrgFibService that implements the contract itself, so callers can hold it
    /// wherever the interface is expected; each member becomes one call on its own channel.
    /// </summary>
    public class GXrgFibServiceClient : GWcfClientBase<IGXrgFibService>, IGXrgFibService
    {
        #region Přímý přístup k metodám služby

        /// <summary>
        /// Sets the shape that every member below repeats: CreateChannel supplies a new channel for
        /// this call only, the request goes out as given, and the service's XmlElement reply is
        /// returned without being read or changed here.
        /// </summary>
        public System.Xml.XmlElement SmlSeznamSmluv(System.Xml.XmlElement requestXml)
        {
            try
            {
                // The cast to IClientChannel gives access to Close and, through the using block,
                // to Dispose. The same object is then cast to the contract, so whatever
                // CreateChannel returns must implement both interfaces.
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // The reply is held in a local so the channel can be closed before returning;
                    // if Close then throws, this reply is dropped and the caller gets the
                    // exception raised through HandleException instead.
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).SmlSeznamSmluv(requestXml);
                    // An explicit Close ends the channel in order and lets close errors reach the
                    // catch block; the Dispose from the using block then finds the channel already
                    // closed.
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                // HandleException returns the exception to raise rather than throwing it, so this
                // throw is what leaves the method. The caller sees whatever HandleException made
                // of ex, which need not be ex itself.
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Uses the same per-call channel as SmlSeznamSmluv and forwards to the contract's
        /// SmlDetailSmlouvy; nothing from an earlier call, such as an open channel, is reused.
        /// </summary>
        public System.Xml.XmlElement SmlDetailSmlouvy(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).SmlDetailSmlouvy(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards to KdfSeznamFaktur on a channel of its own; the request element is not checked
        /// here, so a null request is passed to the channel as it is.
        /// </summary>
        public System.Xml.XmlElement KdfSeznamFaktur(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).KdfSeznamFaktur(requestXml);
                    // Closing comes after the reply is received, so a channel that fails to close
                    // turns a finished call into an exception for the caller.
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement KdfDetailFaktury(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).KdfDetailFaktury(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards to KofSeznamFaktur in the same way; the Kdf and Kof members differ only in
        /// which contract operation they reach.
        /// </summary>
        public System.Xml.XmlElement KofSeznamFaktur(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).KofSeznamFaktur(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement KofDetailFaktury(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).KofDetailFaktury(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards to RozDetailZapisu; like every member, it makes no retry, and a failure passes
        /// once through HandleException.
        /// </summary>
        public System.Xml.XmlElement RozDetailZapisu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).RozDetailZapisu(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Each contract declares its own WsInfo, so the channel is cast to IGXrgFibService here to
        /// reach this contract's operation.
        /// </summary>
        public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFibService)channel).WsInfo(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Because no channel is kept between calls, EndSession also travels on a new channel like
        /// every other operation; whatever it ends lies outside anything this class stores.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgFibService)channel).EndSession();
                    // For the void operations Close is the last step, so a failure while closing
                    // still reaches the catch block and is raised even though the operation itself
                    // completed.
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Takes and returns nothing, so the caller learns of a problem only through the exception
        /// raised from HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgFibService)channel).WakeUp();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        #endregion
    }
    /// <summary>
    /// Client for IGXrgFucService, built the same way as GXrgFibServiceClient: each member opens
    /// its own channel from the base class, forwards one call and closes the channel.
    /// </summary>
    public class GXrgFucServiceClient : GWcfClientBase<IGXrgFucService>, IGXrgFucService
    {
        #region Přímý přístup k metodám služby

        /// <summary>
        /// The request element goes to the channel untouched, and the reply comes back as the
        /// service produced it; this class adds no parsing or validation.
        /// </summary>
        public System.Xml.XmlElement UcetniPripad(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).UcetniPripad(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement DetailUcetnihoPripadu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).DetailUcetnihoPripadu(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards UcetniPohyb on a new channel; two calls made one after the other share no
        /// channel, so they are independent as far as this class is concerned.
        /// </summary>
        public System.Xml.XmlElement UcetniPohyb(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).UcetniPohyb(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement DetailUcetnihoPohybu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).DetailUcetnihoPohybu(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards Platba in the same per-call pattern; the request is sent as given.
        /// </summary>
        public System.Xml.XmlElement Platba(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).Platba(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement DetailPlatby(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).DetailPlatby(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards StornoUcetnihoPohybu. As elsewhere, there is no retry here, so a failed call
        /// reaches the caller once, as the exception HandleException returns.
        /// </summary>
        public System.Xml.XmlElement StornoUcetnihoPohybu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).StornoUcetnihoPohybu(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards UlozeniZapisu; the reply is returned only after the channel has closed without
        /// error.
        /// </summary>
        public System.Xml.XmlElement UlozeniZapisu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).UlozeniZapisu(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Casts to IGXrgFucService so that this contract's own WsInfo is called, not the one
        /// declared by the other contracts.
        /// </summary>
        public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgFucService)channel).WsInfo(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Sent on a new channel, because this class holds no channel that an earlier call could
        /// have left open.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgFucService)channel).EndSession();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Same void pattern as EndSession: the call, then Close, with any failure from either step
        /// raised through HandleException.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgFucService)channel).WakeUp();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        #endregion
    }
    /// <summary>
    /// Client for IGXrgGduService, following the same one-channel-per-call pattern as the two
    /// classes above, with this contract's own set of operations.
    /// </summary>
    public class GXrgGduServiceClient : GWcfClientBase<IGXrgGduService>, IGXrgGduService
    {
        #region Přímý přístup k metodám služby

        /// <summary>
        /// Forwards PridatSip; the XmlElement request is handed to the channel unchanged and the
        /// reply element is returned as received.
        /// </summary>
        public System.Xml.XmlElement PridatSip(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    // The cast to IGXrgGduService relies on the channel from CreateChannel
                    // implementing this class's contract type.
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).PridatSip(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement DetailSip(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).DetailSip(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards StazeniSip in the same way; whatever the reply element holds is passed back
        /// without being read here.
        /// </summary>
        public System.Xml.XmlElement StazeniSip(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).StazeniSip(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement VypujcitZGdu(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).VypujcitZGdu(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards DavkaSip on its own channel; this class keeps nothing from the call, so a later
        /// StavDavkySip call must carry in its own request whatever it needs.
        /// </summary>
        public System.Xml.XmlElement DavkaSip(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).DavkaSip(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards StavDavkySip; each call, repeated or not, opens and closes a new channel.
        /// </summary>
        public System.Xml.XmlElement StavDavkySip(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).StavDavkySip(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        public System.Xml.XmlElement HledatSip(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).HledatSip(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards Ciselnik with the same close-then-return order, so a reply is returned only
        /// after a clean Close.
        /// </summary>
        public System.Xml.XmlElement Ciselnik(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).Ciselnik(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Forwards ImportSpisPlanuNsesss; the request is not checked or changed here before it is
        /// sent.
        /// </summary>
        public System.Xml.XmlElement ImportSpisPlanuNsesss(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).ImportSpisPlanuNsesss(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Casts to IGXrgGduService to reach this contract's WsInfo.
        /// </summary>
        public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    System.Xml.XmlElement res = ((IGXrgGduService)channel).WsInfo(requestXml);
                    channel.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Goes out on a new channel like the other calls; this class holds no session or channel
        /// of its own.
        /// </summary>
        public void EndSession()
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgGduService)channel).EndSession();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        /// <summary>
        /// Returns nothing, so failures in the call or in Close reach the caller only as the
        /// exception HandleException returns.
        /// </summary>
        public void WakeUp()
        {
            try
            {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
                {
                    ((IGXrgGduService)channel).WakeUp();
                    channel.Close();
                }
            }
            catch (Exception ex)
            {
                throw base.HandleException(ex);
            }
        }
        #endregion
    }
}
