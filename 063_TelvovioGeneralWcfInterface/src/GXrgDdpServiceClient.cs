/*
 * Wraps the remote contract IGXrgDdpService as an ordinary in-process object. Each XML operation
 * takes one XmlElement request and hands back the XmlElement the service returns, while EndSession
 * and WakeUp return nothing. Every method follows the same path: it asks the inherited
 * CreateChannel for a channel, invokes the matching contract operation on it, closes it and
 * returns the captured response. Any exception from creating, calling, closing or disposing the
 * channel goes to the inherited HandleException, and whatever exception that returns is thrown to
 * the caller. The class declares no fields, and no method here calls another, so on the client
 * side the methods can run in any order.
 */
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.General;
using Telvovio.General.Weblib;
using Telvovio.General.LogForward;
using Telvovio.General.Weblib.Logger;
using System.ServiceModel.Description;

namespace Telvovio.General.WcfInterface
{
    /// <summary>
    /// The class implements the same contract it calls remotely, so callers can hold it wherever an
    /// IGXrgDdpService is expected without knowing a channel is involved. It adds nothing to the
    /// messages; requestXml goes out as given and the response comes back as received.
    /// </summary>
    public class GXrgDdpServiceClient : GWcfClientBase<IGXrgDdpService>, IGXrgDdpService, IGObject
    {
        #region Implementace rozhrani

