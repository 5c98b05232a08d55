/*
 * Starts a local HTTP process on a free port for each test, builds a server context with a pool
 * and a log engine, and runs 013's server objects against that process through a configuration
 * proxy and its URL. The first test sends a notice that a sick leave has ended, then asks for the
 * body's submissions, and checks that the register hands the same submission back and that the
 * process recorded both requests. The second test shows schema validation failing on each side: a
 * notice without its client is refused before anything is sent, and an answer read from a file
 * without its status is refused after it is read. Dispose releases the pool, clears the thread id
 * and stops the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Xml;
using Telvovio.Ehpn.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Ukonceni = Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;
using Vrat = Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using Xunit;

namespace Telvovio.Ehpn.Server.Tests
{
    /// <summary>
    /// The eNeschopenka calls of a social-security body as 013's server objects make them on the app server
    /// (GIkreDpnInfoOUkonceniDpnSO, GIkreDpnVratPodaniSO): the request is serialized, validated against the embedded
    /// schemas (Telvovio.Ehpn.Server.Xsd.*), posted as SOAP to &lt;WsUrl&gt;/&lt;method&gt;-v1, and the answer is
    /// validated and read. The register is stubs/EhpnStandIn.
    /// </summary>
    public sealed class EhpnSchemaTests : IDisposable
    {
        /// <summary>The database parameters of the configuration as a table (the other members are not called).</summary>
        private sealed class Parameters : RealProxy
        {
            public Parameters() : base(typeof(IGConfiguration)) { }
            /// <summary>
            /// Every call returns null except GetDatabaseParameter, which returns its own second
            /// argument, so callers get back whatever value they passed in that position.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                return new ReturnMessage(call.MethodName == "GetDatabaseParameter" ? call.Args[1] : null, null, 0, null, call);
            }
        }

        /// <summary>
        /// The client id sent in every request and expected in each line the process prints.
        /// </summary>
        private const string Klient = "SO102";
        /// <summary>
        /// The notice's elements are created in this namespace, and the assertions look up the
        /// returned elements in it as well.
        /// </summary>
        private const string UkonceniNs = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1";
        private readonly Parameters m_Parameters = new Parameters();
        private readonly GServerContext m_Context;
        private readonly Process m_Ehpn;
        /// <summary>
        /// Lines printed by the process, collected through StandInProcess.Start; the tests lock the
        /// list while reading it.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();
        private readonly string m_Url;

        public EhpnSchemaTests()
        {
            // Each test instance takes its own free port, so its process does not clash with
            // another's.
            int port = StandInProcess.FreePort();
            m_Ehpn = StandInProcess.Start("EhpnStandIn.exe", $"--port {port}", "eHPN on", m_Printed);
            m_Url = "http://127.0.0.1:" + port + "/";
            // A unique thread id for each instance keeps one test's call context apart from
            // another's; Dispose sets it back to null.
            GCallContext.Internal_SetThreadId("ehpn-" + Guid.NewGuid().ToString("N"));
            m_Context = new GServerContext();
            ((IGServerContext)m_Context).CreatePool(new GApplicationInfo());
            m_Context.SetObject(GApplicationCommon.LogEngineSerializationName, new GLogEngine());
            // GHttpClientFactory.Current is registered for IGHttpClientFactory before any server
            // runs.
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            // A GException from ReleasePool is swallowed so that the process below is still
            // stopped.
            try { ((IGServerContext)m_Context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            // Kill is only called on a process that is still running; Dispose is called in either
            // case.
            if (!m_Ehpn.HasExited)
                m_Ehpn.Kill();
            m_Ehpn.Dispose();
        }

        private T Server<T>(T server) where T : GEhpnServer
        {
            // Each server gets the shared context and the configuration proxy, and its WsUrl
            // points at this test's process.
            server.SetParent(m_Context, null, null, null, null, (IGConfiguration)m_Parameters.GetTransparentProxy(), null, null, null);
            server.SetConfig(new WsConfiguration { WsUrl = m_Url });
            return server;
        }

        private static XmlElement Element(string name, string text)
        {
            // Each element comes from its own XmlDocument, in the notice namespace, and holds only
            // text.
            XmlElement element = new XmlDocument().CreateElement(name, UkonceniNs);
            element.InnerText = text;
            return element;
        }

        /// <summary>
        /// The client header is passed in, so the second test can send one with no KlientId; the
        /// decision number and the end date travel in Any as raw elements.
        /// </summary>
        private static Ukonceni.IkreDpnInfoOUkonceniDpnSOType Notice(Ukonceni.KlientInfoType klient) => new Ukonceni.IkreDpnInfoOUkonceniDpnSOType
        {
            PozadavekHlavicka = new Ukonceni.IkreDpnPozadavekHlavickaType { KlientInfo = klient },
            Any = new[] { Element("CisloRozhodnuti", "DPN-2026-0815"), Element("DatumUkonceni", "2026-12-14") },
        };

        // the request GEhpnKomunikator.NactiNoveDavkyB2B makes for the Bezpečnostní sbory (SO102)
        private static Vrat.IkreDpnVratPodaniSOType Submissions() => new Vrat.IkreDpnVratPodaniSOType
        {
            verzeSluzby = "1.0.0",
            PozadavekHlavicka = new Vrat.IkreDpnPozadavekHlavickaType
            {
                KlientInfo = new Vrat.KlientInfoType { KlientId = Klient, OrganizaceInfo = new Vrat.KlientInfoTypeOrganizaceInfo { NazevOrganizace = "Bezpečnostní sbory ČR" } },
                KodSluzby = "IkreDpnVratPodaniSO",
                PozadavekInfo = new Vrat.PozadavekInfoType { Cas = DateTime.Now, DuvodUcel = "eHPN", Popis = "Bezpečnostní sbory ČR" },
            },
            PozadavekData = new Vrat.IkrDpnVratPodaniSOVstupDataType
            {
                SpravcePojisteni = Vrat.SpravcePojisteniType.BezpecnostniSbory,
                Strankovani = new Vrat.StrankovaniType { Start = "0", Pocet = "2000", Trideni = new Vrat.TrideniType { Atribut = "DatumDoruceni", Vzestupne = true } },
            },
        };

        [Fact]
        public void SickLeaveEnd_IsValidatedAndKept_AndTheBodysValidatedSubmissionsReturnIt()
        {
            GIkreDpnInfoOUkonceniDpnSO ukonceni = Server(new GIkreDpnInfoOUkonceniDpnSO());
            ukonceni.Execute(Notice(new Ukonceni.KlientInfoType { KlientId = Klient }));
            // The register assigns PodaniId in its answer to the notice, and the later list must
            // return the same id.
            string podaniId = ukonceni.Odpoved.Any.Single(e => e.LocalName == "PodaniId").InnerText;

            GIkreDpnVratPodaniSO vrat = Server(new GIkreDpnVratPodaniSO());
            // The paging in Submissions asks for up to 2000 submissions from start 0, sorted by
            // delivery date in ascending order.
            vrat.Execute(Submissions());

            Assert.Equal(Vrat.AplikacniStatusKodType.IkreVykonanoBezChybOznameni, vrat.Odpoved.AplikacniStatus.VysledekKod);
            XmlElement podani = vrat.Odpoved.Any.Single(e => e.LocalName == "Podani");
            // The returned submission's children are in the notice namespace, the same namespace
            // the notice was sent in.
            Assert.Equal(podaniId, podani["PodaniId", UkonceniNs].InnerText);
            Assert.Equal("DPN-2026-0815", podani["CisloRozhodnuti", UkonceniNs].InnerText);
            lock (m_Printed)
                Assert.Equal(new[] { "/InfoOUkonceniDpnSO-v1 IkreDpnInfoOUkonceniDpnSO " + Klient + " " + podaniId, "/IkreVratPodaniSO-v1 IkreDpnVratPodaniSO " + Klient + " 1" }, m_Printed);
        }

        [Fact]
        public void ANoticeWithoutItsClient_IsRefusedBeforeSending_AndAnAnswerWithoutItsStatusAfterReading()
        {
            GIkreDpnInfoOUkonceniDpnSO ukonceni = Server(new GIkreDpnInfoOUkonceniDpnSO());
            // The notice carries a KlientInfoType with no KlientId, which its schema does not
            // allow.
            GException e = Assert.Throws<GEhpnException>(() => ukonceni.Execute(Notice(new Ukonceni.KlientInfoType())));

            Assert.Equal(23790048, e.Code);
            var validation = Assert.IsType<GEhpnException>(e.InnerException);
            Assert.Equal(23790006, validation.Code);                                      // ValidujXml
            Assert.IsType<System.Xml.Schema.XmlSchemaValidationException>(validation.InnerException);
            // Odpoved stays null and the list stays empty, so nothing was posted to the process.
            Assert.Null(ukonceni.Odpoved);
            lock (m_Printed)
                Assert.Empty(m_Printed);

            // an answer (test mode File) without AplikacniStatus, which NactiNoveDavkyB2B reads
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<IkreDpnVratPodaniSOOdpoved xmlns='urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1'><Podani/></IkreDpnVratPodaniSOOdpoved>");
                GIkreDpnVratPodaniSO vrat = Server(new GIkreDpnVratPodaniSO());
                // In test mode File the server reads its answer from TestSouborOdpoved instead of
                // posting; the answer in the file has no AplikacniStatus.
                vrat.TestVysledek = VysledekVolaniTest.File;
                vrat.TestSouborOdpoved = file;
                e = Assert.Throws<GEhpnException>(() => vrat.Execute(Submissions()));
            }
            finally
            {
                // The temporary file is deleted whether or not Execute throws.
                File.Delete(file);
            }
            // The outer code differs from the notice case, but it wraps the same validation code,
            // so the failure came from the schema check on the answer.
            Assert.Equal(23790042, e.Code);
            Assert.Equal(23790006, ((GException)e.InnerException).Code);
            Assert.IsType<System.Xml.Schema.XmlSchemaValidationException>(e.InnerException.InnerException);
        }
    }
}
