using System.Collections.Concurrent;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.General {
    /// <summary>
    /// Decides on a server certificate of an outgoing request: name (under which the validator was registered), the
    /// request (the sender of the TLS check: an HttpWebRequest, …), the certificate, its chain and the platform's verdict.
    /// </summary>
    public delegate bool GServerCertValidation(string name, object requestObject, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors);

    /// <summary>
    /// Server certificate validators of the process, one per name (a later registration of a name replaces it). The
    /// process keeps one certificate callback (GHttpClientFactory's): a certificate passes when every validator accepts
    /// it, with none registered when the platform finds no error.
    /// </summary>
    public static class GHttpClientCertificateValidator {
        private static readonly ConcurrentDictionary<string, GServerCertValidation> s_validators = new ConcurrentDictionary<string, GServerCertValidation>();

        public static void RegisterServerCertValidation(string name, GServerCertValidation validator) {
            s_validators[name] = validator;
            GHttpClientFactory.UseServerCertValidation();
        }

        internal static bool Validate(object requestObject, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors) {
            var validators = s_validators.ToArray();
            if (validators.Length == 0)
                return policyErrors == SslPolicyErrors.None;
            return validators.All(v => v.Value(v.Key, requestObject, certificate, chain, policyErrors));
        }
    }
}
