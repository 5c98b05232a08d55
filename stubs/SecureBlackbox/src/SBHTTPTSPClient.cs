// Stand-in for SecureBlackbox (SecureBlackbox.dll): an RFC 3161 time-stamp client over HTTP(S)
// (namespaces SBHTTPTSPClient, SBHTTPSClient, SBSimpleSSL, SBSSLClient, SBHTTPSConstants, SBHTTPSCommon,
// SBSocketClient, SBTSPCommon, SBSSLConstants and the error constants of SBTSPClient), built on
// System.Net.HttpWebRequest: the request is DER written here, the reply is read with SignedCms, the authority's
// certificate is checked with SBCertValidator.TElX509CertificateValidator (RaiseCertificateValidate).
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using SBCustomCertStorage;
using SBStandIn;
using SBX509;

namespace SBX509
{
    public enum TSBCertificateValidity
    {
        cvOk,
        cvOK = cvOk,
        cvSelfSigned,
        cvInvalid,
        cvStorageError,
        cvChainUnvalidated
    }
}

namespace SBTSPClient
{
    /// <summary>Result codes of a time-stamp request.</summary>
    public static class SbbTspErrors
    {
        public const int SB_TSP_ERROR_ABORTED = 0x1F01;
        public const int SB_TSP_ERROR_NO_REPLY = 0x1F02;
        public const int SB_TSP_ERROR_NO_PARAMETERS = 0x1F03;
        public const int SB_TSP_ERROR_NO_CERTIFICATES = 0x1F04;
        public const int SB_TSP_ERROR_WRONG_DATA = 0x1F05;
        public const int SB_TSP_ERROR_WRONG_IMPRINT = 0x1F06;
        public const int SB_TSP_ERROR_WRONG_NONCE = 0x1F07;
        public const int SB_TSP_ERROR_UNEXPECTED_CERTIFICATES = 0x1F08;
        public const int SB_TSP_ERROR_UNRECOGNIZED_FORMAT = 0x1F09;
        public const int SB_TSP_ERROR_DATA_TOO_LONG = 0x1F0A;
        public const int SB_TSP_ERROR_UNSUPPORTED_REPLY = 0x1F0B;
        public const int SB_TSP_ERROR_GENERAL_ERROR = 0x1F0C;
        public const int SB_TSP_ERROR_REQUEST_REJECTED = 0x1F0D;
        public const int SB_TSP_ERROR_INVALID_TIMESTAMP = 0x1F0E;
        public const int SB_TSP_ERROR_INVALID_SIGNATURE = 0x1F0F;
        public const int SB_TSP_ERROR_INVALID_CERTIFICATE = 0x1F10;
    }
}

namespace SBSSLConstants
{
    /// <summary>Result codes of a TLS connection.</summary>
    public static class SbbTlsErrors
    {
        public const int ERROR_SSL_CONNECTION_CANCELLED_BY_USER = 0x5001;
        public const int ERROR_SSL_UNKNOWN_PROTOCOL_ERROR = 0x5002;
        public const int ERROR_SSL_PROTOCOL_VERSION = 0x5003;
        public const int ERROR_SSL_CLOSE_NOTIFY = 0x5004;
        public const int ERROR_SSL_UNEXPECTED_MESSAGE = 0x5005;
        public const int ERROR_SSL_BAD_RECORD_MAC = 0x5006;
        public const int ERROR_SSL_DECRYPTION_FAILED = 0x5007;
        public const int ERROR_SSL_RECORD_OVERFLOW = 0x5008;
        public const int ERROR_SSL_DECOMPRESSION_FAILURE = 0x5009;
        public const int ERROR_SSL_HANDSHAKE_FAILURE = 0x500A;
        public const int ERROR_SSL_NO_CERTIFICATE = 0x500B;
        public const int ERROR_SSL_BAD_CERTIFICATE = 0x500C;
        public const int ERROR_SSL_UNSUPPORTED_CERTIFICATE = 0x500D;
        public const int ERROR_SSL_CERTIFICATE_REVOKED = 0x500E;
        public const int ERROR_SSL_CERTIFICATE_EXPIRED = 0x500F;
        public const int ERROR_SSL_CERTIFICATE_UNKNOWN = 0x5010;
        public const int ERROR_SSL_ILLEGAL_PARAMETER = 0x5011;
        public const int ERROR_SSL_UNKNOWN_CA = 0x5012;
        public const int ERROR_SSL_ACCESS_DENIED = 0x5013;
        public const int ERROR_SSL_DECODE_ERROR = 0x5014;
        public const int ERROR_SSL_DECRYPT_ERROR = 0x5015;
        public const int ERROR_SSL_EXPORT_RESTRICTION = 0x5016;
        public const int ERROR_SSL_INSUFFICIENT_SECURITY = 0x5017;
        public const int ERROR_SSL_INTERNAL_ERROR = 0x5018;
        public const int ERROR_SSL_USER_CANCELED = 0x5019;
        public const int ERROR_SSL_NO_RENEGOTIATION = 0x501A;
        public const int ERROR_SSL_UNSUPPORTED_MAC_ALGORITHM = 0x501B;
        public const int ERROR_SSL_TIMEOUT = 0x501C;
    }
}

