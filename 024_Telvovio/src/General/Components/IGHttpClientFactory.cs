using System.Net;
using System.Net.Http;

namespace Telvovio.General {
    /// <summary>
    /// Creates outgoing HTTP requests with the proxy of the process (registered in GComponentCatalog).
    /// </summary>
    public interface IGHttpClientFactory {
        /// <summary>
        /// A request for the URL. The proxy comes from proxyFactory; without it, from the IGHttpProxyFactory
        /// registered in GComponentCatalog; without that, the default proxy is kept.
        /// </summary>
        WebRequest CreateWebRequest(string url, IGHttpProxyFactory proxyFactory = null);

        /// <summary>An HTTP client for the URL (its base address) with the proxy of the process.</summary>
        HttpClient CreateHttpClient(string url);

        /// <summary>As CreateHttpClient(url), with the TLS versions allowed (None: the system's) and the credentials given.</summary>
        HttpClient CreateHttpClient(string url, System.Security.Authentication.SslProtocols sslProtocols, ICredentials credentials);
    }

    /// <summary>
    /// Clients signed in with the certificates and credentials given (GHttpClientCredential).
    /// </summary>
    public static class GHttpClientFactoryExtensions {
        /// <summary>An HTTP client for the URL signed in with the certificates and credentials given, through the proxy of proxyFactory (else of the process).</summary>
        public static HttpClient CreateHttpClient(this IGHttpClientFactory factory, string url, System.Collections.Generic.IEnumerable<GHttpClientCredential> credentials, IGHttpProxyFactory proxyFactory = null) {
            var handler = new HttpClientHandler();
            foreach (GHttpClientCredential credential in credentials ?? new GHttpClientCredential[0])
                credential.Apply(handler);
            return Client(handler, url, proxyFactory);
        }

        /// <summary>An HTTP client for the URL with the TLS versions allowed, whose server certificate certValidationCallback accepts or refuses.</summary>
        public static HttpClient CreateHttpClient(this IGHttpClientFactory factory, string url, System.Security.Authentication.SslProtocols sslProtocols,
            ICredentials credentials = null, System.Func<HttpRequestMessage, System.Security.Cryptography.X509Certificates.X509Certificate2, System.Security.Cryptography.X509Certificates.X509Chain, System.Net.Security.SslPolicyErrors, bool> certValidationCallback = null) {
            var handler = new HttpClientHandler { SslProtocols = sslProtocols, ServerCertificateCustomValidationCallback = certValidationCallback };
            if (credentials != null)
                handler.Credentials = credentials;
            return Client(handler, url, null);
        }

        /// <summary>An HTTP client for the URL on the handler, through the proxy of proxyFactory (else the one registered in GComponentCatalog; else the default).</summary>
        internal static HttpClient Client(HttpClientHandler handler, string url, IGHttpProxyFactory proxyFactory) {
            IGHttpProxyFactory proxies = proxyFactory ?? GComponentCatalog.Mediate<IGHttpProxyFactory>(false);
            IWebProxy proxy = proxies == null ? null : proxies.CreateWebProxy();
            if (proxy != null) {
                handler.Proxy = proxy;
                handler.UseProxy = true;
            }
            return new HttpClient(handler) { BaseAddress = new System.Uri(url) };
        }
    }
}
