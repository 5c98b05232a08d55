using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Support.Sign.AibSignFile
{
    /// <summary>
    /// Proxy of the AIB gateway's signing service (SOAP 1.1, namespace http://tempuri.org/), written from
    /// GIcaRemoteSeal's call: the signing config goes to the gateway and comes back signed.
    /// </summary>
    [WebServiceBinding(Name = "RsSoap", Namespace = "http://tempuri.org/")]
    public class Rs : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/SignFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public GSignCreateConfig SignFile(GSignCreateConfig config)
        {
            return (GSignCreateConfig)Invoke("SignFile", new object[] { config })[0];
        }
    }
}
