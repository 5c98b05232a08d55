/*
 * Holds an IC value paired with a certificate hash.
 */
using System.Web.Services;
using System.Xml.Serialization;

namespace Telvovio.Ids2.WsProxy
{
    public class EdsSmvsLogin
    {
        public string IC { get; set; }
        public string CertificateHash { get; set; }
    }
}