        /// <summary>
        /// Template for every method below: one fresh channel per call, one contract operation,
        /// Close on success, and a single catch that routes every failure through HandleException.
        /// </summary>
        public System.Xml.XmlElement ZalozeniPripadu(System.Xml.XmlElement requestXml)
        {
            // The try covers the whole channel lifetime, so a failure in CreateChannel, in the
            // remote call, in Close or in the implicit Dispose all land in the same catch.
            try {
                // The as cast yields null when CreateChannel returns something that is not an
                // IClientChannel; using accepts null, but the next line then throws a
                // NullReferenceException, which the catch also hands to HandleException.
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    // The call must go through the channel cast to the contract, not through this,
                    // because this implements the same method and calling it would re-enter this
                    // wrapper instead of sending the request.
                    XmlElement ret = ((IGXrgDdpService)channel).ZalozeniPripadu(requestXml);
                    // The response is held in ret before closing so that Close runs on the success
                    // path; returning the call result directly would skip Close and leave only
                    // Dispose. If Close throws, ret is discarded and the caller sees the handled
                    // exception instead.
                    channel.Close();
                    // The using block still disposes the already closed channel on the way out of
                    // this return.
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                // HandleException must return an Exception for throw to compile; if it returns ex
                // itself, throwing it here restarts that exception's stack trace at this method,
                // and a null return would surface as a NullReferenceException.
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// Same channel-per-call pattern; a channel that faulted in an earlier method is never
        /// reused here, since this call requests its own from CreateChannel.
        /// </summary>
        public System.Xml.XmlElement VytvoreniVs(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).VytvoreniVs(requestXml);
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
        /// The request element is forwarded untouched; this method reads nothing from it, so any
        /// validation happens in the service or in the proxy's serialization.
        /// </summary>
        public System.Xml.XmlElement EvidencePripadu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).EvidencePripadu(requestXml);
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
        /// A null requestXml is not rejected here; it is passed to the proxy as is, and any
        /// resulting exception reaches the caller through HandleException.
        /// </summary>
        public System.Xml.XmlElement EvidencePredpisu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).EvidencePredpisu(requestXml);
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
        /// Whatever element the proxy returns, including null, reaches the caller unchanged;
        /// callers must check the response themselves.
        /// </summary>
        public System.Xml.XmlElement StornoPredpisu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).StornoPredpisu(requestXml);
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
        /// SeznamPlateb, SeznamPlateb88, SeznamPlateb2 and SeznamPlateb288 are four separate
        /// contract operations; this client never chooses between them, so the caller decides which
        /// one is sent.
        /// </summary>
        public System.Xml.XmlElement SeznamPlateb(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPlateb(requestXml);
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
        /// Calls only the 88 operation on the contract; it does not fall back to SeznamPlateb if
        /// this operation fails.
        /// </summary>
        public System.Xml.XmlElement SeznamPlateb88(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPlateb88(requestXml);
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
        /// Independent of SeznamPlateb on the client side: each gets its own channel and neither
        /// passes data to the other.
        /// </summary>
        public System.Xml.XmlElement SeznamPlateb2(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPlateb2(requestXml);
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
        /// Same forwarding as its siblings; an exception here leaves no open channel behind because
        /// the using block disposes it before the catch runs.
        /// </summary>
        public System.Xml.XmlElement SeznamPlateb288(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPlateb288(requestXml);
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
        /// If the remote call throws, Close on the next lines is skipped and only Dispose runs,
        /// before HandleException sees the exception.
        /// </summary>
        public System.Xml.XmlElement ZadaniVratky(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).ZadaniVratky(requestXml);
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
        /// One request, one response, one channel; there is no retry, so a transient failure
        /// reaches the caller on the first attempt.
        /// </summary>
        public System.Xml.XmlElement StornoVratky(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).StornoVratky(requestXml);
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
        /// The response is returned only after Close succeeds, so a caller receiving a value knows
        /// the channel closed normally.
        /// </summary>
        public System.Xml.XmlElement ZapisPoznamky(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).ZapisPoznamky(requestXml);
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
        /// Forwards the request and returns the response as received; no transformation or caching
        /// is done on this side.
        /// </summary>
        public System.Xml.XmlElement SplatkoveSaldo(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SplatkoveSaldo(requestXml);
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
        /// Uses the same cast to IGXrgDdpService as every method, which relies on the object from
        /// CreateChannel implementing both IClientChannel and the contract.
        /// </summary>
        public System.Xml.XmlElement UcetniSaldo(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).UcetniSaldo(requestXml);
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
        /// Read and write operations are wrapped identically; nothing in this client distinguishes
        /// a query from a change.
        /// </summary>
        public System.Xml.XmlElement SeznamTypuPohledavek(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamTypuPohledavek(requestXml);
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
        /// Each invocation opens and closes its own channel, so repeated calls pay the channel
        /// setup cost each time.
        /// </summary>
        public System.Xml.XmlElement SeznamCtvrti(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamCtvrti(requestXml);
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
        /// Exceptions of any type, not only communication errors, are routed to HandleException
        /// from this method.
        /// </summary>
        public System.Xml.XmlElement SeznamRadku(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamRadku(requestXml);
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
        /// Forwarding only; the shape of requestXml and of the returned element is defined by the
        /// service contract, not by this class.
        /// </summary>
        public System.Xml.XmlElement SeznamPripadu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPripadu(requestXml);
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
        /// Same template; if CreateChannel itself throws, the using block never starts and the
        /// catch receives that exception directly.
        /// </summary>
        public System.Xml.XmlElement SeznamPredpisu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPredpisu(requestXml);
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
        /// Returns the proxy's element as is; the caller owns it after return, since this method
        /// keeps no reference.
        /// </summary>
        public System.Xml.XmlElement SaldoEsu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SaldoEsu(requestXml);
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
        /// No state is written to the instance here, so concurrent callers do not share anything
        /// through this method itself.
        /// </summary>
        public System.Xml.XmlElement SeznamVratek(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamVratek(requestXml);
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
        /// Forwards the request to the matching contract operation; the result or the handled
        /// exception is the only outcome.
        /// </summary>
        public System.Xml.XmlElement SeznamPolozekPredpisu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPolozekPredpisu(requestXml);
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
        /// SeznamPlatebOdData and SeznamPlatebOdData88 are distinct operations; this method sends
        /// only the first.
        /// </summary>
        public System.Xml.XmlElement SeznamPlatebOdData(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPlatebOdData(requestXml);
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
        /// Sends only the 88 variant; the caller picks it explicitly.
        /// </summary>
        public System.Xml.XmlElement SeznamPlatebOdData88(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPlatebOdData88(requestXml);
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
        /// A separate operation from EvidencePripadu; this client neither forwards between them nor
        /// shares a channel across them.
        /// </summary>
        public System.Xml.XmlElement EvidencePripadu2(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).EvidencePripadu2(requestXml);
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
        /// Same lifetime rule: channel opened for this request, closed after the response is
        /// captured, disposed on every exit path.
        /// </summary>
        public System.Xml.XmlElement ObnoveniPripadu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).ObnoveniPripadu(requestXml);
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
        /// The request is not logged or inspected here; any diagnostics depend on HandleException
        /// or on the service.
        /// </summary>
        public System.Xml.XmlElement EditaceRadku(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).EditaceRadku(requestXml);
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
        /// Identical wrapper; a failure after the service accepted the request, such as in Close,
        /// still surfaces as an exception, so the caller cannot tell from the exception alone
        /// whether the service processed it.
        /// </summary>
        public System.Xml.XmlElement EvidencePredpisuVratky(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).EvidencePredpisuVratky(requestXml);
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
        /// Forwards the element unchanged and returns what the proxy gives back.
        /// </summary>
        public System.Xml.XmlElement PrehledIdEpz(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).PrehledIdEpz(requestXml);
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
        /// Distinct from StornoPredpisu and StornoPredpisuIdEpz on the contract; the client keeps
        /// them separate and calls only this one.
        /// </summary>
        public System.Xml.XmlElement StornoPredpisuVratky(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).StornoPredpisuVratky(requestXml);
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
        /// Same pattern: fresh channel, single operation, Close before return.
        /// </summary>
        public System.Xml.XmlElement SeznamSaldKDatu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamSaldKDatu(requestXml);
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
        /// Sends only this operation; nothing here maps between the other Storno operations.
        /// </summary>
        public System.Xml.XmlElement StornoPredpisuIdEpz(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).StornoPredpisuIdEpz(requestXml);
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
        /// No pre-checks on requestXml; whatever the proxy cannot serialize fails inside the try
        /// and is passed to HandleException.
        /// </summary>
        public System.Xml.XmlElement EvidenceDobropisu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).EvidenceDobropisu(requestXml);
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
        /// Same forwarding wrapper; the response is returned only if both the call and Close
        /// succeed.
        /// </summary>
        public System.Xml.XmlElement ZapisVsPredpisu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).ZapisVsPredpisu(requestXml);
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
        /// The channel is scoped to this call; no connection survives for the next method.
        /// </summary>
        public System.Xml.XmlElement EditaceUdajuPredpisu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).EditaceUdajuPredpisu(requestXml);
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
        /// Returns the contract operation's result unchanged, including null.
        /// </summary>
        public System.Xml.XmlElement SaldaZaVs(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SaldaZaVs(requestXml);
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
        /// Forwarding only, using the shared channel-per-call pattern.
        /// </summary>
        public System.Xml.XmlElement KategorieUcetnihoPohybu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).KategorieUcetnihoPohybu(requestXml);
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
        /// A failure anywhere in the channel lifetime is rethrown as whatever HandleException
        /// builds from it.
        /// </summary>
        public System.Xml.XmlElement ZruseniPripadu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).ZruseniPripadu(requestXml);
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
        /// Same wrapper; calling this does not affect or close channels used by other methods,
        /// since each has its own.
        /// </summary>
        public System.Xml.XmlElement UkonceniPripadu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).UkonceniPripadu(requestXml);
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
        /// A separate operation from VytvoreniVs; the caller selects which one is sent.
        /// </summary>
        public System.Xml.XmlElement VytvoreniVs2(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).VytvoreniVs2(requestXml);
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
        /// Identical template: create, call, capture, close, return.
        /// </summary>
        public System.Xml.XmlElement StavUhrad(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).StavUhrad(requestXml);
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
        /// Independent of StavUhrad on the client side; each request travels on its own channel.
        /// </summary>
        public System.Xml.XmlElement StavUhradPodrobnosti(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).StavUhradPodrobnosti(requestXml);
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
        /// Forwards the request and returns the proxy's response element.
        /// </summary>
        public System.Xml.XmlElement NapojenePripady(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).NapojenePripady(requestXml);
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
        /// Same pattern; no data from other calls is combined into this request or response.
        /// </summary>
        public System.Xml.XmlElement SeznamPripaduUhradEsu(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).SeznamPripaduUhradEsu(requestXml);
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
        /// Like every XML method here, it takes and returns a raw XmlElement; this wrapper neither
        /// reads nor builds its content.
        /// </summary>
        public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    XmlElement ret = ((IGXrgDdpService)channel).WsInfo(requestXml);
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
        /// Void operation: there is no response to capture, so the method completes normally only
        /// when the call and Close both succeed.
        /// </summary>
        public void EndSession()
        {
            try {
                // EndSession is invoked on a new channel like any other operation; this client
                // keeps no channel for it to end.
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    ((IGXrgDdpService)channel).EndSession();
                    // Close follows the call directly since there is no result to hold; if the
                    // call throws, Close is skipped and Dispose runs instead.
                    channel.Close();
                }
            }
            catch (System.Exception ex)
            {
                throw HandleException(ex);
            }
        }

        /// <summary>
        /// Another void operation with the same lifetime rules as EndSession.
        /// </summary>
        public void WakeUp()
        {
            try {
                using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel) {
                    ((IGXrgDdpService)channel).WakeUp();
                    // Reaching Close means the call returned without an exception; a failure in
                    // Close still reaches the caller through HandleException.
                    channel.Close();
                }
            }
            catch (System.Exception ex)
            {
                // As in the other methods, the exception thrown here is whatever HandleException
                // returns, not necessarily ex.
                throw HandleException(ex);
            }
        }

        #endregion
    }
}
