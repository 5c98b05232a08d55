/*
 * Runs a local eKLEP SOAP service on a free port for each test and checks the connector IGEklep
 * against it. One test adds a primary document, fetches it by the storage id the service returned
 * and confirms the process. The other tests cover refusals, both those raised in the connector
 * itself and those that come from the service. Configuration and vault are replaced for each test
 * and removed in Dispose, and the service's printed lines show which calls actually reached it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Support.ExtData.Tests
{
    /// <summary>
    /// The primary document of a legislative process in eKLEP as the server's module calls it: IGEklep, activated
    /// through the service catalog, builds its SOAP port from gin_eklep_url, gin_eklep_user and the vault secret
    /// gin_eklep_psw (sent in the AuthenticationSoapHeader). The service is stubs/EklepStandIn on 127.0.0.1.
    /// </summary>
    [Collection("System configuration")]
    public sealed class EklepTests : IDisposable
    {
        private readonly SystemConfiguration m_Configuration = new SystemConfiguration();
        /// <summary>
        /// Tests set Secret to null or to another value after registration; the next call uses the
        /// changed value.
        /// </summary>
        private readonly Vault m_Vault = new Vault { Path = "gin_eklep_psw", Secret = "heslo" };
        private readonly Process m_Eklep;
        private readonly List<string> m_Printed = new List<string>();

        public EklepTests()
        {
            int port = StandInProcess.FreePort();
            m_Eklep = StandInProcess.Start("EklepStandIn.exe", $"--port {port} --user legislativa --password heslo", "eKLEP on", m_Printed);

            m_Configuration.Values["gin_eklep_url"] = "http://127.0.0.1:" + port + "/eklepWS4ssl";
            m_Configuration.Values["gin_eklep_user"] = "legislativa";
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(m_Vault);
            // The connector's SOAP calls depend on this proxy factory being in the service
            // catalog.
            GServiceCatalog.Register<IGHttpProxyFactory>(new GHttpProxyFactory());
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGSecuredVault>();
            if (!m_Eklep.HasExited)
                m_Eklep.Kill();
            m_Eklep.Dispose();
        }

        /// <summary>
        /// An expression-bodied property, so every use mediates the connector again and picks up
        /// any vault change made earlier in the test.
        /// </summary>
        private static IGEklep Eklep => GServiceCatalog.Mediate<IGEklep>((GAppLogic)null);

        [Fact]
        public void AddedPrimaryDocument_IsReadBackByItsStorageId_AndConfirmsTheProcess()
        {
            // Eight bytes of content. The service prints 8 as the length in its getPrimaryDocument
            // line, and Resource must equal these bytes exactly.
            byte[] content = { 0x25, 0x50, 0x44, 0x46, 0x2d, 0x31, 0x2e, 0x37 };

            GEklepAddPrimaryDocumentResponse added = Eklep.AddPrimaryDocument(new GEklepAddPrimaryDocumentRequest
                { Pid = "KORNBX1234", Type = "main", Old_filename = "navrh-zakona.pdf", Primary = content });
            // The storage id returned by AddPrimaryDocument (5001 here) is the key
            // GetPrimaryDocument looks the document up by.
            GEklepGetPrimaryDocumentResponse read = Eklep.GetPrimaryDocument(new GEklepGetPrimaryDocumentRequest
                { StorageID = added.Result, FileName = "navrh-zakona.pdf" });
            GEklepConfirmResponse confirmed = Eklep.Confirm(new GEklepConfirmRequest { Pid = "KORNBX1234" });

            Assert.Equal("5001", (string)added.Result);
            Assert.Equal(content, read.Resource);
            Assert.True((bool)confirmed.Result);
            lock (m_Printed)
                Assert.Equal(new[] { "addPrimaryDocument KORNBX1234 5001", "getPrimaryDocument 5001 8", "confirm KORNBX1234 true" }, m_Printed);
        }

        [Fact]
        public void RequestWithoutFileName_OrWithoutPassword_IsRefusedBeforeTheService()
        {
            // An empty FileName is rejected by the connector with GArgumentException code
            // 31988003, before any request is made.
            GArgumentException noName = Assert.Throws<GArgumentException>(() => Eklep.GetPrimaryDocument(new GEklepGetPrimaryDocumentRequest { StorageID = "5001", FileName = "" }));
            Assert.Equal(31988003, noName.Code);

            // With no secret in the vault, Confirm fails with GException code 31988024 before
            // anything is sent.
            m_Vault.Secret = null;
            GException noPassword = Assert.Throws<GException>(() => Eklep.Confirm(new GEklepConfirmRequest { Pid = "KORNBX1234" }));
            Assert.Equal(31988024, noPassword.Code);
            // The empty log shows that neither refused call reached the service.
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        [Fact]
        public void WrongPassword_IsAFaultOfTheService()
        {
            m_Vault.Secret = "jine";

            // A wrong password does reach the service, and its refusal comes back as a
            // SoapException instead of a GException with a code.
            var fault = Assert.ThrowsAny<System.Web.Services.Protocols.SoapException>(() => Eklep.Confirm(new GEklepConfirmRequest { Pid = "KORNBX1234" }));

            Assert.Contains("authentication failed", fault.Message);
        }
    }
}
