using Telvovio.Security.Service;

namespace Telvovio.General
{
    /// <summary>
    /// Short forms of the certificate store's look-ups.
    /// </summary>
    public static class GCertStoreExtensions
    {
        /// <summary>Certificate with the thumbprint from the first store that holds it; null when none does.</summary>
        public static GCertificate GetCertByTPrintFrom(this GCertStore store, string thumbprint)
        {
            return store.GetCertByTPrintFromAllStores(thumbprint);
        }
    }

    /// <summary>
    /// Companion of GCertStoreExtensions that callers import (031 Cnb); no caller names a member of it yet.
    /// </summary>
    public static class GCertStoreCertificateFinderExceptionExtensions
    {
    }
}
