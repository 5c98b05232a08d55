// Stand-in for SecureBlackbox (SecureBlackbox.dll): the global set-up the code calls once per process
// (namespaces nsoftware.SecureBlackbox, SBUtils, SBCryptoProvWin32, SBCryptoProvManager, SBPDF, SBPAdES, SBPDFSecurity,
// SBHTTPCRL, SBLDAPCRL, SBHTTPOCSPClient, SBSSHCommon, SBSSLCommon) and the enums of SBPublicKeyCrypto
// and SBPKICommon. This stand-in has no licensing of its own: a licence key that the code sets is only
// kept. Registering a security handler or a retriever factory records it in a list.
using System;
using System.Collections.Generic;

namespace nsoftware.SecureBlackbox
{
    /// <summary>The hash component; the code creates one only to keep the runtime licence.</summary>
    public class Hashfunction : System.ComponentModel.Component
    {
        public string RuntimeLicense { get; set; }
    }
}

namespace SBStandIn
{
    internal static class Registry
    {
        internal static readonly List<object> Registered = new List<object>();

        internal static void Add(object item)
        {
            lock (Registered)
            {
                if (!Registered.Contains(item))
                    Registered.Add(item);
            }
        }

        internal static void Remove(object item)
        {
            lock (Registered)
            {
                Registered.Remove(item);
            }
        }
    }

    /// <summary>A class reference as SecureBlackbox passes classes ("MetaClass.Instance").</summary>
    public sealed class TMetaClass
    {
        public readonly Type Class;

        internal TMetaClass(Type type)
        {
            Class = type;
        }
    }
}

namespace SBUtils
{
    public delegate void TSBDataEvent(object Sender, byte[] Buffer);

    public static class __Global
    {
        internal static string LicenseKey;

        /// <summary>The string's characters as single bytes (Latin-1).</summary>
        public static byte[] BytesOfString(string s)
        {
            return System.Text.Encoding.GetEncoding(28591).GetBytes(s ?? "");
        }

        public static void SetLicenseKey(string key)
        {
            LicenseKey = key;
        }

        public static void CleanupRegisteredGlobalObjects()
        {
            lock (SBStandIn.Registry.Registered)
            {
                SBStandIn.Registry.Registered.Clear();
            }
        }
    }
}

namespace SBCryptoProvWin32
{
    public class TElWin32CryptoProviderOptions
    {
        public bool TryAlternativeKeySpecOnFailure = true;
    }

    public class TElWin32CryptoProvider
    {
        private readonly TElWin32CryptoProviderOptions m_Options = new TElWin32CryptoProviderOptions();

        public object Options
        {
            get { return m_Options; }
        }
    }

    public static class __Global
    {
        private static readonly TElWin32CryptoProvider s_Provider = new TElWin32CryptoProvider();

        public static TElWin32CryptoProvider Win32CryptoProvider()
        {
            return s_Provider;
        }
    }
}

namespace SBCryptoProvManager
{
    public class TElBuiltInCryptoProviderManager
    {
    }
}

namespace SBPDF
{
    public static class __Global
    {
        public static void Initialize()
        {
        }

        public static void RegisterSecurityHandler(SBStandIn.TMetaClass handler)
        {
            SBStandIn.Registry.Add(handler);
        }

        public static void UnregisterSecurityHandler(SBStandIn.TMetaClass handler)
        {
            SBStandIn.Registry.Remove(handler);
        }
    }
}

namespace SBHTTPCRL
{
    /// <summary>The CRL retriever over HTTP (the validator gets no CRLs through it here).</summary>
    public class TElHTTPCRLRetriever : SBCRLStorage.TElCustomCRLRetriever
    {
    }

    public static class __Global
    {
        public static void RegisterHTTPCRLRetrieverFactory()
        {
            SBStandIn.Registry.Add("HTTPCRLRetrieverFactory");
        }
    }
}

namespace SBHTTPCertRetriever
{
    /// <summary>The issuer-certificate retriever over HTTP (the validator gets none through it here).</summary>
    public class TElHTTPCertificateRetriever : SBCertRetriever.TElCustomCertificateRetriever
    {
    }
}

namespace SBLDAPCRL
{
    public static class __Global
    {
        public static void RegisterLDAPCRLRetrieverFactory()
        {
            SBStandIn.Registry.Add("LDAPCRLRetrieverFactory");
        }
    }
}

namespace SBHTTPOCSPClient
{
    public static class __Global
    {
        public static void RegisterHTTPOCSPClientFactory()
        {
            SBStandIn.Registry.Add("HTTPOCSPClientFactory");
        }
    }
}

namespace SBSSHCommon
{
    public class TElSSHMemoryManager
    {
        public bool Enabled { get; set; }
    }

    public static class __Global
    {
        private static readonly TElSSHMemoryManager s_Manager = new TElSSHMemoryManager();

        public static TElSSHMemoryManager SSHMemoryManager()
        {
            return s_Manager;
        }
    }
}