namespace SBSocketClient
{
    public delegate void TSBErrorEvent(object Sender, int ErrorCode, bool Fatal, bool Remote);
}

namespace SBTSPCommon
{
    /// <summary>Base of the time-stamp clients.</summary>
    public class TElTSPClass : SBBaseClasses.TSBComponentBase
    {
        public event SBHTTPTSPClient.TSBCertificateValidationEvent OnCertificateValidate;
        public event SBHTTPTSPClient.TSBTSPErrorEvent OnTSPError;

        protected void RaiseTSPError(int resultCode, int serverResult, int failureInfo, string statusString)
        {
            if (OnTSPError != null)
                OnTSPError(this, resultCode, serverResult, failureInfo, statusString);
        }

        /// <summary>
        /// Validates the TSA's certificate with TElX509CertificateValidator at the token's time (its chain, with the token's
        /// certificates, to a trusted root of the system stores; no revocation check) and asks for the time-stamping extended
        /// key usage (else cvInvalid, reason 1024); the handlers get that result. False when a handler refuses it, or, without
        /// a handler, when it is not cvOk.
        /// </summary>
        protected bool RaiseCertificateValidate(TElX509Certificate certificate, TElCustomCertStorage additional, DateTime time)
        {
            SBCertValidator.TElX509CertificateValidator validator = new SBCertValidator.TElX509CertificateValidator();
            validator.OfflineMode = true;
            TSBCertificateValidity validity = TSBCertificateValidity.cvInvalid;
            int reason = 0;
            validator.Validate(certificate, additional, false, time, ref validity, ref reason);
            if (certificate.Extensions.ExtendedKeyUsage == null || !certificate.Extensions.ExtendedKeyUsage.TimeStamping)
            {
                validity = TSBCertificateValidity.cvInvalid;
                reason |= 1024;
            }
            bool doContinue = validity == TSBCertificateValidity.cvOk;
            if (OnCertificateValidate != null)
                OnCertificateValidate(this, certificate, additional, ref validity, ref reason, ref doContinue);
            return doContinue;
        }
    }
}

namespace SBHTTPSCommon
{
    public class TElHTTPRequestParams
    {
        public string Username { get; set; } = "";

        public string Password { get; set; } = "";
    }
}

namespace SBHTTPSConstants
{
    public enum TSBHTTPVersion
    {
        hvHTTP10,
        hvHTTP11
    }
}

namespace SBSSLClient
{
    public delegate void TSBCertificateNeededExEvent(object Sender, ref TElX509Certificate Certificate);

    public delegate void TSBCertificateValidateEvent(object Sender, TElX509Certificate X509Certificate, ref TSBCertificateValidity Validity, ref int Reason);
}

namespace SBSimpleSSL
{
    public class TElCustomSimpleSSLClient : SBBaseClasses.TSBComponentBase
    {
        public bool AutoValidateCertificates { get; set; } = true;
    }
}

