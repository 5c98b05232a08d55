/*
 * Tests the offence-register calls end to end against a TLS register process on a free local port.
 * Each test checks both the replies and the lines that process prints into m_Printed. The
 * constructor creates and enrols the certificates, starts the process and registers host settings
 * (one allowed ISEP user), the shutdown token and a running AibManagerNET48 in the shared
 * catalogs. Dispose undoes these steps and stops the process. The xUnit collection keeps these
 * tests from running in parallel with others that replace the same catalog registrations.
 */
using System;
using static StandInProcess;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Isep.Interface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The offence register (ISEP): the client logic MikesWS runs (Telvovio.Isep.Client, configured as
    /// BaseIsepWebService.getConfiguration configures it, with the office's certificate of its isepLogin) against the
    /// ISEP stand-in (stubs/IsepStandIn) on 127.0.0.1 over TLS, which takes only the office's enrolled certificate, and
    /// MikesWS itself, called in process as the ASMX host runs it, refusing a caller without rights.
    /// (MikesWS reads isepBaseUrl through WebConfigurationManager, which Mono answers only inside a hosted site.)
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class IsepTests : IDisposable
    {
        private readonly Process m_Isep;
        private readonly List<string> m_Printed = new List<string>();
        private readonly System.Threading.CancellationTokenSource m_Shutdown = new System.Threading.CancellationTokenSource();

        /// <summary>
        /// Chosen before the constructor body runs, so the same port goes both into the process's
        /// arguments and into every client's URL.
        /// </summary>
        private readonly int m_Port = FreePort();
        /// <summary>
        /// Creating it writes the register's PFX file and puts both certificates in the user's
        /// store; it must exist before the process starts, because Arguments names that file and
        /// the office's thumbprint.
        /// </summary>
        private readonly RegisterCertificates m_Certificates = new RegisterCertificates();

        public IsepTests()
        {
            // What the process prints is collected in m_Printed, which the tests read to see which
            // requests actually reached the register.
            m_Isep = StandInProcess.Start("IsepStandIn.exe", m_Certificates.Arguments(m_Port), "ISEP on", m_Printed);

            var config = new XmlDocument();
            // Only URAD\prestupky is allowed for ISEP, so the rights test's caller URAD\jiny is
            // refused.
            config.LoadXml("<aibSettings><authorization><ISEP><allowedUser userName='URAD\\prestupky' /></ISEP></authorization></aibSettings>");
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new HostSettings { Section = config.DocumentElement });
            GComponentCatalog.ReplaceRegistration<System.Threading.CancellationTokenSource>(m_Shutdown);
            AibManagerNET48.IsRunning = true;
            GServiceCatalog.Register<AibManagerNET48>(AibManagerNET48.CreateAndStart());
        }

        public void Dispose()
        {
            // Teardown follows the constructor: the manager flag, the shutdown token and the host
            // settings first, then the process, and the certificates last, after the process that
            // used them has stopped.
            AibManagerNET48.IsRunning = false;
            m_Shutdown.Cancel();
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            // HasExited is checked first because Kill on a process that has already ended throws.
            if (!m_Isep.HasExited)
                m_Isep.Kill();
            m_Isep.Dispose();
            m_Certificates.Dispose();
        }

        /// <summary>
        /// Builds the web service as the ASMX host would for IsepZapisPrestupku, with the caller's
        /// logon name, so the service's rights check sees that user.
        /// </summary>
        private static MikesWS Service(string logonUserName)
        {
            var service = new MikesWS();
            ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.Isep, SoapMethodName = "IsepZapisPrestupku", HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        private static XmlElement Element(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        /// <summary>
        /// Every request carries the same office abbreviation; the OVM given here is what the
        /// register echoes in its printed lines (00064581 in the expected output).
        /// </summary>
        private static PozadavekInfoType Info(string ovm) => new PozadavekInfoType { OVM = ovm, ZkratkaOVM = "MMB" };

        /// <summary>A client signed in with the certificate of that thumbprint (default: the office's, null: none).</summary>
        private T Client<T>(Func<Telvovio.General.ApplicationClient.GUserProcess, T> create, string certificate = "") where T : Telvovio.Isep.Client.GIsepClient
        {
            // The fresh MikesWS only supplies the user process; the operation's own client comes
            // from the caller's factory.
            T client = create(new MikesWS().UserProcess);
            // The default empty string selects the office's enrolled thumbprint, null passes
            // through as no certificate, and any other value is used as given. No proxy is set, so
            // the call goes straight to 127.0.0.1.
            client.SetConfig(new ISEPConfiguration { WS_UrlBase = "https://127.0.0.1:" + m_Port + "/isep", WS_CertHash = certificate == "" ? m_Certificates.Office.Thumbprint : certificate, HTTP_ProxyAuthType = GProxyType.None });
            return client;
        }

        [Fact]
        public void ZapisAndOpisPrestupku_GoToTheRegister_AndItsAnswerComesBack_ItsFaultAsGIsepSOAPException()
        {
            // Writes an offence with paragraph 125c; the register answers with the new id, which
            // the next call reads back.
            ZapisPrestupkuVystupType written = Client(p => new Telvovio.Isep.Client.GIsepZapisPrestupku(p)).IsepZapisPrestupku(new ZapisPrestupkuVstupType
            {
                PozadavekInfo = Info("00064581"),
                Any = new[] { Element("<Prestupek xmlns='urn:x'><Paragraf>125c</Paragraf></Prestupek>") }
            });
            // Single throws unless the answer holds exactly one IdPrestupku element.
            string id = written.Any.Single(e => e.LocalName == "IdPrestupku").InnerText;

            OpisPrestupkuVystupType read = Client(p => new Telvovio.Isep.Client.GIsepOpisPrestupku(p)).IsepOpisPrestupku(new OpisPrestupkuVstupType
            {
                PozadavekInfo = Info("00064581"),
                Any = new[] { Element("<IdPrestupku xmlns='urn:cz:isvs:isep:schemas:Isep:v1'>" + id + "</IdPrestupku>") }
            });

            Assert.Equal("125c", read.Any.Single(e => e.LocalName == "Prestupek").InnerText);
            // The pause lets the process's printed lines reach m_Printed before the list is
            // compared under its lock.
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Equal(new[] { "ZapisPrestupku " + id + " 00064581", "OpisPrestupku " + id + " 00064581" }, m_Printed);

            // the register's fault (an offence it does not hold) comes back as a SOAP fault with its text
            var e2 = Assert.Throws<Telvovio.Isep.Client.GIsepSOAPException>(() => Client(p => new Telvovio.Isep.Client.GIsepZruseniPrestupku(p)).IsepZruseniPrestupku(new ZruseniPrestupkuVstupType
            {
                PozadavekInfo = Info("00064581"),
                Any = new[] { Element("<IdPrestupku xmlns='urn:cz:isvs:isep:schemas:Isep:v1'>9</IdPrestupku>") }
            }));
            // The register's own fault text must survive into the exception message.
            Assert.Contains("offence 9 is not in the register", e2.Message);
        }

        [Fact]
        public void ACallerWithoutACertificateOrWithOneTheRegisterHasNotEnrolled_IsRefusedAtTheHandshake()
        {
            // null sends no client certificate. The register's thumbprint names a certificate that
            // the process does not hold as enrolled. Both must fail with a WebException before any
            // request is read.
            foreach (string certificate in new[] { null, m_Certificates.Register.Thumbprint })
                Assert.Throws<System.Net.WebException>(() => Client(p => new Telvovio.Isep.Client.GIsepOpisPrestupku(p), certificate).IsepOpisPrestupku(new OpisPrestupkuVstupType
                {
                    PozadavekInfo = Info("00064581"),
                    Any = new[] { Element("<IdPrestupku xmlns='urn:cz:isvs:isep:schemas:Isep:v1'>1001</IdPrestupku>") }
                }));

            // An empty list shows that no request was ever handled.
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        [Fact]
        public void MikesWS_CallerWithoutRights_IsRefusedWith401_AndNothingIsSent()
        {
            // URAD\jiny is not an allowed user, so the service must throw before building any
            // register request.
            HttpException e = Assert.Throws<HttpException>(() => Service("URAD\\jiny").IsepZapisPrestupku(new ZapisPrestupkuVstupType { PozadavekInfo = Info("00064581") }));

            // The refusal is an HTTP 401, as the ASMX host would send it.
            Assert.Equal(401, e.GetHttpCode());
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
