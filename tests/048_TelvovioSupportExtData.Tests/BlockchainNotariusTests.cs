/*
 * Starts a local notarisation service on a free port for each test, points the configuration and
 * the vault at it, and checks the connector IGBlockchainNotarius end to end. xUnit runs the
 * constructor before each test and Dispose after it, so every test gets a fresh process, an empty
 * log of what the service printed and newly replaced catalog registrations. Each test compares
 * that log with an exact expected sequence, which pins both which requests were made and in what
 * order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Support.ExtData.Tests
{
    /// <summary>
    /// Document hashes notarised as the Gin server does it (029 GGinbchService): the connector IGBlockchainNotarius,
    /// activated through the service catalog, signs in with gin_bchain_user and the vault secret gin_bchain_psw at
    /// gin_bchain_url, writes a trusted record and reads it back. The service is stubs/NotariusStandIn on 127.0.0.1.
    /// </summary>
    [Collection("System configuration")]
    public sealed class BlockchainNotariusTests : IDisposable
    {
        private readonly SystemConfiguration m_Configuration = new SystemConfiguration();
        /// <summary>
        /// WrongPassword changes Secret after registration, and the connector then signs in with
        /// the changed value, so the secret is read no earlier than the call.
        /// </summary>
        private readonly Vault m_Vault = new Vault { Path = "gin_bchain_psw", Secret = "tajne" };
        private readonly Process m_Notarius;
        /// <summary>
        /// Filled with the lines the service prints while it runs, so it is always read under a
        /// lock on the list itself.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();

        public BlockchainNotariusTests()
        {
            int port = StandInProcess.FreePort();
            // The user and password given to the service must match gin_bchain_user and the vault
            // secret set below, or sign-in is refused as in WrongPassword.
            m_Notarius = StandInProcess.Start("NotariusStandIn.exe", $"--port {port} --user spisovna@urad.cz --password tajne", "Notarius on", m_Printed);

            m_Configuration.Values["gin_bchain_url"] = "http://127.0.0.1:" + port;
            m_Configuration.Values["gin_bchain_user"] = "spisovna@urad.cz";
            // Test classes in the collection "System configuration" share these catalog slots, and
            // xUnit runs one collection's tests one after another, so the registrations never
            // clash.
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(m_Vault);
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGSecuredVault>();
            // Kill is skipped when the process has already exited, because Process.Kill throws on
            // an exited process.
            if (!m_Notarius.HasExited)
                m_Notarius.Kill();
            m_Notarius.Dispose();
        }

        /// <summary>
        /// A private record with a single SHA-256 hash entry; the first test expects ViewRecord to
        /// return this same name, privacy flag, hash and timestamp.
        /// </summary>
        private static GBlockchainAddRecordRequest Record(string hash) => new GBlockchainAddRecordRequest
        {
            Name = "Rozhodnutí 12/2026",
            Private = true,
            ExternalId1 = "MMB-123",
            Hashes = new[] { new GBlockchainRecordHash { DocumentHash = hash, FileName = "rozhodnuti.pdf", HashFunction = "SHA-256", Timestamp = new GDateTime(new DateTime(2026, 12, 1, 10, 30, 0)) } }
        };

        [Fact]
        public void AddRecord_WritesTheHashes_ViewRecordReadsTheRecordBack()
        {
            // Mediate resolves the connector from the catalog, so it only works after the
            // constructor has registered the configuration, the vault and the HTTP client factory.
            IGBlockchainNotarius notarius = GServiceCatalog.Mediate<IGBlockchainNotarius>((GAppLogic)null);

            GBlockchainAddRecordResponse added = notarius.AddRecord(Record("9f86d081884c7d65"));
            GBlockchainViewRecordResponse read = notarius.ViewRecord(new GBlockchainViewRecordRequest { Id = added.DocumentId });

            Assert.Equal("doc-1001", (string)added.DocumentId);
            Assert.Equal("Rozhodnutí 12/2026", (string)read.Name);
            // The author read back is the configured sign-in user; the record itself carries no
            // author.
            Assert.Equal("spisovna@urad.cz", (string)read.AuthorId);
            Assert.True((bool)read.Private);
            GBlockchainRecordHash hash = Assert.Single(read.Hashes);
            Assert.Equal("9f86d081884c7d65", (string)hash.DocumentHash);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), (DateTime)hash.Timestamp);
            // One login for two calls, so the connector signs in once and reuses that session for
            // both the add and the view.
            lock (m_Printed)
                Assert.Equal(new[] { "login - 200", "add doc-1001 200", "view doc-1001 200" }, m_Printed);
        }

        [Fact]
        public void WrongPassword_IsRefusedAtSignIn_AndNothingIsWritten()
        {
            m_Vault.Secret = "jine";

            // ThrowsAny is used because the exact exception type for a refused sign-in is not
            // pinned; only its text has to contain 401.
            Exception e = Assert.ThrowsAny<Exception>(() => GServiceCatalog.Mediate<IGBlockchainNotarius>((GAppLogic)null).AddRecord(Record("9f86d081884c7d65")));

            Assert.Contains("401", e.ToString());
            // Only the login line appears, so the add request is never sent after the refusal.
            lock (m_Printed)
                Assert.Equal(new[] { "login - 401" }, m_Printed);
        }
    }
}