namespace SBSSLCommon
{
    public class TElSSLMemoryManager
    {
        public bool Enabled { get; set; }

        /// <summary>Frees the pooled buffers; this stand-in pools none.</summary>
        public void ReleaseAll()
        {
        }
    }

    public class TElSSLEnvironment
    {
        public readonly TElSSLMemoryManager MemoryManager = new TElSSLMemoryManager();
    }

    public static class __Global
    {
        private static readonly TElSSLEnvironment s_Environment = new TElSSLEnvironment();

        public static TElSSLEnvironment SSLEnvironment()
        {
            return s_Environment;
        }
    }
}

namespace SBPublicKeyCrypto
{
    public enum TSBRSAPublicKeyCryptoType
    {
        rsapktPKCS1,
        rsapktOAEP,
        rsapktPSS,
        rsapktSSL3
    }
}

namespace SBPKICommon
{
    public enum TSBCMSAdvancedSignatureValidity
    {
        casvValid,
        casvSignatureCorrupted,
        casvSignerNotFound,
        casvIncompleteChain,
        casvBadCountersignature,
        casvBadTimestamp,
        casvCertificateExpired,
        casvCertificateRevoked,
        casvCertificateCorrupted,
        casvUntrustedCA,
        casvRevInfoNotFound,
        casvTimestampInfoNotFound,
        casvFailure,
        casvCertificateMalformed,
        casvUnknown,
        casvChainValidationFailed
    }
}

namespace nsoftware.SecureBlackbox
{
    /// <summary>A certificate of the high-level API, from its DER (or PEM) bytes.</summary>
    public class Certificate
    {
        public Certificate(byte[] bytes, int startIndex, int count)
        {
            Bytes = new byte[count];
            Array.Copy(bytes, startIndex, Bytes, 0, count);
        }

        public byte[] Bytes { get; private set; }

        /// <summary>SHA-1 of the certificate as hex digits.</summary>
        public string Fingerprint
        {
            get { return BitConverter.ToString(System.Security.Cryptography.SHA1.Create().ComputeHash(Bytes)).Replace("-", ""); }
        }
    }

    /// <summary>An OCSP response as received.</summary>
    public class OCSPResponse
    {
        public byte[] Bytes { get; internal set; }
    }

    /// <summary>
    /// Asks the OCSP responder named in the certificate's Authority Information Access about the certificate
    /// (unsigned request over HTTP, SBHTTPOCSPClient.TElHTTPOCSPClient).
    /// </summary>
    public class Ocspmanager : System.ComponentModel.Component
    {
        public string RuntimeLicense { get; set; }
        public Certificate Certificate { get; set; }
        public Certificate CACertificate { get; set; }
        public OCSPResponse OCSPResponse { get; private set; }

        public void Request()
        {
            if (Certificate == null || CACertificate == null)
                throw new InvalidOperationException("Certificate and CA certificate are required");
            Org.BouncyCastle.X509.X509Certificate bc = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(Certificate.Bytes);
            string url = null;
            Org.BouncyCastle.Asn1.Asn1OctetString aia = bc.GetExtensionValue(Org.BouncyCastle.Asn1.X509.X509Extensions.AuthorityInfoAccess);
            if (aia != null)
            {
                Org.BouncyCastle.Asn1.X509.AuthorityInformationAccess access = Org.BouncyCastle.Asn1.X509.AuthorityInformationAccess.GetInstance(Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(aia.GetOctets()));
                foreach (Org.BouncyCastle.Asn1.X509.AccessDescription d in access.GetAccessDescriptions())
                    if (d.AccessMethod.Equals(Org.BouncyCastle.Asn1.X509.AccessDescription.IdADOcsp) && d.AccessLocation.TagNo == Org.BouncyCastle.Asn1.X509.GeneralName.UniformResourceIdentifier)
                        url = d.AccessLocation.Name.ToString();
            }
            if (url == null)
                throw new InvalidOperationException("The certificate names no OCSP responder");

            SBHTTPOCSPClient.TElHTTPOCSPClient client = new SBHTTPOCSPClient.TElHTTPOCSPClient();
            SBCustomCertStorage.TElMemoryCertStorage certs = new SBCustomCertStorage.TElMemoryCertStorage();
            SBCustomCertStorage.TElMemoryCertStorage issuers = new SBCustomCertStorage.TElMemoryCertStorage();
            SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
            cert.LoadFromBuffer(Certificate.Bytes);
            SBX509.TElX509Certificate ca = new SBX509.TElX509Certificate();
            ca.LoadFromBuffer(CACertificate.Bytes);
            certs.Add(cert, false);
            issuers.Add(ca, false);
            client.CertStorage = certs;
            client.IssuerCertStorage = issuers;
            client.URL = url;
            short serverResult = 0;
            byte[] reply = null;
            int result = client.PerformRequest(ref serverResult, ref reply);
            if (result != 0)
                throw new System.Net.WebException(string.Format("OCSP responder {0} answered {1}", url, result));
            OCSPResponse = new OCSPResponse { Bytes = reply };
        }
    }
}
