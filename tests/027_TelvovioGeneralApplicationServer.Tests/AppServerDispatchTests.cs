/*
 * Runs the application server site end to end inside the test process. GDispatchSite lays out the
 * site in a temporary folder with a module application Mod and starts an ASP.NET application
 * domain on it through GSiteBridge. It also listens for HTTP on a free local port. Each incoming
 * request is copied into the bridge and processed by the site's pipeline, and the status, headers
 * and body are written back. The tests call the site as a client would: through an app context
 * that fetches its own ticket, or with raw multipart posts to check the 401 and 500 answers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Newtonsoft.Json;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// Runs one request in the 061 site's own ASP.NET application domain (web.config, Global.asax,
    /// bin/), with the verb, headers and body the client sent; gives back status, headers and body.
    /// </summary>
    public sealed class GSiteBridge : MarshalByRefObject
    {
        /// <summary>
        /// Arguments and result are only arrays, strings and a boxed int, and GDispatchSite unpacks
        /// the result by position: status, headers, body.
        /// </summary>
        public object[] Process(string verb, string path, string query, string[][] headers, byte[] body)
        {
            var request = new Worker(verb, path, query, headers, body);
            HttpRuntime.ProcessRequest(request);
            // ProcessRequest can return before the response is complete. Waiting on Done, which
            // EndOfRequest sets, means status, headers and body are all written. After 120
            // seconds, whatever was collected so far is returned.
            request.Done.WaitOne(TimeSpan.FromSeconds(120));
            return new object[] { request.Status, request.Headers.ToArray(), request.Body.ToArray() };
        }

        /// <summary>
        /// A null lease never expires, so the proxy held by GDispatchSite stays usable for all
        /// tests of the fixture.
        /// </summary>
        public override object InitializeLifetimeService() => null;

        /// <summary>
        /// Feeds the stored verb, path, headers and body to the ASP.NET runtime and collects
        /// everything the runtime sends back in its public fields.
        /// </summary>
        private sealed class Worker : SimpleWorkerRequest
        {
            /// <summary>
            /// Stays 200 unless the runtime calls SendStatus.
            /// </summary>
            public int Status = 200;
            public readonly List<string[]> Headers = new List<string[]>();
            public readonly MemoryStream Body = new MemoryStream();
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            private readonly string m_Verb, m_Page;
            private readonly string[][] m_Headers;
            private readonly byte[] m_Body;

            /// <summary>
            /// The base writer gets TextWriter.Null because the response body is captured through
            /// SendResponseFromMemory instead.
            /// </summary>
            public Worker(string verb, string page, string query, string[][] headers, byte[] body) : base(page, query, TextWriter.Null)
            {
                m_Verb = verb;
                m_Page = page;
                m_Headers = headers;
                m_Body = body;
            }

            public override string GetHttpVerbName() => m_Verb;
            /// <summary>
            /// The page is stored without a leading slash, so one is added for the virtual paths.
            /// The bare page is also joined to the application's physical folder for the translated
            /// path.
            /// </summary>
            public override string GetUriPath() => "/" + m_Page;
            public override string GetFilePath() => "/" + m_Page;
            public override string GetPathInfo() => string.Empty;
            public override string GetFilePathTranslated() => Path.Combine(HttpRuntime.AppDomainAppPath, m_Page);
            /// <summary>
            /// A known header is looked up by its name among the client's headers, ignoring case. A
            /// missing header yields null.
            /// </summary>
            public override string GetKnownRequestHeader(int index) => Header(GetKnownRequestHeaderName(index));
            /// <summary>
            /// Only headers the runtime has no index for are reported as unknown, so no header is
            /// reported twice.
            /// </summary>
            public override string[][] GetUnknownRequestHeaders() =>
                m_Headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();
            public override byte[] GetPreloadedEntityBody() => m_Body;
            public override int GetPreloadedEntityBodyLength() => m_Body.Length;
            public override int GetTotalEntityBodyLength() => m_Body.Length;
            public override bool IsEntireEntityBodyIsPreloaded() => true;
            /// <summary>
            /// Returns 0 because the whole body is already preloaded.
            /// </summary>
            public override int ReadEntityBody(byte[] buffer, int size) => 0;
            public override void SendStatus(int statusCode, string statusDescription) => Status = statusCode;
            public override void SendKnownResponseHeader(int index, string value) => Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
            public override void SendUnknownResponseHeader(string name, string value) => Headers.Add(new[] { name, value });
            public override void SendResponseFromMemory(byte[] data, int length) => Body.Write(data, 0, length);
            public override void EndOfRequest() => Done.Set();

            private string Header(string name) =>
                m_Headers.FirstOrDefault(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase))?[1];
        }
    }

    /// <summary>
    /// The 061 site laid out in a temporary folder with one module application "Mod" (027's
    /// GApplication, the module assembly in apps/Mod/bin), reached over HTTP on 127.0.0.1 through
    /// the site's ASP.NET pipeline in process (Debian's xsp4 does not start under Mono 6.8).
    /// </summary>
    public sealed class GDispatchSite : IDisposable
    {
        /// <summary>
        /// Each fixture gets its own folder, so two sites never share files.
        /// </summary>
        private readonly string m_Site = Path.Combine(Path.GetTempPath(), "appserver-dispatch-site-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly GSiteBridge m_Bridge;
        public readonly string Url;

        public GDispatchSite()
        {
            // The layout script is found by going up five levels from the test output folder. It
            // runs with --no-build and empty APP and PROFILE variables. If it is still running
            // after 60 seconds, reading ExitCode throws; a nonzero exit fails the fixture.
            string layout = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/layout.sh"));
            using (var p = Process.Start(new ProcessStartInfo("sh", $"\"{layout}\" --no-build \"{m_Site}\"") { UseShellExecute = false, EnvironmentVariables = { ["APP"] = "", ["PROFILE"] = "" } }))
            {
                p.WaitForExit(60000);
                Assert.Equal(0, p.ExitCode);
            }
            // CreateApplicationHost needs GSiteBridge's assembly in the site's bin, so the test
            // assembly is copied there first.
            string tests = typeof(GDispatchSite).Assembly.Location;
            File.Copy(tests, Path.Combine(m_Site, "bin", Path.GetFileName(tests)), true);
            string appBin = Path.Combine(m_Site, "apps", "Mod", "bin");
            Directory.CreateDirectory(appBin);
            // Every DLL of the site, now including the test assembly, is copied into the module
            // application's bin.
            foreach (string dll in Directory.GetFiles(Path.Combine(m_Site, "bin"), "*.dll"))
                File.Copy(dll, Path.Combine(appBin, Path.GetFileName(dll)), true);
            // The module folder gets a minimal apg.config naming the application Mod and a copy of
            // the site's GWAAPG05.tst.
            File.WriteAllText(Path.Combine(m_Site, "apps", "Mod", "apg.config"), "<app name=\"Mod\" />");
            File.Copy(Path.Combine(m_Site, "GWAAPG05.tst"), Path.Combine(m_Site, "apps", "Mod", "GWAAPG05.tst"), true);

            // Creates the site's own application domain rooted at the finished layout and returns
            // a proxy to the bridge inside it. This must come after all files are in place.
            m_Bridge = (GSiteBridge)ApplicationHost.CreateApplicationHost(typeof(GSiteBridge), "/", m_Site);
            int port = StandInProcess.FreePort();
            Url = $"http://127.0.0.1:{port}/";
            m_Listener.Prefixes.Add(Url);
            m_Listener.Start();
            // The serving thread is a background thread, so it never keeps the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Loops while the listener runs. When Dispose closes the listener, GetContext throws and
        /// the thread ends.
        /// </summary>
        private void Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_Listener.GetContext(); } catch (Exception) { return; }
                try
                {
                    var body = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(body);
                    string[][] headers = ctx.Request.Headers.AllKeys.Select(k => new[] { k, ctx.Request.Headers[k] }).ToArray();
                    // The leading slash and the question mark are removed because the worker adds
                    // the slash back itself and passes the query on as given.
                    object[] answer = m_Bridge.Process(ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath.TrimStart('/'),
                        ctx.Request.Url.Query.TrimStart('?'), headers, body.ToArray());
                    ctx.Response.StatusCode = (int)answer[0];
                    foreach (string[] header in (string[][])answer[1])
                    {
                        // Content-Type is set through its property. Content-Length and
                        // Transfer-Encoding are skipped because HttpListener manages them and
                        // refuses them in Headers.
                        if (header[0] == "Content-Type") ctx.Response.ContentType = header[1];
                        else if (header[0] != "Content-Length" && header[0] != "Transfer-Encoding") ctx.Response.Headers.Add(header[0], header[1]);
                    }
                    byte[] data = (byte[])answer[2];
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                }
                catch (Exception e) { ctx.Response.StatusCode = 599; Console.WriteLine(e); }
                // Closing the response sends it, on success and on failure alike.
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            m_Listener.Close();
            // Errors from the folder delete are ignored, so a locked file does not fail teardown.
            try { Directory.Delete(m_Site, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>
    /// Fixes the default application to Mod, so logic requested without naming an application goes
    /// to the module set up by the fixture.
    /// </summary>
    internal sealed class GModAppContext : BaseAppContext
    {
        public GModAppContext(string url) : base(url) { }
        public override string DefaultApplication() => "Mod";
    }

    /// <summary>The classes that host a dispatch site run one after another: Mono's AppDomain creation for two hosts at once
    /// failed at times (NullReferenceException in ObjRef.ServerType inside CreateApplicationHost).</summary>
    [Collection("DispatchSite")]
    public class AppServerDispatchTests : IClassFixture<GDispatchSite>
    {
        private readonly GDispatchSite m_Site;

        /// <summary>
        /// xUnit creates one GDispatchSite for the class and passes the same instance to every
        /// test.
        /// </summary>
        public AppServerDispatchTests(GDispatchSite site) => m_Site = site;


        [Fact]
        public void AJsonCallReachesTheModuleServerClassThroughGApgHandlerAndItsResultComesBack()
        {
            using (var appContext = new GModAppContext(m_Site.Url + "apg.ashx#Mod"))
            {
                // the first call has no ticket: 401, a ticket from secured/Tickets.ashx, the call again
                Assert.Equal("GEcho:x", appContext.GetAppLogic<IGEcho>().Echo("x"));
                // After the retry, the connection keeps the ticket it obtained.
                Assert.NotNull(appContext.Connection.Ticket);
            }
        }

        [Fact]
        public void TheDispatchAnswersAMissingOrUnknownTicketWith401()
        {
            using (var client = new HttpClient())
            {
                // Without the ticket header, the answer shows empty brackets. With an unknown
                // ticket, the answer repeats the ticket inside the brackets.
                HttpResponseMessage missing = client.PostAsync(m_Site.Url + "apg.ashx", Multipart(EchoCall("Echo"), null)).Result;
                Assert.Equal(HttpStatusCode.Unauthorized, missing.StatusCode);
                Assert.Equal("Invalid ticket: []", missing.Content.ReadAsStringAsync().Result);

                HttpResponseMessage unknown = client.PostAsync(m_Site.Url + "apg.ashx", Multipart(EchoCall("Echo"), "no-such-ticket")).Result;
                Assert.Equal(HttpStatusCode.Unauthorized, unknown.StatusCode);
                Assert.Equal("Invalid ticket: [no-such-ticket]", unknown.Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void TheDispatchAnswersAnUnknownMethodWith500AndTheInvokersText()
        {
            using (var client = new HttpClient())
            {
                // A valid ticket for Mod is created first, so the 500 below comes from the method
                // lookup, not from the ticket check.
                string ticket = JsonConvert.DeserializeObject<TicketResponse>(client.PostAsync(m_Site.Url + "secured/Tickets.ashx",
                    new StringContent(JsonConvert.SerializeObject(new TicketRequest { Action = TicketRequest.TicketRequestActions.Create, ApplicationName = "Mod" }),
                        Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result).TicketID;
                HttpResponseMessage noMethod = client.PostAsync(m_Site.Url + "apg.ashx", Multipart(EchoCall("Shout"), ticket)).Result;
                Assert.Equal(HttpStatusCode.InternalServerError, noMethod.StatusCode);
                Assert.Contains("Cannot find requested method: [Shout]", noMethod.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// The request carries no ticket; Multipart sends it as a header instead.
        /// </summary>
        private static GAppServerTransportRequest EchoCall(string method) =>
            new GAppServerTransportRequest { type = typeof(IGEcho).AssemblyQualifiedName, name = method, inargs = new object[] { "x" } };

        /// <summary>The call as GAppServerProxy posts it: the serialized request as a multipart form part.</summary>
        private static HttpContent Multipart(GAppServerTransportRequest call, string ticket)
        {
            // The serialized call becomes the first part. GTransportStreams, passed in the
            // context, collects any streams, and FillMultipartContent adds them and returns the
            // final content. G-Proto names JSON_2_0 as the format of the serialized call.
            var data = new MemoryStream();
            using (var streams = new GTransportStreams("Mod", Guid.NewGuid().ToString("N")))
            {
                AppServerSerializerFactory.GetAppServerSerializer().Serialize(data, call, new AppServerMessageSerializerContext { Streams = streams });
                var multipart = new MultipartContent { new ByteArrayContent(data.ToArray()) };
                multipart.Headers.Add("G-Proto", "JSON_2_0");
                HttpContent content = streams.FillMultipartContent(multipart);
                // Passing null leaves the header out, which gives the missing-ticket case.
                if (ticket != null)
                    content.Headers.Add("x-telvovio-ticket", ticket);
                return content;
            }
        }
    }
}
