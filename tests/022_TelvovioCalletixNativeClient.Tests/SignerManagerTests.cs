/*
 * Drives signing requests end to end through the page-side client object. Each test builds a JSON
 * envelope whose msgContent carries a request type and a serialized GCustomSignCreateConfig. It
 * passes the envelope to GIEClient.Communicate and parses the JSON reply, whose cmd is OK or NOK.
 * The fixture's directory holds the input files and receives the signed output, and each test adds
 * its own personal certificate through CalletixBrowser. Success is proven by decoding the saved
 * .p7m as CMS and verifying it. Failure is proven by the base64 error text in res4cmd and by no
 * output file being written.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.Calletix.IEClient;
using Telvovio.Calletix.NativeClient;
using Telvovio.Security.Service;
using Xunit;

namespace Telvovio.Calletix.Tests
{
    /// <summary>
    /// 022's signing job as a page asks for it through 021's object (GIEClient.Communicate → GNativeClient → GSignerManager
    /// → 069 GFileSigner): a newSign request whose configDto names a file on the client and a certificate of the user's store.
    /// </summary>
    public class SignerManagerTests : IClassFixture<UserStore>
    {
        /// <summary>
        /// Directory shared by every test of the class through the UserStore fixture; each test
        /// uses its own file names so outputs never collide.
        /// </summary>
        private readonly string m_TempDir;

        public SignerManagerTests(UserStore store) => m_TempDir = store.Dir;

        private static JObject NewSign(string msgID, GCustomSignCreateConfig config)
        {
            // The configuration is serialized to a JSON string and stored as a string value inside
            // content, which is itself a string inside the outer envelope, so the request is JSON
            // nested twice.
            string content = new JObject { ["type"] = "newSign", ["version"] = "2.0", ["configDto"] = JsonConvert.SerializeObject(config) }.ToString();
            // The envelope names the sender with CalletixBrowser.SendKey and gives each request
            // its own msgID; Communicate answers with a JSON string, parsed here so the tests can
            // read cmd and res4cmd.
            JObject answer = JObject.Parse(new GIEClient().Communicate(new JObject
            {
                ["mID"] = "ie", ["msgID"] = msgID, ["sendID"] = CalletixBrowser.SendKey, ["msgContent"] = content
            }.ToString()));
            return answer;
        }

        private static GCustomSignCreateConfig Config(string thumbprint, string clientPath)
        {
            // CAdEStoCMS with SaveOnClient and no distributed signature is the case the tests
            // expect to end with a signed file beside the input, same base name with .p7m, e.g.
            // smlouva.txt gives smlouva.p7m.
            GCustomSignCreateConfig config = new GCustomSignCreateConfig(DateTime.UtcNow, false, thumbprint)
            {
                SignatureType = SignatureType.CAdEStoCMS, ClientPath = clientPath, SaveOnClient = true, DistributedSignature = false
            };
            // FileToSign carries only the bare name; the full location travels in ClientPath.
            config.FileToSign.FileName = Path.GetFileName(clientPath);
            return config;
        }

        [Fact]
        public void FileOnTheClientIsSignedWithTheUsersCertificateAndSavedBesideIt()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Calletix signer");
            string path = Path.Combine(m_TempDir, "smlouva.txt");
            File.WriteAllText(path, "Smlouva podepsaná v prohlížeči");

            JObject answer = NewSign("sign-00000000001", Config(cert.Thumbprint, path));

            Assert.Equal("OK", (string)answer["cmd"]);
            string saved = Path.Combine(m_TempDir, "smlouva.p7m");
            Assert.True(File.Exists(saved));
            SignedCms cms = new SignedCms();
            cms.Decode(File.ReadAllBytes(saved));
            // CheckSignature(true) verifies the signature value only and builds no chain, so the
            // freshly created test certificate need not be trusted.
            cms.CheckSignature(true);
            // The signature is attached, so the CMS content must equal the original file's bytes
            // exactly.
            Assert.Equal(File.ReadAllBytes(path), cms.ContentInfo.Content);
            // Thumbprints are hex text, compared ignoring case.
            Assert.Equal(cert.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint, StringComparer.OrdinalIgnoreCase);
        }

        [Fact]
        public void FileOfABulkThisClientHasNotStartedIsSignedAsWell()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Calletix bulk signer");
            string path = Path.Combine(m_TempDir, "davka.txt");
            File.WriteAllText(path, "Dokument hromadného podpisu");
            // A bulk request carries its configuration under config, not configDto, plus req and
            // bulkID; this bulkID was never opened by this client, yet the reply must still be OK
            // and the file signed.
            string content = new JObject
            {
                ["type"] = "bulkSign", ["version"] = "2.0", ["req"] = "sign", ["bulkID"] = "davka-0001", ["config"] = JsonConvert.SerializeObject(Config(cert.Thumbprint, path))
            }.ToString();

            JObject answer = JObject.Parse(new GIEClient().Communicate(new JObject
            {
                ["mID"] = "ie", ["msgID"] = "bulk-00000000001", ["sendID"] = CalletixBrowser.SendKey, ["msgContent"] = content
            }.ToString()));

            Assert.Equal("OK", (string)answer["cmd"]);
            Assert.True(File.Exists(Path.Combine(m_TempDir, "davka.p7m")));
        }

        [Fact]
        public void FileMissingOnTheClientIsRefused()
        {
            string path = Path.Combine(m_TempDir, "chybi.txt");

            JObject answer = NewSign("sign-00000000002", Config("0123456789ABCDEF0123456789ABCDEF01234567", path));

            Assert.Equal("NOK", (string)answer["cmd"]);
            // res4cmd holds the error text as base64 of UTF-8; it must name the full client path,
            // and no .p7m may be left behind.
            Assert.Contains(path, System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((string)answer["res4cmd"])));
            Assert.False(File.Exists(Path.Combine(m_TempDir, "chybi.p7m")));
        }
    }
}
