using System.Net;
using System.Net.Http;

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

        /// <summary>Makes GHttpClientCertificateValidator the process's certificate callback.</summary>
        internal static void UseServerCertValidation() {
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => GHttpClientCertificateValidator.Validate(sender, certificate, chain, errors);
        }

        /// <summary>What an OAuth HTTP client does after a response, as its service's retry policy decides.</summary>
        public enum OAuthClientDecisions {
            /// <summary>Return the response to the caller.</summary>
            WithoutRetryAndReturnResponse,
            /// <summary>Send the request again with the same token.</summary>
            WithoutRetryAndContinue,
            /// <summary>Drop the token, negotiate a new one and send the request again.</summary>
            RetryRequestAndContinue,
            /// <summary>Give up: too many attempts.</summary>
            MaximumAttemptsReached,
        }

        /// <inheritdoc />
        public HttpClient CreateHttpClient(string url) {
            return CreateHttpClient(url, System.Security.Authentication.SslProtocols.None, null);
        }

        /// <inheritdoc />
        public HttpClient CreateHttpClient(string url, System.Security.Authentication.SslProtocols sslProtocols, ICredentials credentials) {
            var handler = new HttpClientHandler { SslProtocols = sslProtocols };
            if (credentials != null)
                handler.Credentials = credentials;
            return GHttpClientFactoryExtensions.Client(handler, url, null);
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
