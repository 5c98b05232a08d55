/*
 * Local verification tests. SignCades signs bytes through the file signer as CAdES wrapping a .txt
 * file without LTV. Verify runs the verifier with no trusted-verification demand. Each test makes
 * a fresh personal certificate, signs with it and checks that exactly one valid signature names
 * that certificate. It then changes one signed byte and expects the signature not to be valid.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Telvovio.Calletix.Tests;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.Support.SignVerify.Tests
{
    // Local signature verification (050 GSignatureVerifier.VerifySignatures) of a file signed by 069's GFileSigner with a
    // certificate and its key in the user's personal store (Mono's store under XDG_CONFIG_HOME).
    public partial class SignatureVerifierTests : IClassFixture<UserStore>
    {
        private static byte[] SignCades(X509Certificate2 cert, byte[] data)
        {
            // The signer is given only the thumbprint, so the certificate with its key must
            // already be in the personal store; NoLtv keeps the signing from adding validation
            // data.
            GSignCreateConfig config = new GSignCreateConfig(DateTime.UtcNow, false, cert.Thumbprint) { SignatureType = SignatureType.CAdEStoCMS, LtvAdditionType = GLtvAdditionType.NoLtv };
            config.FileToSign.Set(data, ".txt");
            config.FileToSign.FileName = "smlouva.txt";
            new GFileSigner().SignFile(ref config);
            // The signed result is read from config, which SignFile fills through ref.
            return config.SignedFile.GetFileData();
        }

        private static GFileSignatureVerificationInfo Verify(byte[] file, string fileName)
        {
            // Unlike VerifyTrusted, no service URL or credentials are set.
            var config = new GFileSignaturesVerificationConfig(file, fileName, false, DateTime.Now, null, null);
            return new GSignatureVerifier().VerifySignatures(config);
        }

        [Fact]
        public void SignedFile_Verifies_ChangedFileFails_UnknownTypeRefused()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Verified signer test");
            byte[] data = Encoding.UTF8.GetBytes("Smlouva o dílo č. 22");
            byte[] p7m = SignCades(cert, data);

            GFileSignatureVerificationInfo info = Verify(p7m, "smlouva.txt.p7m");
            GSignatureVerifyResultDto signature = Assert.Single(info.Signatures);
            Assert.True(signature.SignatureValid);
            // Thumbprints are compared ignoring case, and a verification without a certificate is
            // skipped rather than failing.
            Assert.Contains(signature.CertVerifications, c => string.Equals(c.Certificate?.Thumbprint, cert.Thumbprint, StringComparison.OrdinalIgnoreCase));

            // the signed file inside changed ("22" -> "23")
            int at = Enumerable.Range(0, p7m.Length - data.Length).First(i => p7m.Skip(i).Take(data.Length).SequenceEqual(data));
            p7m[at + data.Length - 1] = (byte)'3';
            // NotEqual(true) accepts both false and null, so the test only requires that the
            // changed file is not reported valid.
            Assert.NotEqual(true, Assert.Single(Verify(p7m, "smlouva.txt.p7m").Signatures).SignatureValid);

            // Unsigned bytes under a .doc name give no signature to verify and must throw.
            Assert.ThrowsAny<GException>(() => Verify(data, "smlouva.doc"));
        }

        [Fact]
        public void SignedPdf_PAdESVerifies_ChangedPdfFails()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Verified PDF signer test");
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4).AddText("Smlouva c. 22", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
            GSignCreateConfig config = new GSignCreateConfig(DateTime.UtcNow, false, cert.Thumbprint) { SignatureType = SignatureType.PAdEStoPDF, LtvAdditionType = GLtvAdditionType.NoLtv };
            config.FileToSign.Set(builder.Build(), ".pdf");
            config.FileToSign.FileName = "smlouva.pdf";
            new GFileSigner().SignFile(ref config);
            byte[] pdf = config.SignedFile.GetFileData();

            GSignatureVerifyResultDto signature = Assert.Single(Verify(pdf, "smlouva.pdf").Signatures);
            Assert.True(signature.SignatureValid);
            Assert.Contains(signature.CertVerifications, c => string.Equals(c.Certificate?.Thumbprint, cert.Thumbprint, StringComparison.OrdinalIgnoreCase));

            // Byte 7 is the minor version digit of the %PDF-1.x header. Flipping it between 6 and
            // 7 changes a signed byte without breaking the file's structure.
            pdf[7] = (byte)(pdf[7] == '7' ? '6' : '7');
            Assert.NotEqual(true, Assert.Single(Verify(pdf, "smlouva.pdf").Signatures).SignatureValid);
        }
    }
}
