using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Telvovio.General;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // A PAdES signature time-stamped from an RFC 3161 authority (GPdfSignSupport.SignPAdES with an online GTimeStampInfo):
    // the time-stamp client takes the authority's token only when its certificate chains to a root of the Root store and
    // has the time-stamping extended key usage.
    public class TsaCertificateTests
    {
        // Mono's stores under SigningGroupTests' temporary XDG_CONFIG_HOME
        static TsaCertificateTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SigningGroupTests).TypeHandle); }

        /// <summary>Signs a one-page PDF with a new self-signed certificate (its key from its PFX file), time-stamped by the TSA.</summary>
        private static void SignPAdES(SigningGroupTests.LocalTsa tsa)
        {
            X509Certificate2 signer;
            byte[] pfxData;
            do
            {
                AsymmetricCipherKeyPair key = SigningGroupTests.NewKey();
                signer = SigningGroupTests.WithKey(SigningGroupTests.NewCert("CN=PAdES signer test", key, "CN=PAdES signer test", key.Private, false, false), key);
                pfxData = signer.Export(X509ContentType.Pfx, "pwd");
            }
            while (!new X509Certificate2(pfxData, "pwd", X509KeyStorageFlags.Exportable).HasPrivateKey);
            string pfx = Path.Combine(Path.GetTempPath(), "tsa-signer-" + Guid.NewGuid().ToString("N") + ".pfx");
            File.WriteAllBytes(pfx, pfxData);
            GCertificate cert = new GCertificate(new X509Certificate2(signer.RawData)) { Sourcefile = pfx, SourceFilePassword = "pwd", LoadedFromFile = true };

            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4).AddText("Rozhodnuti c. 41", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
            using (MemoryStream pdf = new MemoryStream())
            {
                byte[] page = builder.Build();
                pdf.Write(page, 0, page.Length);
                GTimeStampInfo info = new GTimeStampInfo();
                info.SetupConnectParams(tsa.Url);
                info.HashAlg = GHashAlgEnum.SHA256;
                Assert.True(new GPdfSignSupport(null, new GDocConvLog()).SignPAdES(pdf, new[] { cert }, DateTime.UtcNow, GHashAlgEnum.SHA256, "", info, null, out int errNum, out string errorText), errorText);
                Assert.True(pdf.Length > page.Length);
            }
        }

        [Fact]
        public void SignPAdES_TsaCertificateUntrustedOrWithoutTimeStampingUsage_Refused()
        {
            AsymmetricCipherKeyPair rootKey = SigningGroupTests.NewKey(), otherKey = SigningGroupTests.NewKey(), key = SigningGroupTests.NewKey();
            Org.BouncyCastle.X509.X509Certificate root = SigningGroupTests.NewCert("CN=TSA root test", rootKey, "CN=TSA root test", rootKey.Private, true, false);
            LocalCa.AddToRoot(new X509Certificate2(root.GetEncoded()));

            // issued by a trusted root, for time-stamping: taken
            Org.BouncyCastle.X509.X509Certificate tsaCert = SigningGroupTests.NewCert("CN=TSA test", key, "CN=TSA root test", rootKey.Private, false, true);
            using (SigningGroupTests.LocalTsa tsa = new SigningGroupTests.LocalTsa(0, key, tsaCert))
            {
                SignPAdES(tsa);
                Assert.Equal(1, tsa.Requests);
            }

            // issued by a CA that is no root of the store; issued by the trusted root without the time-stamping usage
            string refused = "Time-stamp request failed: " + (int)SbbTspError.SB_TSP_ERROR_INVALID_CERTIFICATE;
            Org.BouncyCastle.X509.X509Certificate untrusted = SigningGroupTests.NewCert("CN=TSA test", key, "CN=Other CA test", otherKey.Private, false, true);
            Org.BouncyCastle.X509.X509Certificate noUsage = SigningGroupTests.NewCert("CN=TSA test", key, "CN=TSA root test", rootKey.Private, false, false, tsaCert.SerialNumber);
            foreach (SigningGroupTests.LocalTsa tsa in new[] { new SigningGroupTests.LocalTsa(0, key, untrusted), new SigningGroupTests.LocalTsa(0, key, tsaCert, noUsage) })
                using (tsa)
                {
                    GException error = Assert.ThrowsAny<GException>(() => SignPAdES(tsa));
                    Assert.EndsWith(refused, error.Message);
                    Assert.Equal(1, tsa.Requests);
                }
        }
    }
}
