using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.General {
    /// <summary>
    /// A credential an HTTP client of IGHttpClientFactory presents: a network credential or a client certificate.
    /// </summary>
    public sealed class GHttpClientCredential {
        private readonly NetworkCredential m_oCredential;
        private readonly X509Certificate m_oCertificate;

        private GHttpClientCredential(NetworkCredential credential, X509Certificate certificate) {
            m_oCredential = credential;
            m_oCertificate = certificate;
        }

        public static GHttpClientCredential Build(NetworkCredential credential) {
            return new GHttpClientCredential(credential, null);
        }

        public static GHttpClientCredential Build(X509Certificate certificate) {
            return new GHttpClientCredential(null, certificate);
        }

        /// <summary>Puts the credential on the handler of a client.</summary>
        public void Apply(HttpClientHandler handler) {
            if (m_oCredential != null)
                handler.Credentials = m_oCredential;
            if (m_oCertificate != null) {
                handler.ClientCertificateOptions = ClientCertificateOption.Manual;
                handler.ClientCertificates.Add(m_oCertificate);
            }
        }
    }
}
