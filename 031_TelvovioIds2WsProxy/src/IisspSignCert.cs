/*
 * Holds two data shapes with the same fields, each pairing an IC value with a certificate hash.
 */
using System.Web.Services;
using System.Xml.Serialization;

namespace Telvovio.Ids2.WsProxy
{
    public class IisspSignCert
    {
        public string IC { get; set; }
        public string CertificateHash { get; set; }
    }

    /// <summary>
    /// Has the same shape as IisspSignCert but is a separate type, so the two cannot be swapped.
    /// </summary>
    public class IisspLogin
    {
        public string IC { get; set; }
        public string CertificateHash { get; set; }
    }

}
