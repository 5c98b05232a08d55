// Stand-in for SecureBlackbox (SecureBlackbox.dll): the global set-up the code calls once per process
// (namespaces nsoftware.SecureBlackbox, SBUtils, SBCryptoProvWin32, SBPDF, SBPAdES, SBPDFSecurity,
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

namespace SBPDFSecurity
{
    public class TElPDFPublicKeySecurityHandler
    {
        public static class MetaClass
        {
            public static readonly SBStandIn.TMetaClass Instance = new SBStandIn.TMetaClass(typeof(TElPDFPublicKeySecurityHandler));
        }
    }

    public static class __Global
    {
        public static void Initialize()
        {
        }
    }
}

namespace SBPAdES
{
    public class TElPDFAdvancedPublicKeySecurityHandler
    {
        public static class MetaClass
        {
            public static readonly SBStandIn.TMetaClass Instance = new SBStandIn.TMetaClass(typeof(TElPDFAdvancedPublicKeySecurityHandler));
        }
    }

    public static class __Global
    {
        public static void Initialize()
        {
        }
    }
}

namespace SBHTTPCRL
{
    public static class __Global
    {
        public static void RegisterHTTPCRLRetrieverFactory()
        {
            SBStandIn.Registry.Add("HTTPCRLRetrieverFactory");
        }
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
