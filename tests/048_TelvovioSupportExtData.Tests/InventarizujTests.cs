/*
 * Starts a local inventory service for each test and checks the connector IGInventarizuj against
 * it. An export signs in, finds or creates the inventory of the given Uid and sends the assets in
 * batches. An import signs in again and reads back the assets of that Uid. The service prints each
 * call with a count and a status, and the expected sequence shows one sign-in for every export or
 * import.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Support.ExtData.Tests
{
    /// <summary>
    /// Asset inventory through the connector IGInventarizuj, activated through the service catalog: it signs in with
    /// maj_invcz_login and the vault secret maj_invcz_pwd at maj_invcz_url, exports assets into the inventory of a Uid
    /// and imports them back. The service is stubs/InventarizujStandIn on 127.0.0.1.
    /// </summary>
    [Collection("System configuration")]
    public sealed class InventarizujTests : IDisposable
    {
        private readonly SystemConfiguration m_Configuration = new SystemConfiguration();
        private readonly Process m_Service;
        private readonly List<string> m_Printed = new List<string>();
        /// <summary>
        /// The base address is kept so a test can point maj_invcz_url at another path on the same
        /// service.
        /// </summary>
        private readonly string m_Url;

        public InventarizujTests()
        {
            int port = StandInProcess.FreePort();
            m_Service = StandInProcess.Start("InventarizujStandIn.exe", $"--port {port} --user majetek@urad.cz --password tajne", "Inventarizuj on", m_Printed);

            m_Url = "http://127.0.0.1:" + port;
            // The requests go under /api-client/; the second test drops that segment and so gets
            // 404 at login.
            m_Configuration.Values["maj_invcz_url"] = m_Url + "/api-client/";
            m_Configuration.Values["maj_invcz_login"] = "majetek@urad.cz";
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(new Vault { Path = "maj_invcz_pwd", Secret = "tajne" });
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGSecuredVault>();
            if (!m_Service.HasExited)
                m_Service.Kill();
            m_Service.Dispose();
        }

        /// <summary>
        /// Builds count assets numbered M1 to Mcount, all in room 101 and under one Uid, so
        /// repeated exports go to the same inventory.
        /// </summary>
        private static GInventarizujExportRequest Assets(int count) => new GInventarizujExportRequest
        {
            Uid = "INV-2026",
            Name = "Inventura 2026",
            Properties = Enumerable.Range(1, count).Select(i => new GInventarizujProperty { PropertyNumber = "M" + i, Name = "Židle " + i, RoomNumber = "101" }).ToList(),
        };

        private string[] Printed()
        {
            // Waits 200 ms before reading, so lines printed just after the last response are
            // included, then copies the list under its lock so later writes cannot change the
            // returned array.
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                return m_Printed.ToArray();
        }

        [Fact]
        public void Export_CreatesTheInventoryOnceAndSendsTheAssetsInHundreds_ImportReadsThemBack()
        {
            IGInventarizuj inventarizuj = GServiceCatalog.Mediate<IGInventarizuj>((GAppLogic)null);

            // 250 assets are logged as batches of 100, 100 and 50, so an export sends at most 100
            // assets per request.
            GInventarizujExportResponse first = inventarizuj.Export(Assets(250));
            // The second export finds the inventory already in the list (count 1), does not create
            // it again and returns the same InventoryId 1.
            GInventarizujExportResponse second = inventarizuj.Export(Assets(1));
            // Import returns all 251 assets from both exports, 250 plus 1.
            List<GInventarizujProperty> read = inventarizuj.Import(new GInventarizujImportRequest { Uid = "INV-2026" }).Properties.ToList();

            Assert.Equal(1, (int)first.InventoryId);
            Assert.Equal(1, (int)second.InventoryId);
            Assert.Equal(new[]
            {
                "login 0 200", "inventory-list 0 200", "inventory-create 1 200",
                "add-property-to-inventory 100 200", "add-property-to-inventory 100 200", "add-property-to-inventory 50 200",
                "login 0 200", "inventory-list 1 200", "add-property-to-inventory 1 200",
                "login 0 200", "get-property-state-by-inventory 251 200",
            }, Printed());
            Assert.Equal(251, read.Count);
            // Index 249 is the 250th asset of the first export, so its number is M250.
            Assert.Equal("M250", (string)read[249].PropertyNumber);
            Assert.Equal("Židle 250", (string)read[249].Name);
            Assert.Equal("101", (string)read[249].RoomNumber);
            // The export sets no State, so State reads back as null.
            Assert.True(read[249].State.IsNull);
        }

        [Fact]
        public void RefusedLogin_AtAnAddressWithoutApiClient_IsReportedWithTheAddressHint()
        {
            // Without /api-client/ the login goes to a path that the service answers with 404.
            m_Configuration.Values["maj_invcz_url"] = m_Url + "/";

            GException e = Assert.ThrowsAny<GException>(() => GServiceCatalog.Mediate<IGInventarizuj>((GAppLogic)null).Export(Assets(1)));

            // Both the connector's code 21000001 and the HTTP status 404 appear in the exception
            // text.
            Assert.Contains("21000001", e.ToString());
            Assert.Contains("404", e.ToString());
            // Only the login is logged, so the export stops at the refused sign-in.
            Assert.Equal(new[] { "login 0 404" }, Printed());
        }
    }
}
