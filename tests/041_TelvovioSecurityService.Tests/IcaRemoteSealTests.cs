using System;
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Security.Service;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // The I.CA remote seal (GIcaRemoteSealNew): the seal's certificate from the access file opened with its secret.
    public class IcaRemoteSealTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "sig7ica-" + Guid.NewGuid().ToString("N"));

        public IcaRemoteSealTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void SealCertificate_FromAccessFile_WrongSecretRefused()
        {
            AsymmetricCipherKeyPair key = SigningGroupTests.NewKey();
            Org.BouncyCastle.X509.X509Certificate cert = SigningGroupTests.NewCert("CN=Pecet sig7", key, "CN=Pecet sig7", key.Private, false, false);
            Pkcs12Store p12 = new Pkcs12StoreBuilder().Build();
            p12.SetKeyEntry("seal", new AsymmetricKeyEntry(key.Private), new[] { new X509CertificateEntry(cert) });
            string access;
            using (MemoryStream ms = new MemoryStream())
            {
                p12.Save(ms, "heslo".ToCharArray(), new SecureRandom());
                access = Convert.ToBase64String(ms.ToArray());
            }
            string config = Path.Combine(m_Dir, "RSeCv2.json.icf");
            File.WriteAllText(config, "{}");

            GCertificateInfoDTO seal = new GIcaRemoteSealNew(config, m_Dir, "sig7/seal-ok", access, new GStringBasedPasswordSecret("heslo")).GetCurrentSealingCertificate();
            Assert.Equal(new System.Security.Cryptography.X509Certificates.X509Certificate2(cert.GetEncoded()).Thumbprint, seal.Thumbprint, StringComparer.OrdinalIgnoreCase);

            Assert.ThrowsAny<GException>(() => new GIcaRemoteSealNew(config, m_Dir, "sig7/seal-bad", access, new GStringBasedPasswordSecret("spatne")).GetCurrentSealingCertificate());
        }
    }
}
