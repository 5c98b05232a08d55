/*
 * Holds an Ovm value, a ZkratkaOvm value and a certificate hash, with no behaviour of its own.
 */
using System.Web.Services;
using System.Xml.Serialization;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Ids2.WsProxy
{
    public class IsepLogin
    {
        public string Ovm { get; set; }
        public string ZkratkaOvm { get; set; }
        public string CertificateHash { get; set; }
    }

}
