using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// If you are building a class that needs DLL configuration capability (the log stuff) then
    /// you can subclass from this class which will save you code
    /// </summary>
    /// <seealso cref="Telvovio.Security.Service.GSBBObject" />
    [Serializable]
    public class GCertStoreBasedObject : GSBBObject
    {
        /// <summary>
        /// Assocsiated certificate store
        /// </summary>
        private IGCertificateStore CertificateStore;

        /// <summary>
        /// Initialize members
        /// </summary>
        /// <param name="certStore">Certificate store to use</param>
        public GCertStoreBasedObject(IGCertificateStore certStore, IGDocConvLog logger = null)
            : base(logger)
        {
            // Null is allowed; GetCertificateStore creates a GCertStore lazily the first time it
            // is needed.
            this.CertificateStore = certStore;
        }

        /// <summary>
        /// Retrieves certificate store of the DLL
        /// </summary>
        /// <param name="cacheCertificates">Whether the store shall use cached certificates</param>
        /// <returns>GCertificateStore instance</returns>
        public IGCertificateStore GetCertificateStore(bool? cacheCertificates = default(bool?), IGDocConvLog logger = null)
        {
            // The lazily created store gets the logger passed to this call, not the one given to
            // the constructor.
            if (CertificateStore == null)
            {
                CertificateStore = new GCertStore(logger);
            }

            // A null argument leaves the store's caching setting as it is.
            if (cacheCertificates != null)
            {
                CertificateStore.UseCachedCertificates = cacheCertificates.Value;
            }

            // A null logger leaves the store's current logger in place.
            if (logger != null)
            {
                CertificateStore.Logger = logger;
            }
            // Every caller of this object gets the same store instance back.
            return CertificateStore;
        }

        /// <summary>
        /// Sets certificate store
        /// </summary>
        /// <param name="store">Store to use</param>
        public void SetCertificateStore(IGCertificateStore store)
        {
            // Replaces the store for all later calls; passing null makes the next
            // GetCertificateStore build a new GCertStore.
            CertificateStore = store;
        }
    }
}
