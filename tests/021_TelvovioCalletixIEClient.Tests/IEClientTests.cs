/*
 * Tests GIEClient directly in the test process, with no host process. Communicate takes a request
 * as a JSON string and returns a JSON string. The helper below decrypts the answer's data parts
 * with the send key and parses the result. The setup and cleanup of the temporary directory and
 * XDG_CONFIG_HOME work as in the native host tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using Telvovio.Calletix.IEClient;
using Xunit;

namespace Telvovio.Calletix.Tests
{
    public class IEClientTests : IDisposable
    {
        private readonly string m_TempDir = Path.Combine(Path.GetTempPath(), "calletix-" + Guid.NewGuid().ToString("N"));

        public IEClientTests()
        {
            Directory.CreateDirectory(m_TempDir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(m_TempDir, "config"));
        }

        public void Dispose()
        {
            Directory.Delete(m_TempDir, true);
        }

        /// <summary>As Internet Explorer's page calls the object: plain content, the parts of the answer encrypted with sendID.</summary>
        private static JObject Communicate(GIEClient client, string msgID, string content)
        {
            // The request carries mID "ie", the message id, the send key and the plain request
            // text.
            JObject answer = JObject.Parse(client.Communicate(new JObject
            {
                ["mID"] = "ie", ["msgID"] = msgID, ["sendID"] = CalletixBrowser.SendKey, ["msgContent"] = content
            }.ToString()));
            // The answer must say "OK" before its data is decrypted.
            Assert.Equal("OK", (string)answer["cmd"]);
            // data is an array of encrypted parts. Each part is decrypted with SendKey, and the
            // plain texts are joined into one JSON text before parsing.
            return JObject.Parse(string.Concat(answer["data"].Select(part => CalletixBrowser.Decrypt(CalletixBrowser.SendKey, (string)part))));
        }

        [Fact]
        public void IEClientAnswersCertificateListAndFileRequest()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Calletix IE user");
            string path = Path.Combine(m_TempDir, "ie.txt");
            // One client instance answers both requests in turn.
            GIEClient client = new GIEClient();

            JObject certs = Communicate(client, "certs-0000000002", "{\"type\":\"certificate\",\"req\":\"getAll4Filter\",\"version\":\"1.0\"}");
            // The target path plus "|BYTES|UTF8" tells the client where to write the data and how.
            JObject saved = Communicate(client, "file-00000000002", "{\"type\":\"download\",\"version\":\"1.1\",\"fileInfo\":\"" + path + "|BYTES|UTF8\",\"data\":\"z Exploreru\"}");

            Assert.Contains(cert.Thumbprint, certs["result"].ToString());
            Assert.Equal(path, (string)saved["responseData"]);
            Assert.Equal("z Exploreru", File.ReadAllText(path));
        }

        [Fact]
        public void IEClientAnswersATextThatIsNoJsonWithAnErrorReply()
        {
            // "zprava" is not JSON. The reply is still plain JSON that can be parsed without
            // decryption, with cmd "NOK" and versionState "SpecialError".
            JObject answer = JObject.Parse(new GIEClient().Communicate("zprava"));

            Assert.Equal("NOK", (string)answer["cmd"]);
            Assert.Equal("SpecialError", (string)answer["versionState"]);
        }
    }
}
