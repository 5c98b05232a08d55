/*
 * Checks that SslTlsSetup reads a named system parameter as SecurityProtocolType flags and sets
 * them for the whole process, and that it falls back to the given value when the parameter is
 * missing or is not a number. The configuration is a dictionary registered in GServiceCatalog.
 * Both that registration and ServicePointManager.SecurityProtocol belong to the whole process, so
 * these tests share one collection, and each instance restores the protocol it found.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>System parameters of a test process (what apps.config / the registry give a server).</summary>
    sealed class GTestSystemConfiguration : IGSystemConfiguration
    {
        private readonly Dictionary<string, string> m_values;
        public GTestSystemConfiguration(Dictionary<string, string> values) { m_values = values; }
        /// <summary>
        /// Exact-key lookup with the dictionary's default comparer; a missing name yields
        /// defaultValue.
        /// </summary>
        string IGSystemConfiguration.GetSystemParameter(string name, string defaultValue)
            => m_values.TryGetValue(name, out string value) ? value : defaultValue;
    }

    /// <summary>Classes that register the process's IGSystemConfiguration (a server context's configuration does too) do not run side by side.</summary>
    [CollectionDefinition("SystemConfiguration")]
    public class SystemConfigurationCollection { }

    [Collection("SystemConfiguration")]
    public class SslTlsSetupTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is built, before the test runs, so Dispose can restore it.
        /// </summary>
        private readonly System.Net.SecurityProtocolType m_saved = System.Net.ServicePointManager.SecurityProtocol;

        public void Dispose()
        {
            System.Net.ServicePointManager.SecurityProtocol = m_saved;
        }

        private static void Configure(string name, string value)
        {
            GServiceCatalog.Register<IGSystemConfiguration>(new GTestSystemConfiguration(new Dictionary<string, string> { { name, value } }));
        }

        [Fact]
        public void ProtocolsOfTheSystemParameterAreSetForTheProcess_ElseTheFallback()
        {
            // 3072 is Tls12 in SecurityProtocolType, so the fallback 192 is not used.
            Configure("gin_ssl_tls", "3072");
            SslTlsSetup.SetupSslTls("gin_ssl_tls", 192);
            Assert.Equal(System.Net.SecurityProtocolType.Tls12, System.Net.ServicePointManager.SecurityProtocol);

            // gin_other is not in the configuration, so the fallback 3840 applies, which is Tls11
            // plus Tls12 (768 + 3072).
            SslTlsSetup.SetupSslTls("gin_other", 3840);
            Assert.Equal(System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12, System.Net.ServicePointManager.SecurityProtocol);
        }

        [Fact]
        public void ValueThatIsNoNumberGivesTheFallback()
        {
            // "TLS1.2" is not a number, so the fallback 3072 (Tls12) is used.
            Configure("gin_ssl_tls", "TLS1.2");
            SslTlsSetup.SetupSslTls("gin_ssl_tls", 3072);
            Assert.Equal(System.Net.SecurityProtocolType.Tls12, System.Net.ServicePointManager.SecurityProtocol);
        }
    }
}
