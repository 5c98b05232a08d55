/*
 * Tests how the host-side system configuration answers a parameter. Some names map to host setting
 * values or sections, some have fixed defaults, and the others fall through to the application's
 * configuration set and then to the caller's default. Each test fills a fresh HostSettings
 * registered as the global IAibPlatformProvider, which the constructor installs and Dispose
 * removes, so the class shares a collection with the other tests that use that registration. The
 * class also covers how AibConfig parses the proxy type and how ProxyParamsNET48 matches module
 * names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The system parameters that the AIB host answers itself (AibSystemConfigurationNET48): from the host's
    /// settings (IAibPlatformProvider, registered as the host registers it), with their fixed defaults.
    /// </summary>
    [Collection("AIB host settings")]
    public class AibSettingsTests : IDisposable
    {
        private readonly HostSettings m_oSettings = new HostSettings();

        /// <summary>
        /// The dictionary is the application's configuration set. It is consulted only for names
        /// the host does not answer itself, such as Faze here.
        /// </summary>
        private readonly AibSystemConfigurationNET48 m_oConfiguration =
            new AibSystemConfigurationNET48(new Dictionary<string, string> { { "Faze", "GWSIDS02-T" } });

        public AibSettingsTests()
        {
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(m_oSettings);
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IAibPlatformProvider>();
        }

        [Fact]
        public void HostParameters_ComeFromTheSettingsOrTheirFixedDefaults()
        {
            m_oSettings.Values["Vaults"] = "Pkcs11";
            m_oSettings.Values["SystemProxyUrl"] = "proxy.local:3128";
            // Set under ProtocolSslTls but read as gin_isds_prot below, because the configuration
            // maps one name to the other.
            m_oSettings.Values["ProtocolSslTls"] = "3072";
            m_oSettings.Sections["Telvovio"] = new XmlDocument { InnerXml = "<Telvovio><Ginis><All><AllowUnstrustedSslCertificate>true</AllowUnstrustedSslCertificate></All></Ginis></Telvovio>" }.DocumentElement;

            // Profile has no value in the settings, yet it returns GWSIDS02 rather than the
            // caller's X.
            Assert.Equal("GWSIDS02", m_oConfiguration.GetSystemParameter("Profile", "X"));          // not set
            Assert.Equal("Pkcs11", m_oConfiguration.GetSystemParameter("Vaults", "X"));
            Assert.Equal("proxy.local:3128", m_oConfiguration.GetSystemParameter("SystemProxyUrl", "X"));
            Assert.Equal("3072", m_oConfiguration.GetSystemParameter("gin_isds_prot", "X"));
            // Read from the Ginis/All path of the Telvovio section, not from Values.
            Assert.Equal("true", m_oConfiguration.GetSystemParameter("AllowUnstrustedSslCertificate", "false"));
            // other names: the application's configuration set, else the caller's default
            Assert.Equal("GWSIDS02-T", m_oConfiguration.GetSystemParameter("Faze", "X"));
            Assert.Equal("X", m_oConfiguration.GetSystemParameter("Neznamy", "X"));
        }

        [Fact]
        public void HostParameters_ArchivePathIsTodaysLogFolderWhateverIsConfigured()
        {
            m_oSettings.Values["LogFolder"] = Path.Combine(Path.GetTempPath(), "aib-logs");

            // The configured archive path is ignored. The result is LogFolder with today's date
            // appended as yyyy-MM-dd.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "aib-logs", DateTime.Now.ToString("yyyy-MM-dd")),
                m_oConfiguration.GetSystemParameter("Archive-path", "/configured/archive"));
        }

        [Fact]
        public void HostParameters_FallBackToTheDefaultWhenTheSettingsCannotBeRead()
        {
            m_oSettings.Sections["Telvovio"] = new XmlDocument { InnerXml = "<Telvovio><Ginis><All /></Ginis></Telvovio>" }.DocumentElement;
            // An empty All element yields the caller's default.
            Assert.Equal("false", m_oConfiguration.GetSystemParameter("AllowUnstrustedSslCertificate", "false"));   // no element
            m_oSettings.Sections.Remove("Telvovio");
            Assert.Equal("false", m_oConfiguration.GetSystemParameter("AllowUnstrustedSslCertificate", "false"));   // no section
            // With no provider registered, even Profile, which has a fixed default, returns the
            // caller's X.
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            Assert.Equal("X", m_oConfiguration.GetSystemParameter("Profile", "X"));                                 // no host settings
        }

        [Fact]
        public void ProxyType_IsTheNumberOrTheNameOfTheSetting_ElseNoProxy()
        {
            // The setting may be a number: 1 maps to Explicit.
            m_oSettings.Values["SystemProxyType"] = "1";
            Assert.Equal(GProxyType.Explicit, AibConfig.SystemProxyType);
            m_oSettings.Values["SystemProxyType"] = "system";
            Assert.Equal(GProxyType.System, AibConfig.SystemProxyType);
            // A number that is not a defined value gives None, and so does a missing setting.
            m_oSettings.Values["SystemProxyType"] = "42";
            Assert.Equal(GProxyType.None, AibConfig.SystemProxyType);
            m_oSettings.Values.Remove("SystemProxyType");
            Assert.Equal(GProxyType.None, AibConfig.SystemProxyType);
        }

        [Fact]
        public void Authorization_ModulesNamedInAnyCaseLoadTheirUsersAndAnonymousFlag()
        {
            // The module elements differ in case from the enum (iszr, Isds), and the Isds entry
            // carries only the anonymous flag.
            XmlElement section = new XmlDocument { InnerXml = "<aib><authorization><iszr><allowedUser userName=\"URAD\\novak\" /></iszr><Isds allowAnnonymousUser=\"true\" /></authorization></aib>" }.DocumentElement;

            ProxyParamsNET48 parameters = new ProxyParamsNET48().Init(section);

            // Only the part after the domain backslash is kept as UserName, so URAD\\novak becomes
            // novak.
            Assert.Equal("novak", Assert.Single(parameters.GetAllowedUsersByWS(AibModules.ISZR)).UserName);
            Assert.True(parameters.AnnonymousUser[AibModules.ISDS]);
        }
    }
}
