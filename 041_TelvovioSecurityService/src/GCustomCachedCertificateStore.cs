/*
 * Caches certificates as GCertificateInfoDTO values in two concurrent dictionaries that subclasses
 * fill, keyed, as the thumbprint lookup assumes, by thumbprint. It answers lookups by thumbprint,
 * by subject, serial number and key identifier, and for issuers and whole chains. Each lookup
 * first checks m_CacheLoaded: while it is false, the request goes to the abstract NonCached
 * methods a subclass implements; once it is true, RootCertificates is scanned before
 * TrustedPublishers. Issuer lookups are remembered in a static map shared by every instance. When
 * AllowDownloadIssuerCert is set, a missing issuer is downloaded through GCertStore using Proxy.
 * Chains are built by calling GetIssuerCertificate repeatedly until a self-signed certificate, a
 * repeat, or no issuer is reached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Base class for custom certificate stores used throughout multiple products
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    /// <seealso cref="Telvovio.Security.Service.IGCertificateStore" />
    public abstract class GCustomCachedCertificateStore : IGCertificateStore, IDisposable
    {
        /// <summary>
        /// Cached root certificates
        /// </summary>
        protected ConcurrentDictionary<string, GCertificateInfoDTO> RootCertificates = new ConcurrentDictionary<string, GCertificateInfoDTO>();
        /// <summary>
        /// Cached non-root certificates
        /// </summary>
        protected ConcurrentDictionary<string, GCertificateInfoDTO> TrustedPublishers = new ConcurrentDictionary<string, GCertificateInfoDTO>();
        /// <summary>
        /// Static, so issuers found by one store instance are seen by every instance of every
        /// subclass. Keys are the subject's thumbprint in upper case, and a value can be null after
        /// a failed download.
        /// </summary>
        private static readonly ConcurrentDictionary<string, GCertificateInfoDTO> m_CachedIssuers = new ConcurrentDictionary<string, GCertificateInfoDTO>();

        /// <summary>
        /// Static and shared by all instances. Within this class only Dispose takes it, so lookups
        /// never wait on it.
        /// </summary>
        protected static readonly object Lock = new object();

        /// <summary>
        /// Backing field for Logger; it stays null until the first read of Logger or an assignment.
        /// </summary>
        private IGDocConvLog m_Logger;

        /// <summary>
        /// Flag indicating if the cached store has been loaded
        /// </summary>
        protected bool m_CacheLoaded = false;

        /// <summary>
        /// Constructor
        /// </summary>
        protected GCustomCachedCertificateStore()
        {

        }

        /// <summary>
        /// Refreshes certificates cache by reading actual state from certificate store
        /// </summary>
        public abstract void RefreshCache();

        /// <summary>
        /// Gets issuer certificate for the subjet certificate from non-cached certificate store
        /// </summary>
        /// <param name="cert"></param>
        /// <returns></returns>
        public abstract GCertificateInfoDTO GetIssuerFromNonCached(IGCertificate cert);

        /// <summary>
        /// Gets certificate info for subject certificate non-cached certificate store
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <returns></returns>
        public abstract GCertificateInfoDTO GetCertificateInfoFromNonCached(string thumbprint);

        /// <summary>
        /// Gets certificate info for subject certificate from non-cached certificate store
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="serialNumber"></param>
        /// <param name="subjectKeyId"></param>
        /// <returns></returns>
        public abstract GCertificateInfoDTO GetCertificateInfoFromNonCached(string subject, string serialNumber, string subjectKeyId);

        /// <summary>
        /// Certificate store supports logging
        /// </summary>
        public IGDocConvLog Logger
        {
            get
            {
                // Created lazily on first read, so Logger never returns null. Assigning null only
                // makes the next read create a fresh GSecServiceLog.
                if (m_Logger == null)
                {
                    m_Logger = new GSecServiceLog("");
                }
                return m_Logger;
            }
            set
            {
                m_Logger = value;
            }
        }

        /// <summary>
        /// Always returns true, setting has no effect
        /// </summary>
        public bool UseCachedCertificates { get => true; set { } }

        /// <summary>
        /// Certificate store shall support downloading of issuer certificates
        /// </summary>
        public bool AllowDownloadIssuerCert { get; set; }

        /// <summary>
        /// Certificate store needs to support specific WebProxy settings for downloading issuer certificates
        /// </summary>
        public IWebProxy Proxy { get; set; }

        /// <summary>
        /// Gets information about certificate with required thumbprint
        /// </summary>
        /// <param name="thumbprint">Certificate thumbprint</param>
        /// <param name="storeIds">Certificate store id to search in (if empty then all certificate stores will be searched)</param>
        /// <returns>Certifivate info</returns>
        public GCertificateInfoDTO GetCertificateInfo(string thumbprint, params GCertStoreIdEnum[] storeIds)
        {
            // Nothing in this class sets m_CacheLoaded. Until a subclass does, every thumbprint
            // lookup is forwarded to GetCertificateInfoFromNonCached and storeIds play no part.
            if (m_CacheLoaded)
            {
                // RootCertificates is listed only when storeIds is empty or names ROOT or
                // AUTHROOT; TrustedPublishers is always listed after it.
                var List = GetStoresToSearchIn(storeIds);
                foreach (var item in List)
                {
                    if (storeIds == null || storeIds.Length == 0 || 
                        storeIds.Contains(GCertStoreIdEnum.ROOT) ||
                        storeIds.Contains(GCertStoreIdEnum.AUTHROOT))
                    {
                        // The dictionaries use the default ordinal comparer, so the thumbprint
                        // must match the stored key exactly, including letter case.
                        if (item.TryGetValue(thumbprint, out var found))
                        {
                            return found;
                        }
                    }
                }
            }
            else
            {
                return GetCertificateInfoFromNonCached(thumbprint);
            }
            // Reached when the cache is loaded but no searched dictionary holds the thumbprint.
            return null;
        }

        /// <summary>
        /// Gets certificate chain for certificate
        /// </summary>
        /// <param name="thumbprint">Thumbprint of the subjet certificate</param>
        /// <param name="includeSelf">Determines if the chain shall include the subject certificate as well</param>
        /// <returns>CertificateChain</returns>
        public GCertificateChain GetCertificateChain(string thumbprint, bool includeSelf)
        {
            // The subject certificate comes from GetCertificateForSign, which uses a fresh
            // GCertStore rather than this cache. If it is not found there, the result is null even
            // when the cache holds the certificate.
            var c = GetCertificateForSign(thumbprint);
            if (c != null)
            {
                var C = new List<GCertificate>();
                // With includeSelf false, the chain starts at the first issuer, so a self-signed
                // subject yields an empty list and a null result.
                if (includeSelf) C.Add(c);
                IGCertificate current = c;
                IGCertificate L;
                do
                {
                    L = GetIssuerCertificate(current);
                    // A self-signed certificate is its own issuer, and the walk stops there. It
                    // also stops at an issuer already in the chain, which breaks a cycle of two or
                    // more certificates.
                    if (L != null && L.Thumbprint != current.Thumbprint && C.Find(x => x.Thumbprint == L.Thumbprint) == null)
                    {
                        // Each issuer is rebuilt as a GCertificate from its RawData because the
                        // chain list holds GCertificate objects, not DTOs.
                        C.Add(new GCertificate(L.RawData));
                        current = L;
                    }
                    else current = null;
                } while (current != null);
                // Load receives the subject first (when it is included) and then the issuers in
                // upward order, for example leaf, intermediate, root.
                if (C.Count > 0) return GCertificateChain.Load(C.ToArray());
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Adds certificate to the list if it's not yet there
        /// </summary>
        /// <param name="list"></param>
        /// <param name="cert"></param>
        /// <param name="certAlreadyInList"></param>
        internal static void AddCertToList(List<GCertificate> list, IGCertificate cert, out bool certAlreadyInList)
        {
            certAlreadyInList = false;

            // Duplicates are detected by thumbprint string equality, which is ordinal and
            // case-sensitive.
            if (list.Find(c => c.Thumbprint == cert.Thumbprint) != null)
            {
                certAlreadyInList = true;
                return;
            }

            // A GCertificate is added as the same instance. Any other IGCertificate is wrapped in
            // a new GCertificate first.
            if(cert is GCertificate gcert)
            {
                list.Add(gcert);
            }
            else
            {
                list.Add(new GCertificate(cert));
            }
        }

        /// <summary>
        /// Builds the chain upward from a certificate the caller already holds, so unlike the
        /// thumbprint overload it does not depend on GetCertificateForSign. A repeated issuer is
        /// logged together with the chain collected so far, and the walk ends there.
        /// </summary>
        public GCertificateChain GetCertificateChain(IGCertificate topCert, bool includeSelf)
        {
            var L1 = new List<GCertificate>();

            if (includeSelf)
            {
                AddCertToList(L1, topCert, out _);
            }

            IGCertificate L;
            L = topCert;
            do
            {
                IGCertificate issuer = GetIssuerCertificate(L);
                if (issuer != null)
                {
                    // An issuer with the subject's own thumbprint means the certificate is
                    // self-signed, which is the normal top of a chain.
                    if (issuer.Thumbprint != L.Thumbprint)
                    {
                        AddCertToList(L1, issuer, out var isTheSameCert);
                        // Example: A is issued by B and B is issued by A, with includeSelf true.
                        // L1 becomes [A], then [A, B]. The issuer of B is A, which is already
                        // listed, so [A, B] is logged and returned as the chain.
                        if (isTheSameCert)
                        {
                            Logger.WriteLn("Possible circular dependent certificates:");
                            foreach (var item in L1)
                            {
                                Logger.WriteLn(item.ToString());
                            }
                            break;
                        }
                        L = issuer;
                    }
                    else L = null;
                }
                else L = null;
            } while (L != null);

            // The list is empty only when includeSelf is false and no issuer was found.
            if (L1.Count > 0)
            {
                return GCertificateChain.Load(L1.ToArray());
            }
            return null;
        }
        /// <summary>
        /// Gets issuer certificate for subject certificate
        /// </summary>
        /// <param name="cert">Subject certificate</param>
        /// <returns>Issuer certificate</returns>
        public GCertificateInfoDTO GetIssuerCertificate(IGCertificate cert)
        {
            // The remembered issuer is used only when AllowDownloadIssuerCert is true and the
            // stored value is not null. Otherwise the stores are searched again on each call.
            if (m_CachedIssuers.TryGetValue(cert.Thumbprint.ToUpper(), out var issuer) && issuer != null && AllowDownloadIssuerCert)
            {
                Logger.WriteLn("Getting cached issuer");
                return issuer;
            }
            GCertificateInfoDTO retVal = null;
            if (m_CacheLoaded)
            {
                // Called without arguments, so both RootCertificates and TrustedPublishers are
                // scanned.
                foreach (var store in GetStoresToSearchIn())
                {

                    foreach (var kvp in store)
                    {
                        // IsIssuer decides whether the cached entry issued cert. A match is
                        // recorded in the shared map under the subject's upper-case thumbprint.
                        if (GCertificateChain.IsIssuer(cert, kvp.Value))
                        {
                            m_CachedIssuers.TryAdd(cert.Thumbprint.ToUpper(), kvp.Value);
                            retVal = kvp.Value;
                        }
                    }
                }
            }
            else
            {
                // When the cache is not loaded, the subclass's non-cached lookup answers, and its
                // result is not recorded in the shared map.
                retVal = GetIssuerFromNonCached(cert);
            }
            // A download is attempted only when no store supplied the issuer and downloading is
            // enabled.
            if (retVal == null && AllowDownloadIssuerCert)
            {
                // The error text from the download is discarded here. The result, even null, is
                // recorded, and because a null entry fails the check at the top, a failed download
                // is attempted again on the next call.
                retVal = TryDownloadIssuerCertificate(cert, out string err);
                m_CachedIssuers.TryAdd(cert.Thumbprint.ToUpper(), retVal);
            }
            return retVal;
        }
        /// <summary>
        /// Tries to download issuer certificate
        /// </summary>
        /// <param name="cert">Subject certificate</param>
        /// <param name="err">Error message</param>
        /// <returns>Issuer certificate</returns>
        private GCertificateInfoDTO TryDownloadIssuerCertificate(IGCertificate cert, out string err)
        {
            try
            {
                // GCertStore fetches the bytes from the subject's issuer location using this
                // store's Proxy and Logger, and reports failure through err.
                var rawCert = GCertStore.TryDownloadIssuerCertificate(cert, Proxy, Logger, out err);
                if (rawCert != null && rawCert.Length > 0)
                {
                    try
                    {
                        // URLs ending in .p7c or .p7b are treated as PKCS#7 bundles. The bundle is
                        // decoded, and the first contained certificate that IsIssuer accepts is
                        // returned.
                        if (cert.IssuerCertificateUrl.ToLower().EndsWith(".p7c") || cert.IssuerCertificateUrl.ToLower().EndsWith(".p7b"))
                        {
                            var signedCms = new SignedCms();
                            signedCms.Decode(rawCert);
                            foreach (var item in signedCms.Certificates)
                            {
                                if (GCertificateChain.IsIssuer(cert, new GCertificate(item)))
                                {
                                    return new GCertificateInfoDTO(new GCertificate(item));
                                }
                            }
                        }
                        // Reached for other URLs, or when no bundle entry matched; the same bytes
                        // are then parsed as a single X.509 certificate.
                        Logger.WriteLn("Parsing certificate's data");
                        var c = new X509Certificate2(rawCert);
                        Logger.WriteLn("Parsing X509Certificate");
                        // c1 is disposed when the using block ends, so the returned DTO is built
                        // from a new GCertificate made from c1 rather than from c1 itself.
                        using (var c1 = new GCertificate(c))
                        {
                            if (GCertificateChain.IsIssuer(cert, c1))
                            {
                                Logger.WriteLn("Issuer certificate downloaded succesfully: {0}", c1);
                                return new GCertificateInfoDTO(new GCertificate(c1));
                            }
                            else
                            {
                                // A certificate that did not issue the subject is only logged, and
                                // the method falls through to return null.
                                Logger.WriteLn("Downloaded certificate {0} is not an issuer of {1} !", LogSeverity.Warning, c1, cert);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A parsing failure replaces err with resource text that carries the
                        // exception message.
                        err = GResources.GetResourceText(29550105, new object[] { ex.Message });
                        Logger.WriteLn(ex);
                    }
                }
                else
                {
                    Logger.WriteLn("Failed to download issuer's certificate of {0}: {1}", LogSeverity.Warning, cert, err);
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers the download call itself and any failure outside the
                // inner try.
                Logger.WriteLn(ex);
                err = ex.Message;
            }

            // Every failure path ends here with null; err holds the reason wherever one was set.
            return null;
        }
        /// <summary>
        /// Compares certificate with similar event thanks to the cert is by CA issued by different Cas and have strange values for identifiers !!!
        /// </summary>       
        private bool CompareCert(GCertificateInfoDTO Cert, string CertID, string CertTPrint, string Subject, string subjectKeyId, string IssuerSubject)
        {
            // Returns true at the first rule that holds: equal thumbprint, then issuer plus
            // subject, issuer plus serial, subject plus serial, and finally subject plus key
            // identifier. A subject matches either Cert.Subject or Cert.SubjectSimpleName, and
            // every comparison goes through GCertStore.CompareString.
            if (!CertTPrint.IsNullOrEmpty() && GCertStore.CompareString(CertTPrint, Cert.Thumbprint, Logger))
            {
                return true;
            }

            // Each possible result stays null until it is computed. Later rules reuse a comparison
            // instead of repeating it, and can tell "not compared" apart from "false".
            bool? possibleResult1 = null;
            bool? possibleResult2 = null;

            if (!IssuerSubject.IsNullOrEmpty())
            {
                bool match1 = GCertStore.CompareString(IssuerSubject, Cert.Issuer, Logger);

                if (!Subject.IsNullOrEmpty())
                {
                    possibleResult1 = GCertStore.CompareString(Subject, Cert.Subject, Logger) || GCertStore.CompareString(Subject, Cert.SubjectSimpleName, Logger);
                }

                if (match1 && possibleResult1 == true)
                {
                    return true;
                }

                if (!CertID.IsNullOrEmpty())
                {
                    possibleResult2 = GCertStore.CompareString(CertID, Cert.SerialNumber, Logger);
                }

                if (match1 && possibleResult2 == true)
                {
                    return true;
                }
            }


            // GetCertificateInfo passes no issuer, so the block above is skipped and both results
            // are still null at this point.
            if (possibleResult1 == true && possibleResult2 == true)
            {
                return true;
            }
            else
            {
                // Subject plus serial is decided here when both inputs are present. Comparisons
                // are made only if they were not already made above.
                if (!Subject.IsNullOrEmpty() && !CertID.IsNullOrEmpty())
                {
                    if (!possibleResult1.HasValue) possibleResult1 = GCertStore.CompareString(Subject, Cert.Subject, Logger) || GCertStore.CompareString(Subject, Cert.SubjectSimpleName, Logger);
                    if (!possibleResult2.HasValue) possibleResult2 = GCertStore.CompareString(CertID, Cert.SerialNumber, Logger);
                    if (possibleResult1 == true && possibleResult2 == true)
                    {
                        return true;
                    }
                }
            }

            // Example: the subject and key identifier match but the serial differs. The
            // subject-plus-serial rule fails above, and this rule returns true.
            if (possibleResult1 == true && !subjectKeyId.IsNullOrEmpty() && GCertStore.CompareString(subjectKeyId, Cert.SubjectKeyIdentifier, Logger))
            {
                return true;
            }

            // Reached with possibleResult1 still null when Subject or CertID is empty and no
            // issuer was given. The key identifier then also needs a subject match.
            if (!subjectKeyId.IsNullOrEmpty() && !possibleResult1.HasValue)
            {
                possibleResult1 = GCertStore.CompareString(Subject, Cert.Subject, Logger) || GCertStore.CompareString(Subject, Cert.SubjectSimpleName, Logger);
                if (possibleResult1 == true && GCertStore.CompareString(subjectKeyId, Cert.SubjectKeyIdentifier, Logger))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets certificate info by subject and id
        /// </summary>
        /// <param name="subject">Subject name</param>
        /// <param name="serialNumber">Serial number</param>
        /// <param name="keyID">Subject key identifier</param>
        /// <param name="storeIds">Specific cert stores where we are intereseted to search in</param>
        /// <returns>CertificateInfo</returns>
        public GCertificateInfoDTO GetCertificateInfo(string subject, string serialNumber, string keyID, params GCertStoreIdEnum[] storeIds)
        {
            // keyID is written as NULL when it is absent, so the log line always shows three
            // fields.
            Logger.WriteLn("Getting certificate info for [{0} | {1} | {2}]", subject, serialNumber, keyID != null ? keyID : "NULL");
            if (m_CacheLoaded)
            {
                Logger.WriteLn("from cache");
                // RootCertificates is searched first, then TrustedPublishers, and the first
                // dictionary with a match decides the result.
                var List = GetStoresToSearchIn();
                foreach (var item in List)
                {
                    // serialNumber is passed as CertID, while the thumbprint and issuer are null,
                    // so only the subject, serial and key-identifier rules can match.
                    IEnumerable<KeyValuePair<string, GCertificateInfoDTO>> wh = item.Where(c => CompareCert(c.Value, serialNumber, null, subject, keyID, null));
                    if (wh.Count() == 0)
                    {
                        // If no entry in this dictionary matches with the key identifier, the
                        // search is repeated without it, so subject plus serial is enough. A
                        // second miss moves on to the next dictionary.
                        wh = item.Where(c => CompareCert(c.Value, serialNumber, null, subject, null, null));
                        if (wh.Count() > 0) return wh.ElementAt(0).Value;
                    }
                    else
                    {
                        if (wh.Count() == 1)
                        {
                            Logger.WriteLn("Certificate found: {0}", wh.ElementAt(0).Value);
                            return wh.ElementAt(0).Value;
                        }
                        else
                        {
                            // All matches are logged, and the first in enumeration order is
                            // returned. ConcurrentDictionary does not guarantee any particular
                            // enumeration order.
                            Logger.WriteLn("Multiple possible certificates found. Returning the first one.");
                            foreach (var item2 in wh)
                            {
                                Logger.WriteLn("Possible found: {0}", item2);
                            }
                            return wh.ElementAt(0).Value;
                        }
                    }
                }
            }
            else
            {
                Logger.WriteLn("from NON cached");
                return GetCertificateInfoFromNonCached(subject, serialNumber, keyID);
            }

            // Returned when the cache is loaded but neither dictionary holds a match.
            return null;
        }

        /// <summary>
        /// Gets list of certificate stores to search in depening on the passed certificate store ids
        /// </summary>
        /// <param name="storeIds"></param>
        /// <returns></returns>
        private List<ConcurrentDictionary<string, GCertificateInfoDTO>> GetStoresToSearchIn(params GCertStoreIdEnum[] storeIds)
        {
            var List = new List<ConcurrentDictionary<string, GCertificateInfoDTO>>();
            // Example: {MY} yields [TrustedPublishers], while an empty array or {AUTHROOT} yields
            // [RootCertificates, TrustedPublishers].
            if (storeIds == null || storeIds.Length == 0 || storeIds.Contains(GCertStoreIdEnum.ROOT) || storeIds.Contains(GCertStoreIdEnum.AUTHROOT))
            {
                List.Add(RootCertificates);
            }
            List.Add(TrustedPublishers);
            return List;
        }

        /// <summary>
        /// Dispose
        /// </summary>       
        public void Dispose()
        {
            // Disposes every cached DTO and sets both dictionaries to null, so the store must not
            // be used afterwards. The static issuer map is not cleared.
            lock (Lock)
            {
                foreach (var item in RootCertificates)
                {
                    item.Value.Dispose();
                }
                RootCertificates.Clear();
                RootCertificates = null;
                foreach (var item in TrustedPublishers)
                {
                    item.Value.Dispose();
                }
                TrustedPublishers.Clear();
                TrustedPublishers = null;
            }
        }

        /// <summary>
        /// Returns all certificates in cache, optionally limits result of count with the passed certificate store ids
        /// </summary>
        /// <param name="storeIds"></param>
        /// <returns></returns>
        public GCertificateInfoDTO[] GetAllCerts(params GCertStoreIdEnum[] storeIds)
        {
            var ret = new List<GCertificateInfoDTO>();
            var storeIdsList = new List<GCertStoreIdEnum>();
            if (storeIds == null || storeIds.Length == 0)
            {
                // No ids means every enum value, so both dictionaries are returned.
                storeIdsList.AddRange((GCertStoreIdEnum[])Enum.GetValues(typeof(GCertStoreIdEnum)));
            }
            else
            {
                storeIdsList.AddRange(storeIds);
            }

            // CA, ADDRESSBOOK, TRUSTEDPEOPLE and MY all select TrustedPublishers, while ROOT and
            // AUTHROOT select RootCertificates. A certificate held in both dictionaries appears
            // twice in the result.
            if (storeIdsList.Contains(GCertStoreIdEnum.CA) ||
                storeIdsList.Contains(GCertStoreIdEnum.CA) ||
                storeIdsList.Contains(GCertStoreIdEnum.ADDRESSBOOK) ||
                storeIdsList.Contains(GCertStoreIdEnum.TRUSTEDPEOPLE) ||
                storeIdsList.Contains(GCertStoreIdEnum.MY)
                )
            {
                ret.AddRange(TrustedPublishers.Values);
            }
            if (storeIdsList.Contains(GCertStoreIdEnum.ROOT) ||
                storeIdsList.Contains(GCertStoreIdEnum.AUTHROOT))
            {
                ret.AddRange(RootCertificates.Values);
            }

            // The array holds the same DTO objects that the cache holds, so disposing the store
            // affects them.
            return ret.ToArray();
        }

        /// <summary>
        /// Gets certificate for signing matching the passedthumbprint
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <returns></returns>
        public GCertificate GetCertificateForSign(string thumbprint)
        {
            // Bypasses this cache and the m_CacheLoaded flag: each call creates a new GCertStore
            // and asks it for the certificate by thumbprint.
            return new GCertStore().GetMyCertByTPrint(thumbprint);
        }
    }
}
