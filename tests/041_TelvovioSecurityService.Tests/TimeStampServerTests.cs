/*
 * Issues a time-stamp token with GTSServer over a short UTF-8 text and reads it back with GTStamp.
 * Verification against the same data must succeed and return exactly the requested time, while
 * different data must not verify. The TSA certificate comes from a fresh BouncyCastle key pair and
 * is exported to a password-protected PFX in the temp directory. GCertificate receives only the
 * public part plus the file path and password, so the signing key must be read from that file.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // The local time-stamp authority (GTSServer: its file TSP client asks its TSP server) and the token read back by GTStamp.
    public class TimeStampServerTests
    {
        [Fact]
        public void CreateTimeStamp_TokenOverTheData_VerifiesWithItsTime_OtherDataRefused()
        {
            // The key comes from the certificate's PFX file, as for a certificate loaded from a file.
            X509Certificate2 tsaCert;
            byte[] pfxData;
            // The loop repeats until re-importing the exported PFX with the same password yields a
            // private key, because the certificate handed on below carries no key of its own and
            // depends on that file.
            do
            {
                AsymmetricCipherKeyPair key = SigningGroupTests.NewKey();
                tsaCert = SigningGroupTests.WithKey(SigningGroupTests.NewCert("CN=TSA server test", key, "CN=TSA server test", key.Private, false, true), key);
                pfxData = tsaCert.Export(X509ContentType.Pfx, "pwd");
            }
            while (!new X509Certificate2(pfxData, "pwd", X509KeyStorageFlags.Exportable).HasPrivateKey);
            string pfx = Path.Combine(Path.GetTempPath(), "tsa-server-" + Guid.NewGuid().ToString("N") + ".pfx");
            File.WriteAllBytes(pfx, pfxData);
            GCertificate tsa = new GCertificate(new X509Certificate2(tsaCert.RawData)) { Sourcefile = pfx, SourceFilePassword = "pwd", LoadedFromFile = true };
            byte[] data = Encoding.UTF8.GetBytes("document to stamp");
            DateTime time = new DateTime(2026, 3, 1, 10, 20, 30, DateTimeKind.Utc);

            // The time is passed in explicitly, so the token's time can be compared for exact
            // equality below instead of against the clock.
            byte[] token = new GTSServer().CreateTimeStamp(data, GHashAlgEnum.SHA256, new[] { tsa }, time);

            Assert.NotNull(token);
            GTimeStampInfo info = new GTStamp().Verify(token, data);
            Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Verified, info.VerifStatus);
            Assert.Equal(time, info.TimeUTC);
            // Only "not Verified" is asserted, so any failure status for the mismatched data
            // passes.
            Assert.NotEqual(GTimeStampInfo.VerifyTSStatusEnum.Verified, new GTStamp().Verify(token, Encoding.UTF8.GetBytes("other document")).VerifStatus);
        }
    }
}
