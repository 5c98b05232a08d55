using System.IO;
using System.Xml.Serialization;
using Telvovio.App.Interface.Config;
using Xunit;

namespace Telvovio.App.Interface.Tests
{
    public class AppServerConfigTests
    {
        private static AppServerConfig Read(string xml)
        {
            // The host reads its settings file with an XmlSerializer of AppServerConfig.
            using (var reader = new StringReader(xml))
                return (AppServerConfig)new XmlSerializer(typeof(AppServerConfig)).Deserialize(reader);
        }

        [Fact]
        public void MissingAttributesTakeTheirDefaults()
        {
            AppServerConfig config = Read("<telvovioAppServer><apps><app name=\"gin\" /></apps></telvovioAppServer>");

            Assert.True(config.AutoStartApps);
            Assert.False(config.AdminGUI);
            Assert.Equal("", config.Tables);
            AppConfig app = Assert.Single(config.Apps);
            Assert.Equal("gin", app.Name);
            Assert.True(app.Enabled);
            Assert.False(app.TicketSecureMode);
            Assert.Empty(app.Parameters);
            Assert.Equal("Telvovio.General.ApplicationServer, Version=*, Culture=neutral#Telvovio.General.ApplicationServer.GApplication", app.Type);
        }

        [Fact]
        public void GivenAttributesAreRead()
        {
            AppServerConfig config = Read(
                "<telvovioAppServer autoStartApps=\"false\" adminLogin=\"admin\" appsRoot=\"/srv/apps\">" +
                "<apps><app name=\"wfl\" enabled=\"false\" type=\"A#B.C\" logRequests=\"true\">" +
                "<parameters><parameter /></parameters></app></apps></telvovioAppServer>");

            Assert.False(config.AutoStartApps);
            Assert.Equal("admin", config.AdminMode);
            Assert.Equal("/srv/apps", config.AppsRoot);
            AppConfig app = Assert.Single(config.Apps);
            Assert.False(app.Enabled);
            Assert.True(app.LogRequests);
            Assert.Equal("A#B.C", app.Type);
            Assert.Single(app.Parameters);
        }
    }
}
