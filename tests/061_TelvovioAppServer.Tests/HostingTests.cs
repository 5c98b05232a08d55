/*
 * Runs the server's ASP.NET site end to end: the constructor lays out a site in a temp folder with
 * `layout.sh` and adds two apps, Open and Secure. Requests go either to a started xsp4 over HTTP
 * or, when xsp4 is missing or does not answer, to `GSiteRequestHost` in a separate ASP.NET
 * application domain created by `ApplicationHost`. For that domain to load the host type, the test
 * assembly is first copied into the site's bin folder. Tests check the ticket handler's JSON
 * answers, deployment refusal and the ESL handler's 404 problem.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Web;
using System.Web.Hosting;
using Newtonsoft.Json;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    /// <summary>
    /// Runs one ASP.NET request in the site's own application domain (web.config, Global.asax,
    /// bin/ of the site), the way xsp4 does, and gives back status and body.
    /// </summary>
    public sealed class GSiteRequestHost : MarshalByRefObject
    {
        /// <summary>
        /// Plain GET form, used where only the page and query matter.
        /// </summary>
        public string[] Process(string page, string query) => Process(page, query, "GET");

        /// <summary>
        /// `ProcessRequest` may finish on another thread, so the call waits up to 60 s for
        /// `EndOfRequest`. After a timeout, status and body hold whatever was sent by then, and the
        /// status stays 0 if no status was sent.
        /// </summary>
        public string[] Process(string page, string query, string verb)
        {
            var output = new StringWriter();
            var request = new StatusWorkerRequest(page, query, output) { Verb = verb };
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(TimeSpan.FromSeconds(60));
            return new[] { request.Status.ToString(), output.ToString() };
        }

        /// <summary>Deploys a package through the site's host, which a request has started.</summary>
        public string Deploy(string app, byte[] zip) => ((IGAppServerHost)GAppServerHttpApplication.Host).DeployZipApplication(app, new MemoryStream(zip)).ToString();

        /// <summary>
        /// Returning null gives the remoting proxy no lease expiry, so the object in the site's
        /// domain stays reachable however long a test runs.
        /// </summary>
        public override object InitializeLifetimeService() => null;

        private sealed class StatusWorkerRequest : SimpleWorkerRequest
        {
            /// <summary>
            /// Filled by `SendStatus`; it stays 0 until the runtime sends a status.
            /// </summary>
            public int Status;
            public string Verb = "GET";
            /// <summary>
            /// Set once the request has ended, and waited on by `Process`.
            /// </summary>
            public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);

            private readonly string m_Page;
            private readonly string m_PathInfo = string.Empty;

            // Mono's SimpleWorkerRequest takes what follows the first '/' of the page as path info;
            // here the path info is what follows the handler (the first name with a dot).
            public StatusWorkerRequest(string page, string query, TextWriter output) : base(page, query, output)
            {
                m_Page = page;
                // Example: for "esl.ashx/Nosystem/Noservice/1/Open", the dot is at 3 and the next
                // slash at 8. The page becomes "esl.ashx" and the path info
                // "/Nosystem/Noservice/1/Open". "secured/Tickets.ashx" has no slash after its dot,
                // so it stays whole and the path info stays empty.
                int dot = page.IndexOf('.');
                int slash = dot < 0 ? -1 : page.IndexOf('/', dot);
                if (slash >= 0)
                {
                    m_Page = page.Substring(0, slash);
                    m_PathInfo = page.Substring(slash);
                }
            }

            public override string GetUriPath() => "/" + m_Page + m_PathInfo;
            public override string GetFilePath() => "/" + m_Page;
            public override string GetPathInfo() => m_PathInfo;
            public override string GetHttpVerbName() => Verb;
            /// <summary>
            /// Maps the handler page to its file under the physical root of the site's application
            /// domain.
            /// </summary>
            public override string GetFilePathTranslated() => Path.Combine(HttpRuntime.AppDomainAppPath, m_Page);

            public override void SendStatus(int statusCode, string statusDescription)
            {
                Status = statusCode;
                // The base call still runs, so the response is written as usual.
                base.SendStatus(statusCode, statusDescription);
            }

            public override void EndOfRequest()
            {
                // The base call finishes first and only then is `Done` set, so `Process` reads
                // complete output.
                base.EndOfRequest();
                Done.Set();
            }
        }
    }

    public class HostingTests : IDisposable
    {
        /// <summary>
        /// A unique temp folder per test instance keeps parallel runs from sharing one site.
        /// </summary>
        private readonly string m_Site = Path.Combine(Path.GetTempPath(), "appserver-site-" + Guid.NewGuid().ToString("N"));
        private Process m_Xsp;

        public HostingTests()
        {
            // Finds layout.sh five levels above the test binaries and lets it lay out the site
            // without building. Then two apps are added: Open, and Secure with ticket secure mode
            // on.
            string layout = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/layout.sh"));
            Run("sh", $"\"{layout}\" --no-build \"{m_Site}\"");
            WriteApp("Open", "<app name=\"Open\" />");
            WriteApp("Secure", "<app name=\"Secure\" ticketSecureMode=\"true\" />");
        }

        public void Dispose()
        {
            // Only an xsp4 that is still running is killed; in-process runs leave the field null.
            if (m_Xsp != null && !m_Xsp.HasExited)
            {
                m_Xsp.Kill();
                m_Xsp.WaitForExit(10000);
            }
            // Errors while removing the site are ignored, so cleanup does not fail the test.
            try { Directory.Delete(m_Site, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        [Fact]
        public void TicketHandler_IssuesTicketToOpenApp_RefusesSecureAppWithoutCredentials_AndUnknownApp()
        {
            // Takes the HTTP route when xsp4 answers, and the in-process host otherwise.
            Func<string, string, string[]> get = StartXsp() ?? InProcessSite();

            // The message of the assertion is the body, so a failing status shows what the site
            // answered.
            string[] open = get("secured/Tickets.ashx", "app=Open");
            Assert.True(open[0] == "200", open[1]);
            var openResponse = JsonConvert.DeserializeObject<TicketResponse>(open[1]);
            Assert.Equal(TicketResponse.TicketResponseStates.Ok, openResponse.State);
            Assert.False(string.IsNullOrEmpty(openResponse.TicketID));

            // Without Windows authentication the request is anonymous: a secure-mode app refuses it.
            var secure = JsonConvert.DeserializeObject<TicketResponse>(get("secured/Tickets.ashx", "app=Secure")[1]);
            // Refusal gives no ticket id.
            Assert.Equal(TicketResponse.TicketResponseStates.AccessDenied, secure.State);
            Assert.Null(secure.TicketID);

            var unknown = JsonConvert.DeserializeObject<TicketResponse>(get("secured/Tickets.ashx", "app=Nope")[1]);
            // An app name not in the site's apps folder is answered as an invalid ticket.
            Assert.Equal(TicketResponse.TicketResponseStates.InvalidTicket, unknown.State);
        }

        [Fact]
        public void TicketHandler_DeleteClosesTheTicketNamedInTheQuery()
        {
            // The site's domain loads assemblies from bin, so `GSiteRequestHost` must be there
            // before the host is created.
            File.Copy(typeof(GSiteRequestHost).Assembly.Location, Path.Combine(m_Site, "bin", Path.GetFileName(typeof(GSiteRequestHost).Assembly.Location)), true);
            var host = (GSiteRequestHost)ApplicationHost.CreateApplicationHost(typeof(GSiteRequestHost), "/", m_Site);

            string ticket = JsonConvert.DeserializeObject<TicketResponse>(host.Process("secured/Tickets.ashx", "app=Open")[1]).TicketID;
            // DELETE with the ticket id in the query closes that ticket.
            string[] closed = host.Process("secured/Tickets.ashx", "app=Open&ticket=" + ticket, "DELETE");
            Assert.True(closed[0] == "200", closed[1]);
            Assert.Equal(TicketResponse.TicketResponseStates.Ok, JsonConvert.DeserializeObject<TicketResponse>(closed[1]).State);

            // the ticket is gone: closing it again finds nothing
            var again = JsonConvert.DeserializeObject<TicketResponse>(host.Process("secured/Tickets.ashx", "app=Open&ticket=" + ticket, "DELETE")[1]);
            Assert.Equal(TicketResponse.TicketResponseStates.InvalidTicket, again.State);
        }

        [Fact]
        public void AppServerHost_RedeployOfAPackageWithoutApgConfigFails()
        {
            File.Copy(typeof(GSiteRequestHost).Assembly.Location, Path.Combine(m_Site, "bin", Path.GetFileName(typeof(GSiteRequestHost).Assembly.Location)), true);
            var host = (GSiteRequestHost)ApplicationHost.CreateApplicationHost(typeof(GSiteRequestHost), "/", m_Site);
            // This first request starts the site's application, which the `Deploy` call below
            // needs.
            host.Process("secured/Tickets.ashx", "app=Open");

            var zip = new MemoryStream();
            // The archive is opened with `leaveOpen` true and disposed before `ToArray`, so its
            // directory is written while the stream stays usable.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(archive.CreateEntry("readme.txt").Open()))
                writer.Write("no configuration");

            // A package holding only readme.txt has no apg.config and is refused with this exact
            // text.
            Assert.Equal("FAIL: Invalid ZIP package - [apg.config] not found", host.Deploy("Open", zip.ToArray()));
        }

        [Fact]
        public void EslHandler_AnswersUnknownServiceWithProblem404()
        {
            Func<string, string, string[]> get = StartXsp() ?? InProcessSite();

            // Path info after esl.ashx names a system, service, version and operation that do not
            // exist.
            string[] answer = get("esl.ashx/Nosystem/Noservice/1/Open", "x=1");
            Assert.Equal("404", answer[0]);
            var problem = JsonConvert.DeserializeObject<Telvovio.General.ApplicationInterface.GProblemDto>(answer[1]);
            Assert.Equal(404, problem.Status);
            // The problem's detail repeats the verb and the path info of the request.
            Assert.Contains("GET /Nosystem/Noservice/1/Open", problem.Detail);
        }

        /// <summary>
        /// xsp4 on a free port with a bounded wait; null when it does not answer (the Debian xsp4 4.2
        /// dies under Mono 6.8 on a missing Mono.Security TLS type).
        /// </summary>
        private Func<string, string, string[]> StartXsp()
        {
            // A free port is picked first, so xsp4 has an unused address to bind.
            int port = StandInProcess.FreePort();
            try
            {
                // `Process.Start` throws `Win32Exception` when xsp4 cannot be started; that case
                // gives null, so the in-process route is used.
                m_Xsp = Process.Start(new ProcessStartInfo("xsp4", $"--address 127.0.0.1 --port {port} --root \"{m_Site}\" --nonstop")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                });
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return null;
            }
            var client = new HttpClient { Timeout = TimeSpan.FromSeconds(90) };
            // Only GET is sent this way, and the query is always appended after "?".
            Func<string, string, string[]> get = (page, query) =>
            {
                HttpResponseMessage response = client.GetAsync($"http://127.0.0.1:{port}/{page}?{query}").Result;
                return new[] { ((int)response.StatusCode).ToString(), response.Content.ReadAsStringAsync().Result };
            };
            // Tries a TCP connect every 300 ms for at most 30 s, and stops early if xsp4 has
            // exited. The first successful connect means the server is listening.
            var until = DateTime.UtcNow.AddSeconds(30);
            while (DateTime.UtcNow < until && !m_Xsp.HasExited)
            {
                try
                {
                    using (var probe = new TcpClient())
                    {
                        probe.Connect(IPAddress.Loopback, port);
                        return get;
                    }
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(300);
                }
            }
            return null;
        }

        private Func<string, string, string[]> InProcessSite()
        {
            File.Copy(typeof(GSiteRequestHost).Assembly.Location, Path.Combine(m_Site, "bin", Path.GetFileName(typeof(GSiteRequestHost).Assembly.Location)), true);
            var host = (GSiteRequestHost)ApplicationHost.CreateApplicationHost(typeof(GSiteRequestHost), "/", m_Site);
            // Like the xsp4 route, this route takes page and query and always uses GET.
            return (page, query) => host.Process(page, query);
        }

        private void WriteApp(string name, string apgConfig)
        {
            // Each app gets a folder with its own apg.config under apps of the site.
            Directory.CreateDirectory(Path.Combine(m_Site, "apps", name));
            File.WriteAllText(Path.Combine(m_Site, "apps", name, "apg.config"), apgConfig);
        }

        private static void Run(string file, string args)
        {
            // APP and PROFILE are set empty for the script. The script must exit within 60 s with
            // code 0, or the constructor fails.
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, EnvironmentVariables = { ["APP"] = "", ["PROFILE"] = "" } }))
            {
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
