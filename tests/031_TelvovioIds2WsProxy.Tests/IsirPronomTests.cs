/*
 * Tests the ISIR and PRONOM gateways against two local processes, inside an ASP.NET application
 * domain hosted on a temporary site. The constructor writes that site: a one-format signature
 * file, a web.config with the allowed users and both base URLs, and a bin link to the test output.
 * It then starts both processes on free ports. Hosted creates a Site in the hosted domain, and
 * Site's methods register the platform provider, set a request, call the service there and return
 * plain strings. The third test stays in the test's own domain and uses a proxy setting the
 * gateway refuses. It checks that the register is never reached.
 */
using System;
using static StandInProcess;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.WsProxy.isir;
using Telvovio.Isir.Interface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The ISIR and PRONOM gateways (isir/IsirWsPublicService, pronom/service) called in process behind the licence
    /// check, against their stand-ins (stubs/IsirStandIn, stubs/PronomStandIn) on 127.0.0.1. The services read the
    /// registers' addresses through WebConfigurationManager, which Mono answers only in a hosted application domain:
    /// there (ApplicationHost, a site whose web.config names the stand-ins) the calls run.
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class IsirPronomTests : IDisposable
    {
        /// <summary>
        /// Creates a gateway and configures it as the ASMX host would; T must implement
        /// IGConfigurable, or the cast throws InvalidCastException.
        /// </summary>
        private static T Service<T>(AibModules module, string method, string logonUserName) where T : new()
        {
            var service = new T();
            ((IGConfigurable)service).Configure(new CallContext { Module = module, SoapMethodName = method, HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        /// <summary>Runs in the site's application domain as the site's start registers the settings (web.config).</summary>
        public sealed class Site : MarshalByRefObject
        {
            /// <summary>
            /// A null lease keeps the remote Site alive for as long as its domain, so the proxy
            /// does not expire between calls.
            /// </summary>
            public override object InitializeLifetimeService() => null;

            /// <summary>
            /// Static registrations are per application domain, so the provider and request must be
            /// set inside the hosted domain itself; the provider's settings come from the site's
            /// web.config.
            /// </summary>
            private static void Request(string page)
            {
                GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new AibPlatformProviderNET48());
                HttpContext.Current = new HttpContext(new HttpRequest(page, "http://127.0.0.1/" + page, ""), new HttpResponse(TextWriter.Null));
            }

            public string[] Podnety(long idPodnetu)
            {
                Request("isir/IsirWsPublicService.asmx");
                isirWsPublicData[] data = Service<IsirWsPublicService>(AibModules.ISIR, "getIsirWsPublicPodnetId", "URAD\\insolvence")
                    .getIsirWsPublicPodnetId(idPodnetu, out isirWsPublicStatus status);
                // Only strings cross back to the test's domain, so the result is copied by value.
                return new[] { status.stav }.Concat(data.Select(d => d.id + " " + d.spisovaZnacka + " " + d.dokumentUrl.StartsWith("http://127.0.0.1:"))).ToArray();
            }

            public string SignatureFile()
            {
                Request("pronom/service.asmx");
                return Service<pronom.service>(AibModules.PRONOM, "getSignatureFileV1", "URAD\\spisovna").getSignatureFileV1();
            }
        }

        private readonly string m_Site = Path.Combine(Path.GetTempPath(), "isirsite-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> m_Printed = new List<string>();
        private readonly Process m_Isir;
        private readonly Process m_Pronom;

        /// <summary>
        /// Both processes print into the same m_Printed, which the tests read as one list.
        /// </summary>
        private Process StandIn(string exe, string args) => StandInProcess.Start(exe, args, " on http://127.0.0.1:", m_Printed);

        public IsirPronomTests()
        {
            Directory.CreateDirectory(m_Site);
            // The PRONOM process is given this file; the signature test expects its single format,
            // fmt/95 with extension pdf, to come back.
            File.WriteAllText(Path.Combine(m_Site, "signatures.xml"),
                "<FFSignatureFile xmlns='http://www.nationalarchives.gov.uk/pronom/SignatureFile' Version='120'><FileFormatCollection>" +
                "<FileFormat ID='614' Name='PDF/A-1a' PUID='fmt/95' Version='1a' MIMEType='application/pdf'><Extension>pdf</Extension></FileFormat>" +
                "</FileFormatCollection></FFSignatureFile>");
            int isir = FreePort(), pronom = FreePort();
            // With --last 7, a query after id 5 returns events 6 and 7.
            m_Isir = StandIn("IsirStandIn.exe", $"--port {isir} --last 7");
            m_Pronom = StandIn("PronomStandIn.exe", $"--port {pronom} --signature-file \"{Path.Combine(m_Site, "signatures.xml")}\"");
            // Registers the aibSettings section handler, allows one user per module, and points
            // each gateway at its process's port.
            File.WriteAllText(Path.Combine(m_Site, "web.config"),
                "<configuration><configSections><section name='aibSettings' type='Telvovio.Ids2.WsProxy.GPPSectionHandler, Telvovio.Ids2.WsProxy' /></configSections>" +
                "<aibSettings><authorization><ISIR><allowedUser userName='URAD\\insolvence' /></ISIR><PRONOM><allowedUser userName='URAD\\spisovna' /></PRONOM></authorization>" +
                $"<isir><isirBaseUrl>http://127.0.0.1:{isir}/isir_public_ws/IsirWsPublicService</isirBaseUrl></isir>" +
                $"<pronom><pronomBaseUrl>http://127.0.0.1:{pronom}/pronom/service.asmx</pronomBaseUrl></pronom></aibSettings></configuration>");
            // the site's bin is the test's output (the gateway and what it loads)
            Process.Start("ln", $"-s \"{Path.GetDirectoryName(typeof(IsirPronomTests).Assembly.Location)}\" \"{Path.Combine(m_Site, "bin")}\"").WaitForExit();
        }

        public void Dispose()
        {
            HttpContext.Current = null;
            MonoWebConfiguration.ForgetRequestPaths();
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            // Kills whichever process is still running, then releases both handles.
            foreach (Process p in new[] { m_Isir, m_Pronom })
            {
                if (!p.HasExited)
                    p.Kill();
                p.Dispose();
            }
            try { Directory.Delete(m_Site, true); } catch (IOException) { }
        }

        /// <summary>
        /// Each call creates a new hosted domain rooted at m_Site under the virtual path "/", and
        /// returns a proxy to its Site.
        /// </summary>
        private Site Hosted() => (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", m_Site);

        [Fact]
        public void IsirPodnety_GoToTheRegister_AndItsEventsAfterTheIdComeBack()
        {
            string[] answer = Hosted().Podnety(5);

            Assert.Equal(new[] { "OK", "6 INS 6/2026 True", "7 INS 7/2026 True" }, answer);
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Equal(new[] { "getIsirWsPublicPodnetId 5 2" }, m_Printed);
        }

        [Fact]
        public void PronomSignatureFile_ComesFromTheRegistry_AsTheXmlOfItsFileFormats()
        {
            string xml = Hosted().SignatureFile();

            XNamespace f = "http://www.nationalarchives.gov.uk/pronom/SignatureFile";
            // Single throws unless exactly one FileFormat comes back, which matches the file
            // written in the constructor.
            XElement format = XDocument.Parse(xml).Root.Element(f + "FileFormatCollection").Elements(f + "FileFormat").Single();
            Assert.Equal("fmt/95", (string)format.Attribute("PUID"));
            Assert.Equal("pdf", (string)format.Element(f + "Extension"));
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Equal(new[] { "getSignatureFileV1 1" }, m_Printed);
        }

        [Fact]
        public void IsirPodnety_ProxyWithoutPort_IsRefused_AndTheRegisterIsNotCalled()
        {
            var config = new XmlDocument();
            config.LoadXml("<aibSettings><authorization><ISIR><allowedUser userName='URAD\\insolvence' /></ISIR></authorization></aibSettings>");
            // This provider sets SystemProxyUrl to a host with no port.
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new HostSettings { Section = config.DocumentElement, Values = { ["SystemProxyUrl"] = "proxy.local" } });
            HttpContext.Current = new HttpContext(new HttpRequest("IsirWsPublicService.asmx", "http://127.0.0.1/isir/IsirWsPublicService.asmx", ""), new HttpResponse(TextWriter.Null));

            // The refusal arrives as GException 23800206, wrapping GException 23800124, and
            // m_Printed stays empty, so no request left for the register.
            GException e = Assert.Throws<GException>(() => Service<IsirWsPublicService>(AibModules.ISIR, "getIsirWsPublicPodnetId", "URAD\\insolvence").getIsirWsPublicPodnetId(5, out _));

            Assert.Equal(23800206, e.Code);
            Assert.Equal(23800124, Assert.IsType<GException>(e.InnerException).Code);
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
