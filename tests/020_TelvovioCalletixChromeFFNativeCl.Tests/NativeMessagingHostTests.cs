/*
 * Tests the native messaging host through NativeHost. It starts the host on a temporary directory,
 * sends framed requests with Ask and returns the parsed JSON answer. Each test creates its own
 * directory and points XDG_CONFIG_HOME into it before the host starts. The host therefore finds
 * the certificate that CalletixBrowser.AddPersonalCertificate adds there. Dispose deletes the
 * directory together with everything the host wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Telvovio.Calletix.Tests
{
    public class NativeMessagingHostTests : IDisposable
    {
        /// <summary>
        /// A Guid without dashes gives each test instance a directory of its own.
        /// </summary>
        private readonly string m_TempDir = Path.Combine(Path.GetTempPath(), "calletix-" + Guid.NewGuid().ToString("N"));

        public NativeMessagingHostTests()
        {
            Directory.CreateDirectory(m_TempDir);
            // the user's certificate store of Mono, for the test and the host it starts
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(m_TempDir, "config"));
        }

        public void Dispose()
        {
            // The recursive delete removes the certificate store and any files the host saved.
            Directory.Delete(m_TempDir, true);
        }

        [Fact]
        public void HostAnswersCertificateListAndFileRequestInFrames()
        {
            // The certificate's thumbprint must appear in the host's certificate list.
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Calletix user");
            string path = Path.Combine(m_TempDir, "prijato.txt");
            using (NativeHost host = new NativeHost(m_TempDir))
            {
                // Chunks splits the JSON text into parts, and Request wraps them with mID "m1" and
                // the message id.
                JObject certs = host.Ask(CalletixBrowser.Request("m1", "certs-0000000001",
                    CalletixBrowser.Chunks("{\"type\":\"certificate\",\"req\":\"getAll4Filter\",\"version\":\"1.0\"}")));
                // fileInfo is the target path followed by "|BYTES|UTF8". The data holds non-ASCII
                // letters that must come through unchanged.
                JObject saved = host.Ask(CalletixBrowser.Request("m1", "file-00000000001",
                    CalletixBrowser.Chunks("{\"type\":\"download\",\"version\":\"1.1\",\"fileInfo\":\"" + path + "|BYTES|UTF8\",\"data\":\"Žluťoučký kůň\"}")));

                Assert.Equal("OK", (string)certs["message"]);
                Assert.Contains(cert.Thumbprint, certs["result"].ToString());
                Assert.Equal("OK", (string)saved["response"]);
                Assert.Equal(path, (string)saved["responseData"]);
                // File.ReadAllText reads UTF-8 by default, so this checks that the non-ASCII text
                // was written as UTF-8.
                Assert.Equal("Žluťoučký kůň", File.ReadAllText(path));
                // Exit reports true when the host has ended.
                Assert.True(host.Exit());
            }
        }

        [Fact]
        public void UnknownCommandGetsTheEnginesErrorAnswer()
        {
            using (NativeHost host = new NativeHost(m_TempDir))
            {
                JObject answer = host.Ask(CalletixBrowser.Request("m3", "cmd-000000000001",
                    CalletixBrowser.Chunks("{\"type\":\"command\",\"req\":\"formatDisk\",\"version\":\"1.0\"}")));

                // An unknown req gets an answer with capitalised keys, Status "NOK" and a Base64
                // Response, unlike the OK answers above.
                Assert.Equal("NOK", (string)answer["Status"]);
                Assert.Equal("Need update", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((string)answer["Response"])));
                Assert.Equal("unknownState", (string)answer["VersionState"]);
            }
        }
    }
}
