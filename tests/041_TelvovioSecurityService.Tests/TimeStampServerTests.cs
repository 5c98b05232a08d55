/*
 * Checks the local time-stamp authority and the TLS path of the time-stamp client. The first test
 * builds a token with GTSServer from a certificate whose key is read back from its PFX file.
 * GTStamp then verifies that token against the stamped data and its time, and against different
 * data. RequestReachesServerWith runs a one-connection TLS server on loopback, points a
 * GTimeStampInfo at its port, and reports whether any request byte arrived after the handshake.
 * The static constructor forces SigningGroupTests' static setup to run before any test here
 * touches a certificate store.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Org.BouncyCastle.Crypto;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // The local time-stamp authority (GTSServer: its file TSP client asks its TSP server) and the token read back by GTStamp.
    public class TimeStampServerTests
    {
        // Mono's stores under SigningGroupTests' temporary XDG_CONFIG_HOME
        static TimeStampServerTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SigningGroupTests).TypeHandle); }

        [Fact]
        public void CreateTimeStamp_TokenOverTheData_VerifiesWithItsTime_OtherDataRefused()
        {
            // The key comes from the certificate's PFX file, as for a certificate loaded from a file.
            X509Certificate2 tsaCert;
            byte[] pfxData;
            // Regenerates key and certificate until the PFX bytes, re-read with the same password,
            // report a private key, because the server below gets the key only from that file.
            do
            {
                AsymmetricCipherKeyPair key = SigningGroupTests.NewKey();
                tsaCert = SigningGroupTests.WithKey(SigningGroupTests.NewCert("CN=TSA server test", key, "CN=TSA server test", key.Private, false, true), key);
                pfxData = tsaCert.Export(X509ContentType.Pfx, "pwd");
            }
            while (!new X509Certificate2(pfxData, "pwd", X509KeyStorageFlags.Exportable).HasPrivateKey);
            string pfx = Path.Combine(Path.GetTempPath(), "tsa-server-" + Guid.NewGuid().ToString("N") + ".pfx");
            File.WriteAllBytes(pfx, pfxData);
            // The certificate rebuilt from RawData carries no key, so GCertificate must load it
            // from Sourcefile with SourceFilePassword.
            GCertificate tsa = new GCertificate(new X509Certificate2(tsaCert.RawData)) { Sourcefile = pfx, SourceFilePassword = "pwd", LoadedFromFile = true };
            byte[] data = Encoding.UTF8.GetBytes("document to stamp");
            // A fixed UTC instant handed to the server, so the verified TimeUTC can be compared
            // for exact equality.
            DateTime time = new DateTime(2026, 3, 1, 10, 20, 30, DateTimeKind.Utc);

            byte[] token = new GTSServer().CreateTimeStamp(data, GHashAlgEnum.SHA256, new[] { tsa }, time);

            Assert.NotNull(token);
            GTimeStampInfo info = new GTStamp().Verify(token, data);
            Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Verified, info.VerifStatus);
            Assert.Equal(time, info.TimeUTC);
            // The same token over other bytes must not verify, which shows the token is bound to
            // the stamped data.
            Assert.NotEqual(GTimeStampInfo.VerifyTSStatusEnum.Verified, new GTStamp().Verify(token, Encoding.UTF8.GetBytes("other document")).VerifStatus);
        }

        /// <summary>Whether a time-stamp request over TLS reaches a server on 127.0.0.1 with the certificate given.</summary>
        private static bool RequestReachesServerWith(X509Certificate2 serverCert)
        {
            bool reached = false;
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when
            // building the URL.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Runs as a background thread so an accept that never returns cannot keep the test
            // process alive.
            Thread server = new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (SslStream ssl = new SslStream(client.GetStream()))
                    {
                        // TLS 1.2 only, with no client certificate and no revocation check; if the
                        // client rejects the certificate this throws, the catch swallows it, and
                        // reached stays false.
                        ssl.AuthenticateAsServer(serverCert, false, SslProtocols.Tls12, false);
                        // Becomes true only when at least one byte of the request arrives over the
                        // established TLS session.
                        reached = ssl.Read(new byte[1], 0, 1) > 0;
                        // Answers with an HTTP 500 and closes, so the client stops waiting; the
                        // client's resulting failure is swallowed below.
                        byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 500 Error\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                        ssl.Write(reply, 0, reply.Length);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            server.Start();
            GTimeStampInfo info = new GTimeStampInfo();
            info.SetupConnectParams("https://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/tsa");
            info.HashAlg = GHashAlgEnum.SHA256;
            try { new GTStamp().CreateTimeStamp(Encoding.UTF8.GetBytes("document to stamp"), info); }
            catch (Exception) { }
            // Waits at most 10000 ms so a stuck handshake cannot hang the test; Stop then frees
            // the port.
            server.Join(10000);
            listener.Stop();
            return reached;
        }

        // Without TLS asked for in the settings the server's certificate must still chain to a root of the Root store.
        [Fact]
        public void CreateTimeStamp_OverTls_OnlyToServerOfTrustedCertificate()
        {
            AsymmetricCipherKeyPair key = SigningGroupTests.NewKey();
            // A self-signed certificate outside the Root store must stop the client before any
            // request byte is sent.
            Assert.False(RequestReachesServerWith(SigningGroupTests.WithKey(SigningGroupTests.NewCert("CN=127.0.0.1", key, "CN=127.0.0.1", key.Private, false, false), key)));

            key = SigningGroupTests.NewKey();
            X509Certificate2 trusted = SigningGroupTests.WithKey(SigningGroupTests.NewCert("CN=127.0.0.1", key, "CN=127.0.0.1", key.Private, false, false), key);
            // Only the public certificate goes into the Root store; the server keeps the copy with
            // the key.
            LocalCa.AddToRoot(new X509Certificate2(trusted.RawData));
            Assert.True(RequestReachesServerWith(trusted));
        }
    }
}
