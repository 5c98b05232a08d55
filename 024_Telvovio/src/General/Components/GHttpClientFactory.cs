using System.Net;

namespace Telvovio.General {
    /// <summary>
    /// The HTTP client factory of the process (IGHttpClientFactory over WebRequest.Create).
    /// </summary>
    public sealed class GHttpClientFactory : IGHttpClientFactory {
        private static readonly GHttpClientFactory s_current = new GHttpClientFactory();

        /// <summary>The one instance of the process.</summary>
        public static GHttpClientFactory Current {
            get { return s_current; }
        }

        private GHttpClientFactory() {
        }

        /// <inheritdoc />
        public WebRequest CreateWebRequest(string url, IGHttpProxyFactory proxyFactory = null) {
            WebRequest request = WebRequest.Create(url);
            IGHttpProxyFactory factory = proxyFactory ?? GComponentCatalog.Mediate<IGHttpProxyFactory>(false);
            if (factory != null) {
                IWebProxy proxy = factory.CreateWebProxy();
                if (proxy != null) {
                    request.Proxy = proxy;
                }
            }
            return request;
        }
    }
}
