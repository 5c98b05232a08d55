using System;
using System.Net;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.Client;
using Telvovio.Ids2.Interface.Common;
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
        private readonly ProxyWebService m_Ws = new ProxyWebService();

        public IsdsAuthenticatonType IsdsVersion { get; private set; }
        public IdsCookieDelegate CookieDelegate { get; private set; }
        public string IxsLpc { get; private set; }

        public void SetConfig(string url, string user, string password, IsdsAuthenticatonType isdsVersion, IdsCookieDelegate cookieDelegate, string ixsLpc)
        {
            m_Ws.Url = url;
            if (!string.IsNullOrWhiteSpace(user))
            {
                // A "domain\user" login is split as GTSbyAIB does.
                string[] parts = user.Split('\\');
                m_Ws.Credentials = parts.Length == 2 ? new NetworkCredential(parts[1], password ?? "", parts[0]) : new NetworkCredential(user, password ?? "");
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
            if (!Enum.TryParse(hashAlg.ToString(), out alg))
            {
                alg = HashAlgEnum.Unknown;
            }
            return m_Ws.CreateTimeStampForHash(userName, password, wsUrl, certificateHash, hash, alg, out serverResult, out failureInfo);
        }
    }
}
