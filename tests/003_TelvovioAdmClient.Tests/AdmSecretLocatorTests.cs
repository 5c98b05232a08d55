/*
 * Runs the secret-location service in process, over a vault chain that the test builds itself. The
 * constructor writes a one-line vault file and registers a configuration whose "Vaults" value
 * points at that file. It also registers a composite vault for the development stage, then creates
 * the locator through a user process. Each test instance has its own temporary file and server
 * session, and Dispose removes both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server.Tests;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationServer.Security.Composite;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>
    /// The admin service that tells where a secret lies (IGSecretLocator, activated in process → 005
    /// GSecretLocator) over the process's vault chain (027 GCompositeVault, a file vault configured
    /// by "Vaults"); the vault's name comes from vas.ginsvau, else its id stands for it.
    /// </summary>
    [Collection("AdmServerSession")]
    public class AdmSecretLocatorTests : IDisposable {
        private sealed class VaultsConfiguration : IGSystemConfiguration {
            private readonly string m_Vaults;
            public VaultsConfiguration(string vaults) { m_Vaults = vaults; }
            /// <summary>
            /// Answers only the "Vaults" parameter. Every other name gets the default its caller
            /// passed.
            /// </summary>
            string IGSystemConfiguration.GetSystemParameter(string name, string defaultValue) { return name == "Vaults" ? m_Vaults : defaultValue; }
        }

        private readonly AdmServerSession m_Session = new AdmServerSession();
        /// <summary>
        /// The GUID in the name keeps repeated or parallel runs from sharing one vault file.
        /// </summary>
        private readonly string m_File = Path.Combine(Path.GetTempPath(), "a005vault_" + Guid.NewGuid().ToString("N") + ".vault");
        private readonly IGSecretLocator m_Locator;

        public AdmSecretLocatorTests() {
            // The file holds a single entry, for path ELE.Server.fs01. The fs02 lookup later
            // relies on that path not being there.
            File.WriteAllLines(m_File, new[] { "ELE.Server.fs01=heslo-1" });
            // Both registrations are in place before CreateObject, so the locator created next
            // finds them in GServiceCatalog.
            GServiceCatalog.Register<IGSystemConfiguration>(new VaultsConfiguration("File=" + m_File));
            GServiceCatalog.Register<IGSecuredVault>(new GCompositeVault(RuntimeStages.Development));
            m_Locator = (IGSecretLocator)new AppServerUserProcess(null).CreateObject(typeof(IGSecretLocator));
        }

        public void Dispose() {
            m_Session.Dispose();
            File.Delete(m_File);
        }

        [Fact]
        public void Locator_NamesTheVaultHoldingTheSecret_OrTheChainMissingIt() {
            GSecretLocationDTO found = m_Locator.FindSecretLocation("ELE.Server.fs01");
            Assert.True(found.Exists);
            Assert.Equal("[0] File", found.VaultId);
            Assert.Equal("[0] File", found.VaultName);

            GSecretLocationDTO missing = m_Locator.FindSecretLocation("ELE.Server.fs02");
            Assert.False(missing.Exists);
            // A missing secret names the composite chain itself rather than a member vault. The
            // chain's name carries the stage that was passed to GCompositeVault.
            Assert.Equal("*composite-Development*", missing.VaultName);
        }

        [Fact]
        public void Locator_RefusesAMissingPath() {
            // ThrowsAny accepts GException or any type derived from it.
            Assert.ThrowsAny<GException>(() => m_Locator.FindSecretLocation(null));
        }
    }
}
