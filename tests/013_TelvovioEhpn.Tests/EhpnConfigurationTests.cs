/*
 * Checks that the eHPN server's configuration takes each of its two passwords from its own vault
 * path. Each test instance registers an in-memory vault as the catalog's IGSecuredVault, opens a
 * SQLite session built from three scripts, fills the vault, then reads the configuration through
 * the server object the catalog mediates for IGPortalAdisSubmit.
 */
using System;
using System.Collections.Generic;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.AdisPortal;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Ehpn.Server.Tests
{
    /// <summary>
    /// The eHPN settings as 013's server objects load them (GEhpnServer.GetConfig) in a signed-in session on a SQLite
    /// database made from the site's scripts, with the passwords from the application server's vault.
    /// </summary>
    public sealed class EhpnConfigurationTests : IDisposable
    {
        private sealed class Vault : IGSecuredVault
        {
            public readonly Dictionary<string, string> Passwords = new Dictionary<string, string>();
            public string Name => "test";
            public string Id => "test";
            /// <summary>
            /// A path with no entry still yields a secret object, not null.
            /// </summary>
            public IPasswordSecret GetPasswordSecret(string path) => new GSecureString(Passwords.TryGetValue(path, out string p) ? p : "");
            public ICertificateSecret GetCertificateSecret(string path) => null;
        }

        private readonly ModuleSession m_Session = new ModuleSession("core.sql", "adm.sql", "ehpn.sql");
        private readonly Vault m_Vault = new Vault();

        public EhpnConfigurationTests()
        {
            // Registered in the constructor, before any server object is mediated, so GetConfig
            // reads the passwords from this vault.
            GServiceCatalog.Register<IGSecuredVault>(m_Vault);
        }

        public void Dispose()
        {
            // Unregistered before the session is disposed so the next test instance can register
            // its own vault.
            GComponentCatalog.Unregister<IGSecuredVault>();
            m_Session.Dispose();
        }

        [Fact]
        public void TheProxyLoginTakesTheProxysOwnPassword_TheRelayKeepsItsOwn()
        {
            m_Vault.Passwords["gin_ehpn2_prsxp"] = "proxy-heslo";
            m_Vault.Passwords["gin_aib_psw"] = "aib-heslo";
            // The cast needs the catalog to hand out a GEhpnServer for this interface.
            var server = (GEhpnServer)GServiceCatalog.Mediate<IGPortalAdisSubmit>(null);

            WsConfiguration config = server.GetConfig();

            Assert.Equal("proxy-heslo", config.ProxyPassword);
            Assert.Equal("aib-heslo", config.AIB_Password);
        }
    }
}
