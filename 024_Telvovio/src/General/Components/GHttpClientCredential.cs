using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.General {
    /// <summary>
    /// One sign-in of an outgoing HTTP client (IGHttpClientFactory): a client certificate or network credentials.
    /// </summary>
    public sealed class GHttpClientCredential {
        private GHttpClientCredential() {
        }

        /// <summary>The client certificate (TLS), or null.</summary>
        public X509Certificate Certificate { get; private set; }

        /// <summary>The network credentials (Basic, NTLM …), or null.</summary>
        public ICredentials Credentials { get; private set; }

        public static GHttpClientCredential Build(X509Certificate certificate) {
            return new GHttpClientCredential { Certificate = certificate };
        }

        public static GHttpClientCredential Build(ICredentials credentials) {
            return new GHttpClientCredential { Credentials = credentials };
        }

        /// <summary>Puts the credential on the handler of a client.</summary>
        public void Apply(HttpClientHandler handler) {
            if (Credentials != null)
                handler.Credentials = Credentials;
            if (Certificate != null) {
                handler.ClientCertificateOptions = ClientCertificateOption.Manual;
                handler.ClientCertificates.Add(Certificate);
            }
        }
    }
}
