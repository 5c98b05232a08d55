/*
 * Empty SOAP client proxy deriving from SoapHttpClientProtocol, bound with blank name and
 * namespace.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Ehpn.Server
{
    [WebServiceBinding(Name = "", Namespace = "")]
    public class GEhpnSoapHttpClientProtocol : SoapHttpClientProtocol
    {
        public GEhpnSoapHttpClientProtocol()
        {
        }
    }
}
