/*
 * Runs GIsossV2Komunikator.BI7 end to end against a register process that listens over TLS on a
 * free local port. It then checks the status it reads back and the lines the register printed.
 * Each test instance starts its own process in the constructor and puts its own configuration and
 * vault into GComponentCatalog, so BI7 finds them when it runs. Dispose removes both and ends the
 * process. Tests change the URL or the vault's certificate before calling BI7. The refusal tests
 * check how the GException codes nest and that the register printed nothing.
 */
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
    /// the ISoSS stand-in (stubs/IsossStandIn) over TLS, which takes only the enrolled technical user's certificate.
    /// </summary>
    [Collection("Catalog")]
    public sealed class IsossV2KomunikatorTests : IDisposable
    {
        /// <summary>
        /// Answers system parameters from Values and falls back to the caller's default for any
        /// name not set, so removing a key exercises the unset-parameter path.
        /// </summary>
        private sealed class SystemConfiguration : IGSystemConfiguration
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            public string GetSystemParameter(string name, string defaultValue) => Values.TryGetValue(name, out string v) ? v : defaultValue;
        }

        /// <summary>
        /// Exists is true only when a certificate was found, and the date always counts as valid,
        /// so which certificate the register accepts is the only thing that varies.
        /// </summary>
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

        /// <summary>
        /// Returns a new secret for every path; a path missing from Certificates gives a secret
        /// whose Exists is false rather than a null secret.
        /// </summary>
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
        /// <summary>
        /// Lines the register prints, handed to StandInProcess.Start; the tests lock it before
        /// reading because it may still be written while they read.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();
        /// <summary>
        /// Arguments gives the register its command line for a port; Office is the enrolled client
        /// certificate and Register is one the register has not enrolled. It is disposed last,
        /// after the process.
        /// </summary>
        private readonly RegisterCertificates m_Certificates = new RegisterCertificates();
        private readonly Vault m_Vault = new Vault();

        public IsossV2KomunikatorTests()
        {
            // The free port is taken first because the register's arguments and gin_isoss_url must
            // name the same port.
            int port = StandInProcess.FreePort();
            m_Isoss = StandInProcess.Start("IsossStandIn.exe", m_Certificates.Arguments(port), "ISoSS on", m_Printed);

            m_Configuration.Values["gin_isoss_url"] = "https://127.0.0.1:" + port + "/isoss";
            // the technical user's certificate with its key, which the register has enrolled
            m_Vault.Certificates["gin_isoss_tcert"] = m_Certificates.Office;
            // ReplaceRegistration overwrites any earlier entry; tests in one xUnit collection
            // never run in parallel, so each test's own objects are the ones BI7 sees.
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(m_Vault);
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            // Removes this instance's configuration and vault from the catalog so the next test
            // installs fresh ones; Kill is called only if the process is still running.
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGSecuredVault>();
            if (!m_Isoss.HasExited)
                m_Isoss.Kill();
            m_Isoss.Dispose();
            m_Certificates.Dispose();
        }

        /// <summary>
        /// Builds a minimal request: the OVM abbreviation in the header and one empty generation
        /// entry in batch "davka-17", the two values the status is later checked against.
        /// </summary>
        private static PrukazSluzebniCisloPozadavekType Request(string ovm) => new PrukazSluzebniCisloPozadavekType
        {
            ZpravaInfo = new InfoType { OvmInfo = new OvmInfoType { Zkratka = new IdentifikatorType { Value = ovm } } },
            ZpravaData = new PrukazSluzebniCisloDavkaType { ID = "davka-17", GenerovaniPozadavek = new[] { new PrukazSluzebniCisloGenerovaniPozadavekType() } },
        };

        [Fact]
        public void BI7_ServiceCardNumberRequestGoesToTheRegisterAndItsStatusIsRead()
        {
            PrukazSluzebniCisloStatusType status = new GIsossV2Komunikator().BI7(Request("MV"));

            // The status is judged only by values that also appear in the request: the OVM
            // abbreviation and the batch ID.
            Assert.Equal("MV", status.ZpravaInfo.OvmInfo.Zkratka.Value);
            Assert.Equal("davka-17", status.ZpravaData.ID);
            // Exactly one printed line means the request reached the register once, under the
            // method BI7.
            lock (m_Printed)
                Assert.Equal(new[] { "BI7 PrukazSluzebniCisloPozadavek 0000005001" }, m_Printed);
        }

        [Fact]
        public void ACertificateTheRegisterHasNotEnrolledIsRefusedAtTheHandshake()
        {
            // The register's own certificate replaces the enrolled one, so the TLS handshake fails
            // before any request is read.
            m_Vault.Certificates["gin_isoss_tcert"] = m_Certificates.Register;

            GException e = Assert.Throws<GException>(() => new GIsossV2Komunikator().BI7(Request("MV")));

            Assert.Equal(23790088, e.Code);
            Assert.Equal(23790096, Assert.IsType<GException>(e.InnerException).Code);   // the call itself, not the answer
            // The innermost of the three layers is the HTTP client's exception.
            Assert.IsType<System.Net.Http.HttpRequestException>(e.InnerException.InnerException);
            // An empty list confirms the register never handled a request.
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        [Fact]
        public void WithoutTheRegisterUrlTheCallIsRefused()
        {
            // With the key gone, GetSystemParameter returns the caller's default for
            // gin_isoss_url.
            m_Configuration.Values.Remove("gin_isoss_url");

            GException e = Assert.Throws<GException>(() => new GIsossV2Komunikator().BI7(Request("MV")));

            Assert.Equal(23790088, e.Code);
            Exception cause = e;
            // Walks to the innermost exception, however many wrapping layers lie between.
            while (cause.InnerException != null)
                cause = cause.InnerException;
            Assert.Equal(23790086, Assert.IsType<GArgumentNullException>(cause).Code);   // gin_isoss_url is not set
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
