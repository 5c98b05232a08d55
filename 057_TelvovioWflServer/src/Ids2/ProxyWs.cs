/*
 * Routes calls to a SOAP proxy service through two clients that share one endpoint URL and one
 * network credential: the web-reference client for hash time stamps, and ProxyWsSoapClient for
 * data-box operations. SetConfig must run before any call, because it sets the URL, login, cookie
 * delegate and IxsLpc that every call relies on. Each data-box method reads the current session
 * cookie from CookieDelegate and sends it with IxsLpc and the mailbox login. It then hands a
 * non-empty returned cookie back to the delegate, so the session carries from one call to the
 * next. Results come back as the service's status plus out values.
 */
using System;
using System.Net;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.Client;
using Telvovio.Ids2.Interface.Common;
using Telvovio.Support.DataMessage;
using HashAlgEnum = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum;
using ProxyWebService = Telvovio.Security.Service.AIBProxyWebReference.ProxyWebService;

namespace Telvovio.Ids2.Server
{
    /// <summary>
    /// Client of the Telvovio (AIB) proxy web service (031 ProxyWebService.asmx): set up once by SetConfig
    /// (service URL, the proxy's login, the data-box sign-in kind, the cookie store and the caller's mailbox),
    /// then calls the proxy's operations.
    /// </summary>
    public class ProxyWs
    {
        /// <summary>
        /// Used only by CreateTimeStampForHash; SetConfig fills its Url and Credentials.
        /// </summary>
        private readonly ProxyWebService m_Ws = new ProxyWebService();
        /// <summary>
        /// Serves every data-box method; SetConfig gives it the same URL and the same credential
        /// object as m_Ws.
        /// </summary>
        private readonly ProxyWsSoapClient m_Isds = new ProxyWsSoapClient();

        /// <summary>
        /// Set by SetConfig; the data-box methods here send their own isdsAuthenticationType
        /// argument instead of reading this.
        /// </summary>
        public IsdsAuthenticatonType IsdsVersion { get; private set; }
        /// <summary>
        /// Called with null to read the stored cookie and with a cookie to store it. When it is
        /// null, no cookie is sent and any returned cookie is dropped.
        /// </summary>
        public IdsCookieDelegate CookieDelegate { get; private set; }
        /// <summary>
        /// Sent as the ixslpc argument of every data-box call.
        /// </summary>
        public string IxsLpc { get; private set; }

        /// <summary>
        /// May be called again: each call overwrites URL, authentication kind, delegate and IxsLpc,
        /// but the credentials change only when a user is given.
        /// </summary>
        public void SetConfig(string url, string user, string password, IsdsAuthenticatonType isdsVersion, IdsCookieDelegate cookieDelegate, string ixsLpc)
        {
            m_Ws.Url = url;
            m_Isds.Url = url;
            // With a null or blank user, the clients keep whatever credentials they already had,
            // which is none on a fresh instance.
            if (!string.IsNullOrWhiteSpace(user))
            {
                // A "domain\user" login is split as GTSbyAIB does.
                string[] parts = user.Split('\\');
                m_Ws.Credentials = parts.Length == 2 ? new NetworkCredential(parts[1], password ?? "", parts[0]) : new NetworkCredential(user, password ?? "");
                // Both clients hold the same NetworkCredential object, so both sign in to the
                // proxy as one account.
                m_Isds.Credentials = m_Ws.Credentials;
            }
            IsdsVersion = isdsVersion;
            CookieDelegate = cookieDelegate;
            IxsLpc = ixsLpc;
        }

        /// <summary>
        /// A time stamp of the hash from the time-stamp authority at wsUrl, asked by the proxy (signed in by
        /// name and password, or by the certificate certificateHash from the proxy's store).
        /// </summary>
        public byte[] CreateTimeStampForHash(string userName, string password, string certificateHash, string wsUrl, byte[] hash, GHashAlgEnum hashAlg, out int serverResult, out int failureInfo)
        {
            HashAlgEnum alg;
            // Maps by member name, not by number, and case-sensitively: a name the proxy's enum
            // lacks falls back to Unknown instead of throwing. An undefined GHashAlgEnum value
            // prints as digits, which TryParse accepts as that number.
            if (!Enum.TryParse(hashAlg.ToString(), out alg))
            {
                alg = HashAlgEnum.Unknown;
            }
            // The service takes wsUrl before certificateHash, the reverse of this method's
            // parameter order; every data-box call below swaps them the same way.
            return m_Ws.CreateTimeStampForHash(userName, password, wsUrl, certificateHash, hash, alg, out serverResult, out failureInfo);
        }

        #region Data-box operations (the mailbox's login goes with each call; the ISDS session cookie through CookieDelegate)

        public tStatus GetListOfSentMessages(string userName, string password, string certificateHash, string wsUrl, DateTime dmFromTime, DateTime dmToTime, string dmSenderOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, IsdsAuthenticatonType isdsAuthenticationType, out tRecordsArray dmRecords)
        {
            // Read before every call so that the request carries the latest session the delegate
            // holds.
            string cookie = ReadCookie();
            tStatus status = m_Isds.GetListOfSentMessages(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmFromTime, dmToTime, dmSenderOrgUnit, dmStatusFilter, dmOffset, dmLimit, IxsLpc, ref cookie, out tRecord[] records);
            // Runs only if the call returned; when the SOAP call throws, the stored cookie stays
            // as it was.
            KeepCookie(cookie);
            // The returned array, null included, is wrapped as is; dmOffset and dmLimit were
            // passed through unchanged for paging.
            dmRecords = new tRecordsArray { dmRecord = records };
            return status;
        }

