using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Certificate store helpers: loading a certificate file into the library form and mapping the
    /// product's store identifiers onto the Windows (.NET) certificate stores.
    /// </summary>
    public partial class GCertStore : IDisposable
    {
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Loads the certificate file (PFX with the password, or DER/PEM); the private key comes
        /// with a PFX.
        /// </summary>
        public static SBX509.TElX509Certificate GetSBBCertFromFile(string fileName, string password)
        {
            byte[] data = File.ReadAllBytes(fileName);
            SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
            if (cert.LoadFromBufferAuto(data, 0, data.Length, password ?? "") != 0)
            {
                throw new Exception(string.Format("Certificate file {0} could not be loaded", fileName));
            }
            return cert;
        }

        /// <summary>Loads the certificate file (PFX with the password, or DER/PEM) as a certificate object.</summary>
        public GCertificate GetCertFromFile(string fileName, string password)
        {
            return new GCertificate(new X509Certificate2(File.ReadAllBytes(fileName), password ?? ""), Logger as IGSecServiceLog);
        }

        /// <summary>Loads a certificate from PFX bytes with the password (064's signing certificate).</summary>
        public GCertificate GetCertFromBufferPFX(byte[] data, string password)
        {
            return new GCertificate(new X509Certificate2(data, password ?? "", X509KeyStorageFlags.Exportable), Logger as IGSecServiceLog);
        }

        /// <summary>The Windows system store name of the store id, written as the system writes it (Mono's stores are
        /// folders of that name, case-sensitive); an id with no .NET store name keeps its own.</summary>
        public static string StoreIdToStoreName(GCertStoreIdEnum storeId)
        {
            switch (storeId)
            {
                case GCertStoreIdEnum.CA: return "CA";
                case GCertStoreIdEnum.SPC: case GCertStoreIdEnum.TRUST: case GCertStoreIdEnum.TWINS: return storeId.ToString();
                default: return GetNetStorename(storeId).ToString();
            }
        }

        /// <summary>Whether two identifiers (names, serial numbers, thumbprints, key ids) are equal, ignoring case and
        /// surrounding white space; an empty value equals nothing.</summary>
        public static bool CompareString(string value1, string value2, IGDocConvLog logger)
        {
            if (string.IsNullOrWhiteSpace(value1) || string.IsNullOrWhiteSpace(value2))
            {
                return false;
            }
            return string.Equals(value1.Trim(), value2.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Downloads the issuer's certificate (or PKCS#7 bundle) from the certificate's issuer URL (its authority
        /// information access); null with err set when it names none or the download fails.
        /// </summary>
        public static byte[] TryDownloadIssuerCertificate(IGCertificate cert, System.Net.IWebProxy proxy, IGDocConvLog logger, out string err)
        {
            err = null;
            string url = cert?.IssuerCertificateUrl;
            if (string.IsNullOrEmpty(url))
            {
                err = string.Format("The certificate {0} names no issuer certificate URL", cert);
                return null;
            }
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    if (proxy != null)
                    {
                        client.Proxy = proxy;
                    }
                    logger?.WriteLn("Downloading issuer certificate from {0}", url);
                    return client.DownloadData(url);
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return null;
            }
        }

        /// <summary>The .NET store name of the store; SPC, TRUST and TWINS have none.</summary>
        public static StoreName GetNetStorename(GCertStoreIdEnum storeId)
        {
            switch (storeId)
            {
                case GCertStoreIdEnum.MY: return StoreName.My;
                case GCertStoreIdEnum.ADDRESSBOOK: return StoreName.AddressBook;
                case GCertStoreIdEnum.AUTHROOT: return StoreName.AuthRoot;
                case GCertStoreIdEnum.CA: return StoreName.CertificateAuthority;
                case GCertStoreIdEnum.DISALLOWED: return StoreName.Disallowed;
                case GCertStoreIdEnum.ROOT: return StoreName.Root;
                case GCertStoreIdEnum.TRUSTEDPEOPLE: return StoreName.TrustedPeople;
                case GCertStoreIdEnum.TRUSTEDPUBLISHER: return StoreName.TrustedPublisher;
                default: throw new ArgumentException(string.Format("Store {0} has no .NET store name", storeId));
            }
        }

        /// <summary>The user's stores for the current user (and its group policy), the machine's for the rest.</summary>
        public static StoreLocation GetNetStoreLocation(GCertStoreStorageAccessType accessType)
        {
            switch (accessType)
            {
                case GCertStoreStorageAccessType.CurrentUser:
                case GCertStoreStorageAccessType.CurrentUserGroupPolicy:
                    return StoreLocation.CurrentUser;
                default:
                    return StoreLocation.LocalMachine;
            }
        }

        /// <summary>The thumbprint as hex digits only (spaces, colons, dashes and invisible marks removed), upper case.</summary>
        public static string TrimTPrint(string thumbprint)
        {
            if (thumbprint == null)
            {
                return "";
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in thumbprint)
            {
                if (Uri.IsHexDigit(c))
                {
                    sb.Append(char.ToUpperInvariant(c));
                }
            }
            return sb.ToString();
        }
    }
}
