/*
 * Holds an OVM value paired with a certificate hash.
 */
using System.Web.Services;
using System.Xml.Serialization;

namespace Telvovio.Ids2.WsProxy
{
    public class IsossLogin
    {
        public string OVM { get; set; }
        public string CertificateHash { get; set; }
    }

}