namespace SBHTTPSClient
{
    using SBHTTPSCommon;
    using SBHTTPSConstants;
    using SBSocketClient;
    using SBSSLClient;

    /// <summary>Whether the client resolves names itself (here the system resolver is always used).</summary>
    public class TElDNSSettings
    {
        public bool Enabled { get; set; }
    }

    public class TElHTTPSClient : SBSimpleSSL.TElCustomSimpleSSLClient
    {
        public readonly TElHTTPRequestParams RequestParameters = new TElHTTPRequestParams();

        public event TSBErrorEvent OnError;
        public event TSBCertificateNeededExEvent OnCertificateNeededEx;
        public event TSBCertificateValidateEvent OnCertificateValidate;

        public bool SSLEnabled { get; set; }
        public TSBHTTPVersion HTTPVersion { get; set; } = TSBHTTPVersion.hvHTTP11;
        /// <summary>Allowed SSL/TLS versions as SecureBlackbox's bit set.</summary>
        public short Versions { get; set; }
        public TElCustomCertStorage ClientCertStorage { get; set; }
        public TElCustomCertStorage CertStorage { get; set; }
        public bool UseWebTunneling { get; set; }
        public string WebTunnelAddress { get; set; }
        public int WebTunnelPort { get; set; } = 3128;
        public int WebTunnelAuthentication { get; set; }
        public string WebTunnelUserId { get; set; }
        public string WebTunnelPassword { get; set; }
        public bool UseHTTPProxy { get; set; }
        public string HTTPProxyHost { get; set; }
        public int HTTPProxyPort { get; set; } = 3128;
        public string HTTPProxyUsername { get; set; }
        public string HTTPProxyPassword { get; set; }
        public bool UseNTLMAuth { get; set; }
        /// <summary>0 none, 1 basic, 2 digest, 3 NTLM (kept; the proxy gets the user's credentials when set).</summary>
        public int HTTPProxyAuthentication { get; set; }
        public readonly TElDNSSettings DNS = new TElDNSSettings();
        public event SBUtils.TSBDataEvent OnSendData;

        internal void RaiseSendData(byte[] data)
        {
            if (OnSendData != null) OnSendData(this, data);
        }

        /// <summary>The proxy the settings name, or null when none is used.</summary>
        internal System.Net.IWebProxy GetProxy()
        {
            if (!UseHTTPProxy || string.IsNullOrEmpty(HTTPProxyHost))
                return null;
            System.Net.WebProxy proxy = new System.Net.WebProxy(HTTPProxyHost, HTTPProxyPort);
            if (!string.IsNullOrEmpty(HTTPProxyUsername))
                proxy.Credentials = new System.Net.NetworkCredential(HTTPProxyUsername, HTTPProxyPassword);
            return proxy;
        }

        public void Close(bool silent) { }

