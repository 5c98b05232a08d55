/*
 * Runs the gateway's site in an external host process and sends it raw HTTP requests, checking
 * that with no licence present each call is refused before any outside service is reached. The
 * constructor starts an HttpListener that counts every request as the register and writes the
 * site's web.config with anonymous ISZR access and the listener's URL. It then lays out the site
 * with layout.sh, starts IisSiteHost.exe under mono and waits for the host's Serving line. One
 * test posts a SOAP envelope to E16.asmx and expects a SOAP fault. The other posts a multipart
 * JSON call to the AIB handler and expects 403 with error headers. Dispose kills the host, closes
 * the listener and deletes the site folder.
 */
using System;
using static StandInProcess;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The gateway's site (031_…/site, laid out by layout.sh) in the IIS stand-in: a SOAP call of an ISZR
    /// service goes through GGinWebServiceApplication and AibSoapExtension, whose licence check refuses it
    /// (no licence here), before the register is called.
    /// </summary>
    public sealed class AibSiteLicenceTests : IDisposable
    {
        private readonly string m_Site = Path.Combine(Path.GetTempPath(), "aibsite-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener m_Register = new HttpListener();
        private readonly Process m_Host;
        private readonly int m_Port = FreePort();
        /// <summary>
        /// Counted on the listener's loop thread, and it must stay 0 in both tests.
        /// </summary>
        private int m_RegisterCalls;

        public AibSiteLicenceTests()
        {
            string bin = Path.GetDirectoryName(typeof(AibSiteLicenceTests).Assembly.Location);
            // Finds the layout script five directories above the test binaries, so it depends on
            // the build output staying where it is.
            string layout = Path.GetFullPath(Path.Combine(bin, "../../../../../031_TelvovioIds2WsProxy/site/layout.sh"));
            string register = "http://127.0.0.1:" + FreePort() + "/iszr/";
            m_Register.Prefixes.Add(register);
            m_Register.Start();
            // Answers every request with an empty response and counts it. The loop ends once
            // closing the listener makes IsListening false, and the HttpListenerException that
            // GetContext throws meanwhile is swallowed.
            Task.Run(() => { while (m_Register.IsListening) { try { HttpListenerContext c = m_Register.GetContext(); m_RegisterCalls++; c.Response.Close(); } catch (HttpListenerException) { } } });

            Directory.CreateDirectory(m_Site);
            // the site's own web.config, with every caller of ISZR allowed and the register here
            File.WriteAllText(Path.Combine(m_Site, "web.config"), File.ReadAllText(Path.Combine(Path.GetDirectoryName(layout), "web.config"))
                .Replace("<ISZR><allowedUser userName=\"DOMAIN\\*\" /></ISZR>", "<ISZR allowAnnonymousUser=\"true\" />")
                .Replace("http://127.0.0.1:8081/iszr/", register));
            // Reads the script's output to the end before waiting, so a full output pipe cannot
            // block it. A non-zero exit code fails the constructor.
            using (Process p = Process.Start(new ProcessStartInfo("sh", $"\"{layout}\" --no-build \"{m_Site}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            m_Host = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(bin, "IisSiteHost.exe")}\" --root \"{m_Site}\" --port {m_Port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the host prints its first line. Any line that does not start with
            // Serving fails the setup.
            Assert.StartsWith("Serving", m_Host.StandardOutput.ReadLine());
        }

        [Fact]
        public void IszrCallThroughTheSoapChain_WithoutLicence_IsRefusedBeforeTheRegister()
        {
            var request = (HttpWebRequest)WebRequest.Create($"http://127.0.0.1:{m_Port}/E16.asmx");
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"\"");
            request.Timeout = 120000;
            byte[] body = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'><soap:Body>" +
                "<RosPridelIco xmlns='urn:cz:isvs:iszr:schemas:IszrRosPridelIco:v1'/></soap:Body></soap:Envelope>");
            using (Stream s = request.GetRequestStream())
                s.Write(body, 0, body.Length);

            // A 500 response makes GetResponse throw a WebException, whose Response still carries
            // the SOAP fault body.
            WebException e = Assert.Throws<WebException>(() => request.GetResponse());
            string fault = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
            Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)e.Response).StatusCode);
            Assert.Contains("<soap:Fault>", fault);
            Assert.Contains("GAibException: #24700002: 1051; 104; ISZR", fault);   // licence item 1051/104 of the ISZR module
            Assert.Contains("CheckLicenseOnAib", fault);
            // The register saw no request, so the licence check ran before anything was forwarded.
            Assert.Equal(0, m_RegisterCalls);
        }

        [Fact]
        public void ConnectorCallOfTheApplicationServer_WithoutLicence_IsRefusedByTheAibHandler()
        {
            // the call as the application server's GAibRealProxy sends it: the JSON call description, multipart
            string call = "{\"faze\":\"---\",\"type\":\"" + typeof(Telvovio.General.ApplicationInterface.IGAibCoreBase).AssemblyQualifiedName +
                "\",\"name\":\"GetRequestContext\",\"inargs\":[\"{}\"]}";
            // Both the part and the multipart envelope carry the G-Proto header. The x-telvovio-id
            // value is expected back unchanged in the reply.
            var part = new System.Net.Http.StringContent(call, Encoding.UTF8, "application/json");
            part.Headers.Add("G-Proto", "JSON_2_0");
            var multipart = new System.Net.Http.MultipartContent { part };
            multipart.Headers.Add("G-Proto", "JSON_2_0");
            multipart.Headers.Add("x-telvovio-id", "rq-42");
            using (var client = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromMinutes(2) })
            using (System.Net.Http.HttpResponseMessage answer = client.PostAsync($"http://127.0.0.1:{m_Port}/aib/AibServer.ashx", multipart).Result)
            {
                // The handler signals the refusal with status 403 and the error kind in the
                // x-telvovio-error header, not with a SOAP fault.
                Assert.Equal(HttpStatusCode.Forbidden, answer.StatusCode);
                Assert.Equal("LicenseError", string.Join(",", answer.Headers.GetValues("x-telvovio-error")));
                Assert.Equal("rq-42", string.Join(",", answer.Headers.GetValues("x-telvovio-id")));
                Assert.Contains("24700002", answer.Content.ReadAsStringAsync().Result);   // GAibException NotAibLicensed
            }
        }

        public void Dispose()
        {
            // Kills the host only if it is still running.
            if (!m_Host.HasExited)
                m_Host.Kill();
            m_Host.Dispose();
            m_Register.Close();
            try { Directory.Delete(m_Site, true); } catch (IOException) { }
        }
    }
}
