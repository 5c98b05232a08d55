/*
 * Adds two public string settings, a URL and a certificate hash, to
 * GAppLogicExternalConfiguration.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    internal sealed class KZMUAppLogicExternalConfiguration : GAppLogicExternalConfiguration
    {
        public string URLKZMU;
        public string HashClientCertificate;
    }
}
