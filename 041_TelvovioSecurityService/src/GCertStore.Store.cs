using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// The certificate store over the Windows (.NET) certificate stores: lookups by thumbprint, by subject
    /// and serial number or key identifier, issuers and chains. Certificates found keep their store and
    /// location, so GCertificate reloads them (with the private key) from there.
    /// </summary>
    public partial class GCertStore : IGCertificateStore
    {
        private static readonly GCertStoreIdEnum[] m_AllStores =
        {
            GCertStoreIdEnum.MY, GCertStoreIdEnum.ADDRESSBOOK, GCertStoreIdEnum.CA, GCertStoreIdEnum.AUTHROOT,
            GCertStoreIdEnum.ROOT, GCertStoreIdEnum.TRUSTEDPEOPLE, GCertStoreIdEnum.TRUSTEDPUBLISHER
        };

        private static readonly GCertStoreStorageAccessType[] m_AllLocations =
        {
            GCertStoreStorageAccessType.CurrentUser, GCertStoreStorageAccessType.LocalMachine
        };

        public GCertStore()
        {
        }

        public GCertStore(IGDocConvLog logger)
        {
            Logger = logger;
        }

        /// <summary>A store that keeps the certificates it has read when useCachedCertificates is set.</summary>
        public GCertStore(bool useCachedCertificates, IGDocConvLog logger)
        {
            UseCachedCertificates = useCachedCertificates;
            Logger = logger;
        }

        /// <summary>A PKCS#11 token's store: the token's driver library is a device driver that does not load here.</summary>
        public GCertStore(string driverDllPath, int slotIndex, string pin, bool useNSSMode, IGDocConvLog logger) : this(logger)
        {
            throw new NotSupportedException(string.Format("The PKCS#11 driver {0} cannot be loaded", driverDllPath));
        }

        /// <summary>Store locations and names of the older callers, by the values of GCertStoreStorageAccessType and GCertStoreIdEnum.</summary>
        public enum StorageAccessType { USER = GCertStoreStorageAccessType.CurrentUser, AccessOnly_COM = GCertStoreStorageAccessType.LocalMachine }

        public enum StoreIdEnum { eStoreId_MY = GCertStoreIdEnum.MY }

        public IGDocConvLog Logger { get; set; }

        /// <summary>Every certificate of the store at the location.</summary>
        public GCertificate[] GetAllCertFromStore(StorageAccessType accessType, StoreIdEnum storeId)
        {
            List<GCertificate> certs = new List<GCertificate>();
            X509Store store = Open((GCertStoreStorageAccessType)accessType, (GCertStoreIdEnum)storeId);
            if (store == null)
                return certs.ToArray();
            try
            {
                foreach (X509Certificate2 c in store.Certificates)
                    certs.Add(new GCertificate(c, Logger as IGSecServiceLog) { StoreId = (GCertStoreIdEnum)storeId, AccessType = (GCertStoreStorageAccessType)accessType });
            }
            finally
            {
                store.Close();
            }
            return certs.ToArray();
        }

        /// <summary>The same by 026's location and store names; without a location, the current user's store.</summary>
        public GCertificate[] GetAllCertFromStore(GCertStoreIdEnum storeId)
        {
            return GetAllCertFromStore(GCertStoreStorageAccessType.CurrentUser, storeId);
        }

        public GCertificate[] GetAllCertFromStore(GCertStoreStorageAccessType accessType, GCertStoreIdEnum storeId)
        {
            return GetAllCertFromStore((StorageAccessType)accessType, (StoreIdEnum)storeId);
        }

        /// <summary>The certificate from its DER (or PEM) bytes.</summary>
        public GCertificate GetCertFromBuffer(byte[] data)
        {
            return new GCertificate(new X509Certificate2(data), Logger as IGSecServiceLog);
        }

        /// <summary>The issuer of the certificate from the stores; null for a self-signed or unknown issuer.</summary>
        public GCertificate GetIssuerCert(GCertificate cert)
        {
            GCertificateInfoDTO issuer = GetIssuerCertificate(cert);
            return issuer == null ? null : new GCertificate(issuer, Logger as IGSecServiceLog);
        }

        public bool UseCachedCertificates { get; set; }

        public bool AllowDownloadIssuerCert { get; set; }

        public IWebProxy Proxy { get; set; }

        /// <summary>
        /// Certificate from the user's, then the machine's personal store; the PIN (if given) is set for key
        /// exchange and signing. Null when there is none.
        /// </summary>
        public GCertificate GetMyCertByTPrint(string thumbprint, string keyExchangePin = null)
        {
            foreach (GCertStoreStorageAccessType location in m_AllLocations)
            {
                GCertificate cert = GetCertByTPrintFrom(thumbprint, location, GCertStoreIdEnum.MY);
                if (cert != null)
                {
                    if (keyExchangePin != null)
                        cert.SetKeyExchangePin(keyExchangePin);
                    return cert;
                }
            }
            return null;
        }

        /// <summary>Personal certificate (as GetMyCertByTPrint) whose extended key usage holds the usage; null when there is none.</summary>
        public GCertificate GetCertificate(string thumbprint, GCertificateExtendedKeyUsage usage)
        {
            GCertificate cert = GetMyCertByTPrint(thumbprint);
            return cert != null && cert.ExtendedKeyUsage.HasValue && (cert.ExtendedKeyUsage.Value & usage) == usage ? cert : null;
        }

        /// <summary>Certificate from the given store and location; null when it is not there.</summary>
        public GCertificate GetCertByTPrintFrom(string thumbprint, GCertStoreStorageAccessType accessType, GCertStoreIdEnum storeId)
        {
            X509Certificate2 found = Find(X509FindType.FindByThumbprint, TrimTPrint(thumbprint), accessType, storeId);
            if (found == null)
                return null;
            GCertificate cert = new GCertificate(found, Logger as IGSecServiceLog);
            cert.StoreId = storeId;
            cert.AccessType = accessType;
            return cert;
        }

        /// <summary>The chain (the certificate first) of the certificate in the user's personal store; null when it is not there.</summary>
        public GCertificate[] GetCertChainByTPrint(string thumbprint)
        {
            GCertificate cert = GetCertByTPrintFrom(thumbprint, GCertStoreStorageAccessType.CurrentUser, GCertStoreIdEnum.MY);
            return cert == null ? null : GetCertChain(cert, true).ToArray();
        }

        /// <summary>Certificate from the first store (user's, then machine's) that holds it; null when none does.</summary>
        public GCertificate GetCertByTPrintFromAllStores(string thumbprint)
        {
            foreach (GCertStoreStorageAccessType location in m_AllLocations)
            {
                foreach (GCertStoreIdEnum store in m_AllStores)
                {
                    GCertificate cert = GetCertByTPrintFrom(thumbprint, location, store);
                    if (cert != null)
                        return cert;
                }
            }
            return null;
        }

        /// <summary>The same lookup through the .NET stores.</summary>
        public GCertificate GetCertByTPrintFromAllStores_DotNet(string thumbprint)
        {
            return GetCertByTPrintFromAllStores(thumbprint);
        }

        public GCertificateInfoDTO GetCertificateInfo(string thumbprint, params GCertStoreIdEnum[] storeIds)
        {
            foreach (X509Certificate2 c in All(storeIds))
            {
                if (string.Equals(c.Thumbprint, TrimTPrint(thumbprint), StringComparison.OrdinalIgnoreCase))
                    return new GCertificateInfoDTO(c.RawData);
            }
            return null;
        }

        /// <summary>Personal certificate with its private key; null when there is none (its callers test for null:
        /// a remote signature's certificate is in no local store).</summary>
        public GCertificate GetCertificateForSign(string thumbprint)
        {
            GCertificate cert = GetMyCertByTPrint(thumbprint);
            return cert == null || !cert.HasPrivateKey ? null : cert;
        }

        /// <summary>
        /// Certificate by its subject key identifier (when keyID is given) or by subject and serial number
        /// (hex, any case and separators).
        /// </summary>
        public GCertificateInfoDTO GetCertificateInfo(string subject, string serialNumber, string keyID, params GCertStoreIdEnum[] storeIds)
        {
            foreach (X509Certificate2 c in All(storeIds))
            {
                if (!string.IsNullOrEmpty(keyID))
                {
                    X509SubjectKeyIdentifierExtension ski = c.Extensions["2.5.29.14"] as X509SubjectKeyIdentifierExtension;
                    if (ski != null && string.Equals(TrimTPrint(ski.SubjectKeyIdentifier), TrimTPrint(keyID), StringComparison.OrdinalIgnoreCase))
                        return new GCertificateInfoDTO(c.RawData);
                }
                else if (string.Equals(c.Subject, subject, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(TrimTPrint(c.SerialNumber), TrimTPrint(serialNumber), StringComparison.OrdinalIgnoreCase))
                {
                    return new GCertificateInfoDTO(c.RawData);
                }
            }
            return null;
        }

        public GCertificateChain GetCertificateChain(string thumbprint, bool includeSelf = true)
        {
            GCertificateInfoDTO cert = GetCertificateInfo(thumbprint);
            return cert == null ? null : GetCertificateChain(cert, includeSelf);
        }

        /// <summary>
        /// The chain of the certificate as the stores build it (revocation is not checked here); without
        /// includeSelf the chain holds only the issuers.
        /// </summary>
        public GCertificateChain GetCertificateChain(IGCertificate topCert, bool includeSelf)
        {
            List<GCertificate> certs = new List<GCertificate>();
            using (X509Chain chain = BuildChain(topCert))
            {
                for (int i = includeSelf ? 0 : 1; i < chain.ChainElements.Count; i++)
                    certs.Add(new GCertificate(chain.ChainElements[i].Certificate, Logger as IGSecServiceLog));
            }
            return GCertificateChain.Load(certs.ToArray(), this);
        }

        /// <summary>The certificate's chain from the stores (itself first when includeSelf).</summary>
        public List<GCertificate> GetCertChain(GCertificate cert, bool includeSelf)
        {
            List<GCertificate> certs = new List<GCertificate>();
            using (X509Chain chain = BuildChain(cert))
            {
                for (int i = includeSelf ? 0 : 1; i < chain.ChainElements.Count; i++)
                    certs.Add(new GCertificate(chain.ChainElements[i].Certificate, Logger as IGSecServiceLog));
            }
            return certs;
        }

        /// <summary>The chain as an array; issuerIndex is the issuer's place in it (-1 when the chain holds none).</summary>
        public GCertificate[] GetCertChain(GCertificate cert, bool includeSelf, out int issuerIndex)
        {
            GCertificate[] chain = GetCertChain(cert, includeSelf).ToArray();
            issuerIndex = includeSelf ? (chain.Length > 1 ? 1 : -1) : (chain.Length > 0 ? 0 : -1);
            return chain;
        }

        /// <summary>The issuer of the certificate from the stores; null for a self-signed or unknown issuer.</summary>
        public GCertificateInfoDTO GetIssuerCertInfo(IGCertificate cert)
        {
            return GetIssuerCertificate(cert);
        }

        /// <summary>
        /// The first certificate of the named stores at the location that matches every criterion given
        /// (subject key identifier and thumbprint as hex, subject, serial number, issuer, common name); null
        /// criteria are not checked. Null when none matches.
        /// </summary>
        public GCertificate GetCertificateFrom_DotNet(string subjectKeyId, string thumbprint, string subject, string serialNumber, string issuer, string commonName, StoreLocation location, params StoreName[] storeNames)
        {
            foreach (StoreName name in storeNames)
            {
                X509Store store = new X509Store(name, location);
                try
                {
                    store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                }
                catch (Exception e)
                {
                    if (Logger != null)
                        Logger.WriteLn("Certificate store {0}/{1} cannot be opened: {2}", location, name, e.Message);
                    continue;
                }
                try
                {
                    foreach (X509Certificate2 c in store.Certificates)
                    {
                        if (subjectKeyId != null)
                        {
                            X509SubjectKeyIdentifierExtension ski = c.Extensions["2.5.29.14"] as X509SubjectKeyIdentifierExtension;
                            if (ski == null || TrimTPrint(ski.SubjectKeyIdentifier) != TrimTPrint(subjectKeyId))
                                continue;
                        }
                        if (thumbprint != null && TrimTPrint(c.Thumbprint) != TrimTPrint(thumbprint))
                            continue;
                        if (subject != null && !string.Equals(c.Subject, subject, StringComparison.OrdinalIgnoreCase))
                            continue;
                        if (serialNumber != null && TrimTPrint(c.SerialNumber) != TrimTPrint(serialNumber))
                            continue;
                        if (issuer != null && !string.Equals(c.Issuer, issuer, StringComparison.OrdinalIgnoreCase))
                            continue;
                        if (commonName != null && !string.Equals(c.GetNameInfo(X509NameType.SimpleName, false), commonName, StringComparison.OrdinalIgnoreCase))
                            continue;
                        return new GCertificate(c, Logger as IGSecServiceLog);
                    }
                }
                finally
                {
                    store.Close();
                }
            }
            return null;
        }

        /// <summary>The issuer of the certificate from the stores; null for a self-signed or unknown issuer.</summary>
        public GCertificateInfoDTO GetIssuerCertificate(IGCertificate cert)
        {
            using (X509Chain chain = BuildChain(cert))
            {
                if (chain.ChainElements.Count < 2)
                    return null;
                return new GCertificateInfoDTO(chain.ChainElements[1].Certificate.RawData);
            }
        }

        public GCertificateInfoDTO[] GetAllCerts(params GCertStoreIdEnum[] storeIds)
        {
            List<GCertificateInfoDTO> result = new List<GCertificateInfoDTO>();
            foreach (X509Certificate2 c in All(storeIds))
                result.Add(new GCertificateInfoDTO(c.RawData));
            return result.ToArray();
        }

        private X509Chain BuildChain(IGCertificate cert)
        {
            X509Chain chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority | X509VerificationFlags.IgnoreNotTimeValid;
            foreach (X509Certificate2 c in All(null))
                chain.ChainPolicy.ExtraStore.Add(c);
            chain.Build(new X509Certificate2(cert.RawData));
            return chain;
        }

        /// <summary>Every certificate of the stores (all of them when none are named), in both locations.</summary>
        private IEnumerable<X509Certificate2> All(GCertStoreIdEnum[] storeIds)
        {
            if (storeIds == null || storeIds.Length == 0)
                storeIds = m_AllStores;
            foreach (GCertStoreStorageAccessType location in m_AllLocations)
            {
                foreach (GCertStoreIdEnum storeId in storeIds)
                {
                    X509Store store = Open(location, storeId);
                    if (store == null)
                        continue;
                    try
                    {
                        foreach (X509Certificate2 c in store.Certificates)
                            yield return c;
                    }
                    finally
                    {
                        store.Close();
                    }
                }
            }
        }

        private X509Certificate2 Find(X509FindType findType, object value, GCertStoreStorageAccessType accessType, GCertStoreIdEnum storeId)
        {
            X509Store store = Open(accessType, storeId);
            if (store == null)
                return null;
            try
            {
                X509Certificate2Collection found = store.Certificates.Find(findType, value, false);
                return found.Count > 0 ? found[0] : null;
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>The store opened for reading; null when it does not exist or cannot be opened.</summary>
        private X509Store Open(GCertStoreStorageAccessType accessType, GCertStoreIdEnum storeId)
        {
            try
            {
                X509Store store = new X509Store(GetNetStorename(storeId), GetNetStoreLocation(accessType));
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                return store;
            }
            catch (Exception e)
            {
                if (Logger != null)
                    Logger.WriteLn("Certificate store {0}/{1} cannot be opened: {2}", accessType, storeId, e.Message);
                return null;
            }
        }
    }
}
