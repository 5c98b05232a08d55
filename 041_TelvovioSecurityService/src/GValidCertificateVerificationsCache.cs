using System;
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    /// <summary>Shared cache of certificate verification results that are valid only for specified time</summary>
    public class GValidCertificateVerificationsCache
    {
        /// <summary>
        /// Process-wide list shared by every caller; entries are only ever added or extended, never
        /// removed, so it grows by one per distinct thumbprint.
        /// </summary>
        private static readonly GThreadSafeList<GValidCertificateVerificationCacheItem> Cache = new GThreadSafeList<GValidCertificateVerificationCacheItem>();

        /// <summary>Find if for specified certificate thumbprint and for specified time there is the cached valid verification result. If so, return it. </summary>
        public static bool Contains(string certThumbprint, DateTime crucialTimeUtc, out GVerifyCertResult result)
        {
            result = null;
            // A hit needs the thumbprint to match and crucialTimeUtc to fall inside the inclusive
            // window from publish date to ValidToUtc.
            GValidCertificateVerificationCacheItem item = FindItem(certThumbprint, crucialTimeUtc);
            if (item != null)
            {
                result = item.Result;
                return true;
            }
            return false;
        }

        /// <summary>Finds item with specified Thumbprint which valid to is not less then crucialTimeUtc</summary>
        private static GValidCertificateVerificationCacheItem FindItem(string certThumbprint, DateTime crucialTimeUtc)
            => Cache.Find((item) => item.CertificateThumbprint == certThumbprint && item.CertificatePublishDateUtc <= crucialTimeUtc && item.ValidToUtc >= crucialTimeUtc);
        
        /// <summary>Updates cache item if the cache item with specified cert thumbprint exists. Otherwise simply add new cache item</summary>
        public static void Update(string certThumbprint, DateTime certPublishDate, DateTime validToUtc, GVerifyCertResult result)
        {
            // Only valid results are cached; any other validity is dropped, so failed checks are
            // always re-run.
            if (result.Validity == GCertificateValidity.Valid)
            {
                // Lookup is by thumbprint alone, so a second call with a different publish date
                // keeps the first entry's publish date.
                GValidCertificateVerificationCacheItem item = Cache.Find((cacheItem) => cacheItem.CertificateThumbprint == certThumbprint);
                if (item != null)
                {
                    // The window only ever widens: a later ValidToUtc replaces the stored one, an
                    // earlier one is ignored.
                    if (item.ValidToUtc < validToUtc)
                        item.ValidToUtc = validToUtc;
                }
                else
                {
                    // The stored result is a new object, so later changes to the caller's result
                    // object do not reach the cache; reference members such as FailedCert are
                    // still shared.
                    GVerifyCertResult cachedResult = new GVerifyCertResult();
                    cachedResult.CertValidityText = result.CertValidityText;
                    cachedResult.ExceptionMessage = result.ExceptionMessage;
                    cachedResult.ExceptionRaised = result.ExceptionRaised;
                    cachedResult.ExceptionStackTrace = result.ExceptionStackTrace;
                    cachedResult.FailedCert = result.FailedCert;
                    cachedResult.InvalidityReason = result.InvalidityReason;
                    cachedResult.IsExpired = result.IsExpired;
                    cachedResult.KnownDate = result.KnownDate;
                    cachedResult.NextTry = result.NextTry;
                    cachedResult.Number = result.Number;
                    cachedResult.ReasonText = result.ReasonText;
                    cachedResult.SelfSignedCert = result.SelfSignedCert;
                    cachedResult.TrustedServiceList = result.TrustedServiceList;
                    cachedResult.Validity = result.Validity;
                    cachedResult.VerifType = result.VerifType;

                    // Find and Add are separate calls, so two threads updating the same new
                    // thumbprint at once can both add an entry.
                    Cache.Add(new GValidCertificateVerificationCacheItem { CertificateThumbprint = certThumbprint, CertificatePublishDateUtc = certPublishDate, ValidToUtc = validToUtc, Result = cachedResult });
                }
            }
        }

        /// <summary>Cached result item</summary>
        internal class GValidCertificateVerificationCacheItem
        {
            public string CertificateThumbprint;
            public DateTime CertificatePublishDateUtc;
            public DateTime ValidToUtc;
            public GVerifyCertResult Result;
        }
    }
}
