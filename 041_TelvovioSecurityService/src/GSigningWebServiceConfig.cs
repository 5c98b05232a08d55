/*
 * HTTP settings for a signing web service; defaults: empty Url, Expect100Continue on, 60,000 ms
 * timeout.
 */
namespace Telvovio.Security.Service
{
    public class GSigningWebServiceConfig
    {
        public string Url = string.Empty;
        public System.Net.NetworkCredential Credentials;
        public bool Expect100Continue = true;
        public int TimeoutMs = 60000;
        public GHTTPProxy Proxy;
        public GCertificate AuthenticationCertificate;
    }
}
