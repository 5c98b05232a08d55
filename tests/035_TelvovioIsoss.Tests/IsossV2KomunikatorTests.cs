using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Isoss.Interface.XsdTypyV2;
using Telvovio.Isoss.Server;
using Xunit;

namespace Telvovio.Isoss.Server.Tests
{
    /// <summary>
    /// An ISoSS 2.0 call as the server object makes it: GIsossV2Komunikator serializes the request, its connector
    /// (IGIsossV2Konektor, activated through the service catalog) posts it as SOAP to gin_isoss_url/&lt;method&gt;
    /// under the certificate gin_isoss_tcert, and the answer is read back into the status type. The register is
    /// the ISoSS stand-in (stubs/IsossStandIn).
    /// </summary>
    [Collection("Catalog")]
    public sealed class IsossV2KomunikatorTests : IDisposable
    {
        private sealed class SystemConfiguration : IGSystemConfiguration
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            public string GetSystemParameter(string name, string defaultValue) => Values.TryGetValue(name, out string v) ? v : defaultValue;
        }

        private sealed class CertificateSecret : ICertificateSecret
        {
            public X509Certificate2 Certificate { get; set; }
            public bool IsCertificateDateValid => true;
            public bool Exists => Certificate != null;
            public SecretScope Scope => SecretScope.Unknown;
            public string VaultId => "test";
            public string Path { get; set; }
            public void Dispose() { }
        }

        private sealed class Vault : IGSecuredVault
        {
            public readonly Dictionary<string, X509Certificate2> Certificates = new Dictionary<string, X509Certificate2>();
            public string Name => "test";
            public string Id => "test";
            public IPasswordSecret GetPasswordSecret(string path) => null;
            public ICertificateSecret GetCertificateSecret(string path) =>
                new CertificateSecret { Path = path, Certificate = Certificates.TryGetValue(path, out var c) ? c : null };
        }

        private readonly SystemConfiguration m_Configuration = new SystemConfiguration();
        private readonly Process m_Isoss;
        private readonly List<string> m_Printed = new List<string>();

        public IsossV2KomunikatorTests()
        {
            int port = StandInProcess.FreePort();
            m_Isoss = StandInProcess.Start("IsossStandIn.exe", $"--port {port}", "ISoSS on", m_Printed);

            m_Configuration.Values["gin_isoss_url"] = "http://127.0.0.1:" + port + "/isoss";
            var vault = new Vault();
            // the technical user's certificate (self-signed, CN=urad-isoss; over plain HTTP it is only offered)
            vault.Certificates["gin_isoss_tcert"] = new X509Certificate2(Convert.FromBase64String(
                "MIIBfzCCASWgAwIBAgIULt/3QLMHkaG+l8ieVBsNUOsPoKkwCgYIKoZIzj0EAwIwFTETMBEGA1UEAwwKdXJhZC1pc29zczAeFw0yNjEyMTMyMDU1MTNaFw0zNjEyMTAyMDU1MTNaMBUxEzARBgNVBAMMCnVyYWQtaXNvc3MwWTATBgcqhkjOPQIBBggqhkjOPQMBBwNCAAQtDg20HGFIPSwsSdYWRLquU0HwmN24rwNoPWRadK8nBsH2L6ygCpPWbCA64YH21Fx7yH+Aqv2GAs8HXEuos7/to1MwUTAdBgNVHQ4EFgQUEPSNR1lA/LlvMjRwFMlnweEXhE0wHwYDVR0jBBgwFoAUEPSNR1lA/LlvMjRwFMlnweEXhE0wDwYDVR0TAQH/BAUwAwEB/zAKBggqhkjOPQQDAgNIADBFAiEA/aeXCTduXT5xCI4Xhj9rp4Yoega+P+Xk3q7Y1yq5kVkCIGs+K27se6aPclkO98EjAm36j/ljlx7t/uQlqlmf65Qi"));
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(vault);
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGSecuredVault>();
            if (!m_Isoss.HasExited)
                m_Isoss.Kill();
            m_Isoss.Dispose();
        }

        private static PrukazSluzebniCisloPozadavekType Request(string ovm) => new PrukazSluzebniCisloPozadavekType
        {
            ZpravaInfo = new InfoType { OvmInfo = new OvmInfoType { Zkratka = new IdentifikatorType { Value = ovm } } },
            ZpravaData = new PrukazSluzebniCisloDavkaType { ID = "davka-17", GenerovaniPozadavek = new[] { new PrukazSluzebniCisloGenerovaniPozadavekType() } },
        };

        [Fact]
        public void BI7_ServiceCardNumberRequestGoesToTheRegisterAndItsStatusIsRead()
        {
            PrukazSluzebniCisloStatusType status = new GIsossV2Komunikator().BI7(Request("MV"));

            Assert.Equal("MV", status.ZpravaInfo.OvmInfo.Zkratka.Value);
            Assert.Equal("davka-17", status.ZpravaData.ID);
            lock (m_Printed)
                Assert.Equal(new[] { "BI7 PrukazSluzebniCisloPozadavek 0000005001" }, m_Printed);
        }

        [Fact]
        public void WithoutTheRegisterUrlTheCallIsRefused()
        {
            m_Configuration.Values.Remove("gin_isoss_url");

            GException e = Assert.Throws<GException>(() => new GIsossV2Komunikator().BI7(Request("MV")));

            Assert.Equal(23790088, e.Code);
            Exception cause = e;
            while (cause.InnerException != null)
                cause = cause.InnerException;
            Assert.Equal(23790086, Assert.IsType<GArgumentNullException>(cause).Code);   // gin_isoss_url is not set
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