        /// <summary>POSTs the body to the URL and returns the reply body; a failure raises OnError and is thrown.</summary>
        internal byte[] Post(string url, string contentType, byte[] body)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = contentType;
                request.ProtocolVersion = HTTPVersion == TSBHTTPVersion.hvHTTP10 ? HttpVersion.Version10 : HttpVersion.Version11;
                if (!string.IsNullOrEmpty(RequestParameters.Username))
                {
                    request.Credentials = new NetworkCredential(RequestParameters.Username, RequestParameters.Password);
                    request.PreAuthenticate = true;
                }
                WebProxy proxy = null;
                if (UseWebTunneling && !string.IsNullOrEmpty(WebTunnelAddress))
                {
                    proxy = new WebProxy(WebTunnelAddress, WebTunnelPort);
                    if (!string.IsNullOrEmpty(WebTunnelUserId))
                        proxy.Credentials = new NetworkCredential(WebTunnelUserId, WebTunnelPassword);
                }
                else if (UseHTTPProxy && !string.IsNullOrEmpty(HTTPProxyHost))
                {
                    proxy = new WebProxy(HTTPProxyHost, HTTPProxyPort);
                    if (!string.IsNullOrEmpty(HTTPProxyUsername))
                        proxy.Credentials = new NetworkCredential(HTTPProxyUsername, HTTPProxyPassword);
                    else if (UseNTLMAuth)
                        proxy.UseDefaultCredentials = true;
                }
                if (proxy != null)
                    request.Proxy = proxy;
                AddClientCertificate(request);
                request.ServerCertificateValidationCallback = ValidateServerCertificate;
                request.ContentLength = body.Length;
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream s = response.GetResponseStream())
                using (MemoryStream ms = new MemoryStream())
                {
                    s.CopyTo(ms);
                    return ms.ToArray();
                }
            }
            catch (WebException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                int code = response != null ? (int)response.StatusCode : (int)e.Status;
                if (OnError != null)
                    OnError(this, code, true, response != null);
                throw;
            }
        }

        private void AddClientCertificate(HttpWebRequest request)
        {
            TElX509Certificate cert = null;
            if (ClientCertStorage != null && ClientCertStorage.Count > 0)
                cert = ClientCertStorage.get_Certificates(0);
            else if (OnCertificateNeededEx != null)
                OnCertificateNeededEx(this, ref cert);
            if (cert != null && cert.Certificate != null)
                request.ClientCertificates.Add(cert.Certificate);
        }

        private bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            TSBCertificateValidity validity = errors == SslPolicyErrors.None ? TSBCertificateValidity.cvOk : TSBCertificateValidity.cvInvalid;
            if (OnCertificateValidate != null && certificate != null)
            {
                TElX509Certificate cert = new TElX509Certificate();
                cert.FromX509Certificate2(new X509Certificate2(certificate));
                int reason = 0;
                OnCertificateValidate(this, cert, ref validity, ref reason);
            }
            // without the automatic validation the handler's answer decides
            return validity == TSBCertificateValidity.cvOk || !AutoValidateCertificates && OnCertificateValidate == null;
        }
    }
}

namespace SBHTTPTSPClient
{
    using SBTSPClient;

    /// <summary>Asks whether the TSA's certificate is accepted; DoContinue false refuses the token.</summary>
    public delegate void TSBCertificateValidationEvent(object Sender, TElX509Certificate Certificate, TElCustomCertStorage AdditionalCertificates, ref TSBCertificateValidity Validity, ref int Reason, ref bool DoContinue);
    /// <summary>A request that failed: the result code, the server's PKIStatus, failure bits and status text.</summary>
    public delegate void TSBTSPErrorEvent(object Sender, int ResultCode, int ServerResult, int FailureInfo, string StatusString);

    /// <summary>Asks a time-stamp authority for a token over the hash (RFC 3161, POST application/timestamp-query).</summary>
    public class TElHTTPTSPClient : SBTSPCommon.TElTSPClass
    {
        private TElClientTSPInfo m_TSPInfo = new TElClientTSPInfo();

        public SBHTTPSClient.TElHTTPSClient HTTPClient { get; set; }

        public string URL { get; set; }

        /// <summary>Hash algorithm of the hashes (SB_ALGORITHM_DGST_*).</summary>
        public short HashAlgorithm { get; set; } = 0x7101;

        /// <summary>Bit set; 4 ignores a nonce that the reply does not repeat.</summary>
        public int Options { get; set; }

        public TElClientTSPInfo TSPInfo
        {
            get { return m_TSPInfo; }
        }

        /// <summary>The token read last (TSPInfo), for clients that derive from this one.</summary>
        protected TElClientTSPInfo FTSPInfo
        {
            get { return m_TSPInfo; }
        }

        protected int FHashAlgorithm
        {
            get { return HashAlgorithm; }
        }

        /// <summary>Whether the request asks the authority to put its certificate into the token (certReq).</summary>
        public bool IncludeCertificates { get; set; } = true;

