/*
 * Keeps a process-wide static cache of X509Certificate2 collections, one per GCertStoreIdEnum
 * value, read from .NET X509Store for the current-user, local-machine and service locations. Every
 * lookup goes through GetCachedStorages, which, under one lock, calls RefreshCache and then
 * returns a copy of the dictionary for iteration. RefreshCache clears and refills the dictionary
 * when it is empty, has never been filled, or is more than 120 minutes old. Issuers found by
 * GetIssuerCertInfo are memoised by upper-cased thumbprint in a second dictionary that refreshes
 * never clear. GetCertificateChain follows issuer after issuer until none is found or a
 * certificate issues itself.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    public class GCachedDotNetCertificateStorage
    {
        /// <summary>
        /// Minutes; static, so one refresh schedule is shared by every caller in the process.
        /// </summary>
        private static readonly int RefreshIntervalMin = 120;
        private static DateTime? m_LastRefreshTime;
        /// <summary>
        /// A single lock guards refresh, store reading and snapshots. C# locks are reentrant, so
        /// nested calls on one thread do not block, such as RefreshCache -&gt; RefreshCertStorage
        /// or GetCertificatesCount -&gt; GetCachedStorages.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// One collection per store id, holding the certificates of all three store locations for
        /// that id.
        /// </summary>
        private static ConcurrentDictionary<GCertStoreIdEnum, X509Certificate2Collection> m_CachedCertificates =
           new ConcurrentDictionary<GCertStoreIdEnum, X509Certificate2Collection>();

        /// <summary>
        /// Keyed by the subject certificate's upper-cased thumbprint. Entries are never removed, so
        /// they outlive cache refreshes.
        /// </summary>
        private static ConcurrentDictionary<string, GCertificateInfoDTO> m_CachedIssuers =
           new ConcurrentDictionary<string, GCertificateInfoDTO>();

        /// <summary>
        /// Get cached storages. If needed, refresh them before
        /// </summary>
        /// <returns></returns>
        private static ConcurrentDictionary<GCertStoreIdEnum, X509Certificate2Collection> GetCachedStorages(IGDocConvLog logger)
        {
            lock (Lock)
            {
                RefreshCache(m_CachedCertificates, logger);
                // The copy holds the same collection references, not copied collections. Callers
                // then iterate it outside the lock.
                return new ConcurrentDictionary<GCertStoreIdEnum, X509Certificate2Collection>(m_CachedCertificates);
            }
        }

        /// <summary>
        /// Reads certificate storage with the given access type
        /// </summary>
        /// <param name="AccessType"></param>
        /// <param name="storeId"></param>
        private static void RefreshCertStorage(GCertStoreStorageAccessType AccessType, GCertStoreIdEnum storeId)
        {
            lock (Lock)
            {
                // The store name comes from the store id, and the store location comes from the
                // access type.
                using (var certStore = new X509Store(GCertStore.StoreIdToStoreName(storeId), GCertStore.GetNetStoreLocation(AccessType)))
                {
                    certStore.Open(OpenFlags.ReadOnly);

                    // The first access type read for a store id creates its collection, and later
                    // ones append to it. Example: ROOT read for CurrentUser creates the entry, and
                    // LocalMachine then adds its certificates. No duplicate check is made here.
                    if (m_CachedCertificates.TryGetValue(storeId, out var cache))
                    {
                        cache.AddRange(certStore.Certificates);
                    }
                    else
                    {
                        m_CachedCertificates.TryAdd(storeId, new X509Certificate2Collection(certStore.Certificates));
                    }

                    // The store is closed explicitly before the using block disposes it.
                    certStore.Close();
                }
            }
        }
        /// <summary>
        /// Logs message if the given logger is not null
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="text"></param>
        /// <param name="parameters"></param>
        private static void Log(IGDocConvLog logger, string text, params object[] parameters)
        {
            // A null logger silently skips logging.
            logger?.WriteLn(text, parameters);
        }

        /// <summary>
        /// Reads certificates into the given cache
        /// </summary>
        /// <param name="certStorage">Cache</param>
        /// <param name="logger"></param>
        internal static void RefreshCache(ConcurrentDictionary<GCertStoreIdEnum, X509Certificate2Collection> certStorage, IGDocConvLog logger)
        {
            lock (Lock)
            {
                // Example: refreshed at 08:00; a call at 09:59 reuses the cache, and a call at
                // 10:01 (121 minutes later) rebuilds it. Math.Abs makes a clock moved back by more
                // than 120 minutes also trigger a rebuild.
                if (certStorage == null || certStorage.Count == 0 || m_LastRefreshTime == null || Math.Abs(DateTime.Now.Subtract((DateTime)m_LastRefreshTime).TotalMinutes) > RefreshIntervalMin)
                {
                    Log(logger, "Refreshing cached certificate storage");
                    if (certStorage == null)
                    {
                        certStorage = new ConcurrentDictionary<GCertStoreIdEnum, X509Certificate2Collection>();
                    }

                    // When called from GetCachedStorages, certStorage is m_CachedCertificates
                    // itself. The explicit clear of m_CachedCertificates ensures
                    // RefreshCertStorage creates fresh collections instead of appending to old
                    // ones.
                    certStorage.Clear();
                    m_LastRefreshTime = DateTime.Now;
                    m_CachedCertificates.Clear();
                    foreach (GCertStoreIdEnum storeId in Enum.GetValues(typeof(GCertStoreIdEnum)))
                    {
                        RefreshCertStorage(GCertStoreStorageAccessType.CurrentUser, storeId);
                        RefreshCertStorage(GCertStoreStorageAccessType.LocalMachine, storeId);
                        RefreshCertStorage(GCertStoreStorageAccessType.CurrentService, storeId);
                    }
                    // The count goes through GetCachedStorages, which runs the refresh check
                    // again. With the timestamp just set and the dictionary filled, that nested
                    // check does not rebuild.
                    Log(logger, "Cached certificate storage refreshed. Total count: {0}", GetCertificatesCount(logger));
                }
            }
        }
        /// <summary>
        /// Gets count of certificates in all stores
        /// </summary>
        /// <param name="logger"></param>
        /// <returns></returns>
        private static int GetCertificatesCount(IGDocConvLog logger)
        {
            // Sums the collection sizes over all store ids. A certificate present in several
            // locations or stores counts once per occurrence.
            int result = 0;
            if (GetCachedStorages(logger) != null)
            {
                foreach (var certs in GetCachedStorages(logger))
                {
                    result += certs.Value.Count;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets issuer certificate info multiply certificate info using cached data
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public static GCertificateInfoDTO GetIssuerCertificateInfo(IGCertificate cert, IGDocConvLog logger)
        {
            // With raw data available, the cache is searched directly. Otherwise the certificate
            // is first found by thumbprint in all stores and GCertStore resolves its issuer.
            if (cert.RawData != null)
            {
                return GetIssuerCertInfo(cert, logger);
            }

            // The explicit null array selects the params overload, and null there means every
            // store.
            var certInfo = GetCertificate(cert.Thumbprint, logger, (GCertStoreIdEnum[])null);
            if (certInfo != null)
            {
                // A GCertStore is created per call and disposed once the issuer info is returned.
                using (var store = new GCertStore(logger))
                {
                    return store.GetIssuerCertInfo(certInfo);
                }
            }
            else
            {
                Log(logger, "Cannot search for issuer certificate - raw data of cert is null");
                return null;
            }
        }

        /// <summary>
        /// Gets issuer certificate multiply certificate info using cached data
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        private static GCertificateInfoDTO GetIssuerCertInfo(IGCertificate cert, IGDocConvLog logger)
        {
            // A memo hit skips scanning. Upper-casing makes the thumbprint's letter case
            // irrelevant.
            if (m_CachedIssuers.TryGetValue(cert.Thumbprint.ToUpper(), out var cachedIssuer))
            {
                Log(logger, "Getting cached issuer");
                return cachedIssuer;
            }

            IEnumerable<KeyValuePair<GCertStoreIdEnum, X509Certificate2Collection>> allCachedCerts = GetCachedStorages(logger);

            foreach (var certs in allCachedCerts)
            {
                // Only ROOT, CA and MY collections are searched for issuers, in dictionary
                // enumeration order.
                if (certs.Key == GCertStoreIdEnum.ROOT || certs.Key == GCertStoreIdEnum.CA ||
                    certs.Key == GCertStoreIdEnum.MY)
                {
                    //Pre filter by name
                    X509Certificate2Collection preFilteredByName = certs.Value.Find(X509FindType.FindBySubjectName, cert.Issuer, false);

                    // The name search only narrows candidates, with validOnly false so invalid
                    // certificates are kept. The actual issuer decision is made by
                    // GCertificateChain.IsIssuer.
                    if (preFilteredByName != null && preFilteredByName.Count > 0)
                    {
                        Log(logger, "Prefiltered by name '{0}'. Found {1}", cert.Issuer, preFilteredByName.Count);

                        foreach (X509Certificate2 windowsCert in preFilteredByName)
                        {
                            var curCert = new GCertificate(windowsCert);

                            //Check the issuer for the given cert info
                            if (GCertificateChain.IsIssuer(cert, new GCertificateInfoDTO(curCert)))
                            {
                                Log(logger, "Issuer found: {0} in {1}", curCert, certs.Key);
                                GCertificateInfoDTO result = new GCertificateInfoDTO(curCert);
                                // TryAdd keeps an entry already added by another thread; the
                                // result found here is returned either way.
                                m_CachedIssuers.TryAdd(cert.Thumbprint.ToUpper(), result);
                                return result;
                            }
                            else
                            {
                                Log(logger, "Certificate '{0}' is not the issuer", curCert);
                            }
                        }
                    }
                }
            }

            // A miss is not memoised, so the same certificate is scanned again on the next call.
            return null;
        }

        /// <summary>
        /// Gets certificate chain by its thumbprint
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <param name="includeSelf"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public static GCertificateChain GetCertificateChain(string thumbprint, bool includeSelf, IGSecServiceLog logger = null)
        {
            var cert = GetCertificate(thumbprint, logger);
            if (cert != null)
            {
                List<GCertificate> chain = new List<GCertificate>();

                // The certificate itself heads the chain only when includeSelf is true.
                if (includeSelf)
                {
                    chain.Add(new GCertificate(cert));
                }

                GCertificateInfoDTO subject = cert;

                do
                {
                    var issuer = GetIssuerCertificateInfo(subject, logger);
                    // The walk stops when no issuer is found or a certificate is its own issuer.
                    // Example: leaf -> intermediate -> self-signed root yields intermediate, then
                    // root, then stops, because the root's issuer has the same thumbprint.
                    if (issuer != null && issuer.Thumbprint != subject.Thumbprint)
                    {
                        chain.Add(new GCertificate(issuer));
                        subject = issuer;
                    }
                    else
                    {
                        subject = null;
                    }
                } while (subject != null);

                // With includeSelf false and no issuer found, the list is empty and null is
                // returned instead of an empty chain.
                if (chain.Count > 0)
                {
                    return GCertificateChain.Load(chain.ToArray(), null);
                }
            }

            return null;
        }

        /// <summary>
        /// Gets all certificates from stores specified as the given parameters
        /// </summary>
        /// <param name="storeIds"></param>
        /// <returns></returns>
        public static GCertificateInfoDTO[] GetAllCertificates(IGSecServiceLog logger, params GCertStoreIdEnum[] storeIds)
        {
            List<GCertificateInfoDTO> result = new List<GCertificateInfoDTO>();

            foreach (var certs in GetCachedStorages(logger))
            {
                // Unlike the other filters, an empty storeIds array also means every store here.
                if (storeIds == null || storeIds.Length == 0 || storeIds.Contains(certs.Key))
                {
                    foreach (var cert in certs.Value)
                    {
                        // The GCertificate only carries the raw data into the DTO, which is built
                        // before the GCertificate is disposed.
                        using (var gcert = new GCertificate())
                        {
                            gcert.RawData = cert.RawData;
                            result.Add(new GCertificateInfoDTO(gcert));
                        }
                    }
                }
            }

            return result.ToArray();
        }
        /// <summary>
        /// Gets certificate info by its information
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="serialNumber"></param>
        /// <param name="logger"></param>
        /// <param name="storeIds"></param>
        /// <returns>Searched certificate or null if not found</returns>
        public static GCertificateInfoDTO GetCertificateInfo(string subject, string serialNumber, IGDocConvLog logger, params GCertStoreIdEnum[] storeIds)
        {
            // Each selected store is searched in three passes: by subject name, by distinguished
            // name, then by serial number. The first certificate that passes its pass's check is
            // returned.
            Log(logger, "Searching for certificate with subject {0}, serial number: {1}", subject, serialNumber);

            IEnumerable<KeyValuePair<GCertStoreIdEnum, X509Certificate2Collection>> allCachedCerts = GetCachedStorages(logger);

            foreach (var certs in allCachedCerts)
            {
                if (storeIds == null || storeIds.Contains(certs.Key))
                {
                    X509Certificate2Collection preFilteredByName = certs.Value.Find(X509FindType.FindBySubjectName, subject, false);

                    if (preFilteredByName != null && preFilteredByName.Count > 0)
                    {
                        foreach (X509Certificate2 win in preFilteredByName)
                        {
                            Log(logger, "Possible certificate found by subject ({0}). Serial number: {1}",
                                win.Subject, win.SerialNumber);

                            // Without a serial number, a name candidate only matches if its simple
                            // name equals subject exactly.
                            if (string.IsNullOrEmpty(serialNumber))
                            {
                                if (win.GetNameInfo(X509NameType.SimpleName, false) == subject)
                                {
                                    return new GCertificateInfoDTO(new GCertificate(win));
                                }
                            }
                            else
                            {
                                // Serial numbers are compared case-insensitively by upper-casing
                                // both sides.
                                if (win.SerialNumber.ToUpper() == serialNumber.ToUpper())
                                {
                                    return new GCertificateInfoDTO(new GCertificate(win));
                                }
                            }
                        }
                    }

                    // A distinguished-name candidate matches only when a serial number was given
                    // and is equal.
                    X509Certificate2Collection preFilteredByDN = certs.Value.Find(X509FindType.FindBySubjectDistinguishedName, subject, false);

                    if (preFilteredByDN != null && preFilteredByDN.Count > 0)
                    {
                        foreach (X509Certificate2 win in preFilteredByDN)
                        {
                            Log(logger, "Possible certificate found by subject distinguished name ({0}). Serial number: {1}",
                                win.SubjectName.Name, win.SerialNumber);

                            if (!string.IsNullOrEmpty(serialNumber) && win.SerialNumber.ToUpper() == serialNumber.ToUpper())
                            {
                                return new GCertificateInfoDTO(new GCertificate(win));
                            }
                        }
                    }

                    // The serial-number pass is skipped when no serial number is given.
                    X509Certificate2Collection preFilteredBySN = string.IsNullOrEmpty(serialNumber) ? null : certs.Value.Find(X509FindType.FindBySerialNumber, serialNumber, false);

                    if (preFilteredBySN != null && preFilteredBySN.Count > 0)
                    {
                        foreach(X509Certificate2 win in preFilteredBySN)
                        {

                            Log(logger, "Possible certificate found by serial number. Subject: {1}", win.SerialNumber, win.Subject);

                            // A serial match also needs the subject to equal either Subject or
                            // SubjectName.Name, ignoring case.
                            if(win.Subject.ToUpper() == subject.ToUpper() || win.SubjectName.Name.ToUpper() == subject.ToUpper())
                            {
                                return new GCertificateInfoDTO(new GCertificate(win));
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets CertificateInfo by thumbprint and stores (specified as parameters)
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <param name="storeIds"></param>
        /// <returns>returns found certificate or null if not found</returns>
        public static GCertificateInfoDTO GetCertificate(string thumbprint, IGDocConvLog logger, params GCertStoreIdEnum[] storeIds)
        {
            // Only the first certificate found in the first matching store is used, and validOnly
            // false lets invalid certificates match.
            IEnumerable<KeyValuePair<GCertStoreIdEnum, X509Certificate2Collection>> allCachedCerts = GetCachedStorages(logger);

            foreach (var certs in allCachedCerts)
            {
                if (storeIds == null || storeIds.Contains(certs.Key))
                {
                    var certs1 = certs.Value.Find(X509FindType.FindByThumbprint, thumbprint, false);
                    if (certs1 != null && certs1.Count > 0)
                    {
                        using (var result = new GCertificate())
                        {
                            result.RawData = certs1[0].RawData;
                            return new GCertificateInfoDTO(result);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets CertificateInfo by thumbprint in all stores
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <returns>returns found certificate or null if not found</returns>
        public static GCertificateInfoDTO GetCertificate(string thumbprint, IGSecServiceLog logger)
        {
            // Passing every enum value has the same effect as a null filter: all cached stores are
            // searched.
            return GetCertificate(thumbprint, logger, Enum.GetValues(typeof(GCertStoreIdEnum)).Cast<GCertStoreIdEnum>().ToArray());
        }
    }
}
