/*
 * Holds an integer Ais value, an Ovm value and a certificate hash.
 */
using System.Web.Services;
using System.Xml.Serialization;

namespace Telvovio.Ids2.WsProxy
{
    public class IszrLogin
    {
        public int Ais { get; set; }
        public string Ovm { get; set; }
        public string CertificateHash { get; set; }
    }
}