        /// <summary>
        /// Requests a token over hashedData. serverResult is the PKIStatus of the reply, failureInfo its
        /// PKIFailureInfo bits, replyCMS the token. 0 when a token for this hash came back, otherwise an
        /// SbbTspErrors code.
        /// </summary>
        public virtual int Timestamp(byte[] hashedData, ref int serverResult, ref int failureInfo, ref byte[] replyCMS)
        {
            int result = RequestTimestamp(hashedData, ref serverResult, ref failureInfo, ref replyCMS);
            if (result != 0)
                RaiseTSPError(result, serverResult, failureInfo, "");
            return result;
        }

        private int RequestTimestamp(byte[] hashedData, ref int serverResult, ref int failureInfo, ref byte[] replyCMS)
        {
            if (hashedData == null || hashedData.Length == 0 || string.IsNullOrEmpty(URL))
                return SbbTspErrors.SB_TSP_ERROR_NO_PARAMETERS;
            byte[] nonce;
            byte[] request = BuildRequest(hashedData, out nonce);
            if (request == null)
                return SbbTspErrors.SB_TSP_ERROR_WRONG_DATA;
            SBHTTPSClient.TElHTTPSClient client = HTTPClient ?? new SBHTTPSClient.TElHTTPSClient();
            byte[] reply = client.Post(URL, "application/timestamp-query", request);
            if (reply == null || reply.Length == 0)
                return SbbTspErrors.SB_TSP_ERROR_NO_REPLY;
            return ProcessReply(reply, hashedData, nonce, ref serverResult, ref failureInfo, ref replyCMS);
        }

        /// <summary>A TimeStampReq over hashedData with a new nonce; null for an unknown hash algorithm.</summary>
        protected byte[] BuildRequest(byte[] hashedData, out byte[] nonce)
        {
            nonce = null;
            string oid = SBConstants.__Global.GetOidByHashAlgorithm(HashAlgorithm);
            if (oid == null)
                return null;
            nonce = new byte[8];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(nonce);
            nonce[0] = (byte)(nonce[0] & 0x7F | 0x40); // positive, no leading zero byte (00 before a byte below 80 is no DER INTEGER)
            return DerNode.Encode(0x30, DerNode.Concat(
                DerNode.Encode(0x02, new byte[] { 1 }),
                DerNode.Encode(0x30, DerNode.Concat(
                    DerNode.Encode(0x30, DerNode.Concat(DerNode.Encode(0x06, DerNode.OidFromString(oid)), DerNode.Encode(0x05, new byte[0]))),
                    DerNode.Encode(0x04, hashedData))),
                DerNode.Encode(0x02, nonce),
                DerNode.Encode(0x01, new byte[] { (byte)(IncludeCertificates ? 0xFF : 0x00) })));
        }

        /// <summary>Reads a TimeStampResp: SEQUENCE { PKIStatusInfo, timeStampToken ContentInfo OPTIONAL }.</summary>
        protected int ProcessReply(byte[] reply, byte[] hashedData, byte[] nonce, ref int serverResult, ref int failureInfo, ref byte[] replyCMS)
        {
            int result = ProcessReply(reply, out serverResult, out failureInfo, out replyCMS);
            return result != 0 ? result : CheckToken(replyCMS, hashedData, nonce);
        }

        /// <summary>The status and the token of a TimeStampResp (the token is not checked here); 0 when a token came back.</summary>
        protected int ProcessReply(byte[] reply, out int serverResult, out int failureInfo, out byte[] replyCMS)
        {
            string statusString;
            return ProcessReply(reply, out serverResult, out failureInfo, out replyCMS, out statusString);
        }

