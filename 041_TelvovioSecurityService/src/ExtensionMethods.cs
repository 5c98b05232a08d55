/*
 * Extension helpers that treat a proxy with no host as absent, and test whether a certificate's
 * thumbprint occurs in an array or among a dictionary's values. GHTTPProxy.CheckProxy relies on
 * the proxy check to decide when to fall back to the system proxy.
 */
using Telvovio.General;
using nsoftware.SecureBlackbox;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Security.Service
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Because this is an extension method, it can be called on a null reference, which counts
        /// as empty just like an empty host.
        /// </summary>
        public static bool IsNullOrEmpty(this GHTTPProxy val)
        {
            if (val == null)
            {
                return true;
            }
            if (string.IsNullOrEmpty(val.ProxyHost))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares Thumbprint with == and stops at the first match. A null collection gives false,
        /// but val and every element are dereferenced, so they must be non-null.
        /// </summary>
        public static bool ExistsIn(this GCertificate val, GCertificate[] certificates)
        {
            if (certificates == null)
            {
                return false;
            }
            foreach (GCertificate c in certificates)
            {
                if (val.Thumbprint == c.Thumbprint)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool ExistsIn(this GCertificate val, Dictionary<int, GCertificate> certificates)
        {
            if (certificates == null)
            {
                return false;
            }
            foreach (GCertificate c in certificates.Values)
            {
                if (val.Thumbprint == c.Thumbprint)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
