/*
 * Checks GHTTPTSPClient's time-stamping over the KZMU XML API against LocalKzmu, a local HTTP
 * service that signs whatever hash it receives. LocalKzmu makes a self-signed RSA time-stamping
 * certificate and serves /czechpoint/ from a background thread. For each request it decodes tsa_in
 * from hex, builds a TSP request and returns a signed reply in tsa_out. The test class shares one
 * LocalKzmu through IClassFixture, so its request counter runs on across tests. The checks compare
 * the request XML, the token and the TSA details the client reads back.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Telvovio.General;
using Xunit;

namespace Telvovio.ActiveX.Security.Tests
{
    /// <summary>
    /// A time-stamp through the KZMU API as GHTTPTSPClient asks for it: the hash goes as hex in the request XML's
    /// tsa/tsa_in to &lt;RakRadUrlapiPar&gt;/czechpoint/uploadXML.do, the answer's tsa/tsa_out is the TSA's reply in Base64.
    /// The KZMU service is a local HttpListener that stamps tsa_in with BouncyCastle's TSP generator.
    /// </summary>
    public sealed class LocalKzmu : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        public readonly string Url;
        public readonly Org.BouncyCastle.X509.X509Certificate Cert;
        /// <summary>
        /// Counts every request the listener thread takes. It is bumped with Interlocked because
        /// the tests read it from another thread.
        /// </summary>
        public int Requests;
        /// <summary>
        /// Holds the last request's XML, which tests inspect after a call to see what the client
        /// sent.
        /// </summary>
        public XmlDocument LastRequest;

        public LocalKzmu()
        {
            RsaKeyPairGenerator kpg = new RsaKeyPairGenerator();
            kpg.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair key = kpg.GenerateKeyPair();
            Org.BouncyCastle.X509.X509V3CertificateGenerator g = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            // The serial 0x1A2B3C is what the first test expects back as the client's
            // TSASerialNumber "1A2B3C".
            g.SetSerialNumber(BigInteger.ValueOf(0x1A2B3C));
            g.SetIssuerDN(new X509Name("CN=Local TSA,O=Test"));
            g.SetSubjectDN(new X509Name("CN=Local TSA,O=Test"));
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(1));
            g.SetPublicKey(key.Public);
            // The time-stamping extended key usage is marked critical, which RFC 3161 requires of
            // a TSA signing certificate.
            g.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.IdKPTimeStamping));
            Cert = g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private));
            TimeStampTokenGenerator tokens = new TimeStampTokenGenerator(key.Private, Cert, TspAlgorithms.Sha256, "1.2.3.4");
            tokens.SetCertificates(Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection",
                new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(new[] { Cert })));
            TimeStampResponseGenerator responses = new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed);

            int port = StandInProcess.FreePort();
            Url = "http://127.0.0.1:" + port;
            // Only paths under /czechpoint/ are served, so the client must build the uploadXML.do
            // address from the base Url itself.
            m_Listener.Prefixes.Add(Url + "/czechpoint/");
            m_Listener.Start();
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = m_Listener.GetContext();
                        Interlocked.Increment(ref Requests);
                        XmlDocument request = new XmlDocument();
                        request.Load(ctx.Request.InputStream);
                        LastRequest = request;
                        string hex = request.SelectSingleNode("/root/tsa/tsa_in").InnerText;
                        // Two hex digits per byte: "0A1B" gives {0x0A, 0x1B}. An odd last digit is
                        // dropped, because Length / 2 rounds down.
                        byte[] hash = new byte[hex.Length / 2];
                        for (int i = 0; i < hash.Length; i++)
                            hash[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                        TimeStampRequestGenerator rg = new TimeStampRequestGenerator();
                        // Asking for the certificate puts the TSA certificate into the token,
                        // which the client uses to read the issuer and serial.
                        rg.SetCertReq(true);
                        // The token's serial number is the current request count, so the first
                        // request in a run is stamped with serial 1.
                        TimeStampResponse response = responses.Generate(rg.Generate(TspAlgorithms.Sha256, hash), BigInteger.ValueOf(Requests), DateTime.UtcNow);
                        byte[] reply = Encoding.UTF8.GetBytes("<root><tsa><tsa_out>" + Convert.ToBase64String(response.GetEncoded()) + "</tsa_out></tsa></root>");
                        ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // the listener was stopped
                }
            });
            // A background thread does not keep the test process alive if the listener is never
            // closed.
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }
    }

    /// <summary>
    /// One LocalKzmu is shared by all tests in the class, so tests compare Requests before and
    /// after rather than against zero.
    /// </summary>
    public class KzmuTimestampTests : IClassFixture<LocalKzmu>
    {
        private readonly LocalKzmu m_Kzmu;

        public KzmuTimestampTests(LocalKzmu kzmu) => m_Kzmu = kzmu;

        private GHTTPTSPClient Client(string urlIsdsProxy)
        {
            XmlDocument baseResponse = new XmlDocument();
            // The base response starts query_seq at "0", and the first test expects the request to
            // carry "1".
            baseResponse.LoadXml("<root query_seq=\"0\"><agenda>RAK</agenda></root>");
            return new GHTTPTSPClient(baseResponse, false, "", m_Kzmu.Url, "", "", "", urlIsdsProxy, "", "", "30", "IXS1")
            {
                HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256
            };
        }

        [Fact]
        public void HashIsStampedThroughTheKzmuApiAndTheTokenIsChecked()
        {
            byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("dokument"));
            GHTTPTSPClient client = Client("");
            int serverResult = -1, failureInfo = -1;
            byte[] token = null;

            int result = client.Timestamp(hash, ref serverResult, ref failureInfo, ref token);

            Assert.Equal(0, result);
            Assert.Equal(0, serverResult);
            Assert.NotNull(token);
            Assert.Equal("1", m_Kzmu.LastRequest.DocumentElement.GetAttribute("query_seq"));
            // The client sends the hash as upper-case hex with no separators: BitConverter gives
            // "AB-CD", and removing the dashes gives "ABCD".
            Assert.Equal(BitConverter.ToString(hash).Replace("-", ""), m_Kzmu.LastRequest.SelectSingleNode("/root/tsa/tsa_in").InnerText);
            Assert.Equal("1A2B3C", client.TSASerialNumber);
            // The issuer "CN=Local TSA,O=Test" comes back as its values joined by ", ", giving
            // "Local TSA, Test".
            Assert.Equal("Local TSA, Test", client.TSAIssuer);
            // The stamped time comes from DateTime.UtcNow on the listener thread; a five-minute
            // window allows for clock skew and slow runs.
            Assert.InRange(client.TSATime, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5));
        }

        [Fact]
        public void ProxyWithoutPortIsRefusedBeforeAnythingIsSent()
        {
            int before = m_Kzmu.Requests;
            int serverResult = 0, failureInfo = 0;
            byte[] token = null;

            // A proxy address with no port is rejected with GException 26290019.
            GException ex = Assert.ThrowsAny<GException>(() => Client("proxy.local").Timestamp(new byte[32], ref serverResult, ref failureInfo, ref token));

            Assert.Equal(26290019, ex.Code);
            // An unchanged counter shows the rejection happens before any HTTP request reaches the
            // listener.
            Assert.Equal(before, m_Kzmu.Requests);
        }
    }
}