        /// <summary>As the four-argument form; statusString is the status text of the reply (its PKIFreeText lines), "" without one.</summary>
        protected int ProcessReply(byte[] reply, out int serverResult, out int failureInfo, out byte[] replyCMS, out string statusString)
        {
            statusString = "";
            serverResult = 0;
            failureInfo = 0;
            replyCMS = null;
            System.Collections.Generic.List<DerNode> resp;
            try
            {
                resp = DerNode.ReadAll(reply)[0].Children;
                System.Collections.Generic.List<DerNode> status = resp[0].Children;
                serverResult = ToInt(status[0].Content);
                failureInfo = 0;
                foreach (DerNode n in status)
                {
                    if (n.Tag == 0x03)
                        failureInfo = BitsToInt(n.Content);
                    if (n.Tag == 0x30)
                        foreach (DerNode line in n.Children)
                            statusString += (statusString.Length > 0 ? "\n" : "") + System.Text.Encoding.UTF8.GetString(line.Content);
                }
            }
            catch (Exception)
            {
                return SbbTspErrors.SB_TSP_ERROR_UNRECOGNIZED_FORMAT;
            }
            if (resp.Count < 2)
                return serverResult > 1 ? SbbTspErrors.SB_TSP_ERROR_REQUEST_REJECTED : SbbTspErrors.SB_TSP_ERROR_UNSUPPORTED_REPLY;
            replyCMS = resp[1].Encoded;
            return 0;
        }

        /// <summary>Reads the token into TSPInfo and checks the authority's signature, that it stamps hashedData (and repeats the nonce), and its certificate (RaiseCertificateValidate).</summary>
        protected int CheckToken(byte[] token, byte[] hashedData, byte[] nonce)
        {
            m_TSPInfo = new TElClientTSPInfo();
            int parsed = SbbTspErrors.SB_TSP_ERROR_UNRECOGNIZED_FORMAT;
            try
            {
                parsed = m_TSPInfo.ParseCMS(token);
            }
            catch (CryptographicException)
            {
            }
            if (parsed != 0)
                return parsed == 1 ? SbbTspErrors.SB_TSP_ERROR_UNRECOGNIZED_FORMAT : parsed;
            if (!SameBytes(m_TSPInfo.HashedMessage, hashedData))
                return SbbTspErrors.SB_TSP_ERROR_WRONG_IMPRINT;
            if (nonce != null && (Options & 4) == 0 && !SameBytes(TrimInt(m_TSPInfo.ResponseNonce), TrimInt(nonce)))
                return SbbTspErrors.SB_TSP_ERROR_WRONG_NONCE;
            TElX509Certificate signer = m_TSPInfo.GetSignerCertificate();
            if (signer == null)
                return SbbTspErrors.SB_TSP_ERROR_NO_CERTIFICATES;
            if (!RaiseCertificateValidate(signer, m_TSPInfo.Certificates, m_TSPInfo.Time))
                return SbbTspErrors.SB_TSP_ERROR_INVALID_CERTIFICATE;
            return 0;
        }

        /// <summary>True when the imprint (DER MessageImprint) holds hashedData hashed with the algorithm.</summary>
        public bool ValidateImprint(int algorithm, byte[] hashedData, byte[] imprint)
        {
            try
            {
                System.Collections.Generic.List<DerNode> f = DerNode.ReadAll(imprint)[0].Children;
                int alg = SBConstants.__Global.GetHashAlgorithmByOID(f[0].Children[0].Content);
                return alg == algorithm && SameBytes(f[1].Content, hashedData);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool SameBytes(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }

        private static byte[] TrimInt(byte[] value)
        {
            if (value == null)
                return null;
            int i = 0;
            while (i < value.Length - 1 && value[i] == 0)
                i++;
            byte[] r = new byte[value.Length - i];
            Buffer.BlockCopy(value, i, r, 0, r.Length);
            return r;
        }

        private static int ToInt(byte[] content)
        {
            int v = 0;
            foreach (byte b in content)
                v = (v << 8) | b;
            return v;
        }

        /// <summary>PKIFailureInfo: bit n of the BIT STRING (first bit of the first byte is bit 0) gives 1 &lt;&lt; n.</summary>
        private static int BitsToInt(byte[] bitString)
        {
            int v = 0;
            for (int i = 1; i < bitString.Length && i < 5; i++)
                for (int bit = 0; bit < 8; bit++)
                    if ((bitString[i] & (0x80 >> bit)) != 0)
                        v |= 1 << ((i - 1) * 8 + bit);
            return v;
        }

        public override void Dispose()
        {
            m_TSPInfo.Dispose();
        }
    }
}