        public tStatus GetListOfReceivedMessages(string userName, string password, string certificateHash, string wsUrl, DateTime dmFromTime, DateTime dmToTime, string dmRecipientOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, IsdsAuthenticatonType isdsAuthenticationType, out tRecordsArray dmRecords)
        {
            string cookie = ReadCookie();
            // Same flow as GetListOfSentMessages, filtered by recipient unit instead of sender
            // unit.
            tStatus status = m_Isds.GetListOfReceivedMessages(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmFromTime, dmToTime, dmRecipientOrgUnit, dmStatusFilter, dmOffset, dmLimit, IxsLpc, ref cookie, out tRecord[] records);
            KeepCookie(cookie);
            dmRecords = new tRecordsArray { dmRecord = records };
            return status;
        }

        public tStatus SignedMessageDownload(string userName, string password, string certificateHash, string wsUrl, string dmID, IsdsAuthenticatonType isdsAuthenticationType, out byte[] dmSignature)
        {
            string cookie = ReadCookie();
            // The signed message arrives as raw bytes, already decoded from base64 by the SOAP
            // client.
            tStatus status = m_Isds.SignedMessageDownload(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmID, IxsLpc, ref cookie, out dmSignature);
            KeepCookie(cookie);
            return status;
        }

        public tStatus SignedSentMessageDownload(string userName, string password, string certificateHash, string wsUrl, string dmID, IsdsAuthenticatonType isdsAuthenticationType, out byte[] dmSignature)
        {
            string cookie = ReadCookie();
            tStatus status = m_Isds.SignedSentMessageDownload(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmID, IxsLpc, ref cookie, out dmSignature);
            KeepCookie(cookie);
            return status;
        }

        public tStatus GetSignedDeliveryInfo(string userName, string password, string certificateHash, string wsUrl, string dmID, IsdsAuthenticatonType isdsAuthenticationType, out byte[] dmSignature)
        {
            string cookie = ReadCookie();
            tStatus status = m_Isds.GetSignedDeliveryInfo(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmID, IxsLpc, ref cookie, out dmSignature);
            KeepCookie(cookie);
            return status;
        }

        public tStatus DeliveryMessage(string userName, string password, string certificateHash, string wsUrl, string dmID, IsdsAuthenticatonType isdsAuthenticationType, out tDelivery dmDelivery)
        {
            string cookie = ReadCookie();
            tStatus status = m_Isds.DeliveryMessage(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmID, IxsLpc, ref cookie, out dmDelivery);
            KeepCookie(cookie);
            return status;
        }

        public tStatus MarkMessageAsDownloaded(string userName, string password, string certificateHash, string wsUrl, string dmID, IsdsAuthenticatonType isdsAuthenticationType)
        {
            string cookie = ReadCookie();
            tStatus status = m_Isds.MarkMessageAsDownloaded(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmID, IxsLpc, ref cookie);
            KeepCookie(cookie);
            return status;
        }

        public tStatus ConfirmDelivery(string userName, string password, string certificateHash, string wsUrl, string dmID, IsdsAuthenticatonType isdsAuthenticationType)
        {
            string cookie = ReadCookie();
            tStatus status = m_Isds.ConfirmDelivery(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmID, IxsLpc, ref cookie);
            KeepCookie(cookie);
            return status;
        }

        /// <summary>Sends a message (the proxy's MessageCreate); gives its id.</summary>
        public tStatus CreateMessage(string userName, string password, string certificateHash, string wsUrl, tMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, IsdsAuthenticatonType isdsAuthenticationType, out string dmID)
        {
            string cookie = ReadCookie();
            // The public name CreateMessage maps to the service operation MessageCreate; dmID is
            // the id the service returns for the new message.
            tStatus status = m_Isds.MessageCreate(userName, password, wsUrl, certificateHash, isdsAuthenticationType, dmEnvelope, dmFiles, IxsLpc, ref cookie, out dmID);
            KeepCookie(cookie);
            return status;
        }

        public tDbReqStatus ChangeISDSPassword(string oldPassword, string newPassword, string userName, string password, string certificateHash, string wsUrl, IsdsAuthenticatonType isdsAuthenticationType)
        {
            string cookie = ReadCookie();
            // oldPassword and newPassword lead this method's signature but go after the
            // authentication kind in the service call; the result is a tDbReqStatus, not a
            // tStatus.
            tDbReqStatus status = m_Isds.ChangeISDSPassword(userName, password, wsUrl, certificateHash, isdsAuthenticationType, oldPassword, newPassword, IxsLpc, ref cookie);
            KeepCookie(cookie);
            return status;
        }

        public tDbReqStatus GetPasswordInfo(out DateTime? pswExpDate, out bool pswExpDateSpecified, string userName, string password, string certificateHash, string wsUrl, IsdsAuthenticatonType isdsAuthenticationType)
        {
            string cookie = ReadCookie();
            // The client gives two bool outs: the first is discarded, and the one bound to the
            // pswExpDateSpecified response element is passed on to the caller.
            tDbReqStatus status = m_Isds.GetPasswordInfo(userName, password, wsUrl, certificateHash, isdsAuthenticationType, IxsLpc, ref cookie, out pswExpDate, out bool ignored, out pswExpDateSpecified);
            KeepCookie(cookie);
            return status;
        }

        private string ReadCookie()
        {
            // Null when no delegate is set, so the service gets no cookie.
            return CookieDelegate != null ? CookieDelegate(null) : null;
        }

        private void KeepCookie(string cookie)
        {
            // A null or empty cookie from the service is not stored, so the previous cookie in the
            // delegate's store survives.
            if (CookieDelegate != null && !string.IsNullOrEmpty(cookie))
                CookieDelegate(cookie);
        }

        #endregion
    }
}
