using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Telvovio.Calletix.Tests;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Security.Service;
using Xunit;

namespace Telvovio.Support.SignVerify.Tests
{
    // Trusted verification through the SecuSign (STA) validation service (050 GSignatureVerifier.VerifySignatures with
    // S602SecusignValidateUrl -> SecuSignValidate -> 041 GSecuSign), here stubs/SecuSignStandIn on 127.0.0.1.
    public partial class SignatureVerifierTests
    {
        private static GFileSignatureVerificationInfo VerifyTrusted(byte[] file, string fileName, string secuSignUrl, string password = "heslo")
        {
            var config = new GFileSignaturesVerificationConfig(file, fileName, false, DateTime.Now, null, null)
            {
                DemandTrustedVerification = true,
                S602SecusignValidateUrl = secuSignUrl,
                S602SecusignValidateUser = "overovatel",
                S602SecusignValidatePassword = new GStringBasedPasswordSecret(password),
            };
            return new GSignatureVerifier().VerifySignatures(config);
        }

        [Fact]
        public void SecuSignValidate_UntrustedSignerIndeterminate_SignedFileValid_ChangedFileInvalid_NoServiceRefused()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=STA signer test");
            byte[] data = Encoding.UTF8.GetBytes("Smlouva o dílo č. 22");
            byte[] p7m = SignCades(cert, data);
            int port = StandInProcess.FreePort();
            Process sta = StandInProcess.Start("SecuSignStandIn.exe", "--port " + port + " --user overovatel --password heslo", "SecuSign validation", new List<string>());
            try
            {
                string url = "http://127.0.0.1:" + port + "/";
                // a signer this machine does not trust: the service's missing chain
                GSignatureVerifyResultDto signature = Assert.Single(VerifyTrusted(p7m, "smlouva.txt.p7m", url).Signatures);
                Assert.Equal(GSignatureVerificationStatus.IndeterminateWithInsufficientTechReqs, signature.VerificationStatus);
                Assert.False(signature.SignatureValid);
                Assert.Contains("trusted root", signature.VerificationError);

                // Once the certificate is added as a root, the same file verifies OK through the
                // SecuSign plugin as a PKCS#7 signature.
                CalletixBrowser.AddRootCertificate(cert);
                signature = Assert.Single(VerifyTrusted(p7m, "smlouva.txt.p7m", url).Signatures);
                Assert.Equal(GSignatureVerificationStatus.OK, signature.VerificationStatus);
                Assert.True(signature.SignatureValid);
                Assert.Equal(SignatureVerifyPluginType.SecuSignValidateWs, signature.VerificationPlugin);
                Assert.Equal(SignatureType.Pkcs7, signature.Type);
                Assert.Equal(cert.Thumbprint, signature.CertVerifications.First().Certificate.Thumbprint, true);

                // the signed file inside changed ("22" -> "23")
                int at = Enumerable.Range(0, p7m.Length - data.Length).First(i => p7m.Skip(i).Take(data.Length).SequenceEqual(data));
                p7m[at + data.Length - 1] = (byte)'3';
                signature = Assert.Single(VerifyTrusted(p7m, "smlouva.txt.p7m", url).Signatures);
                Assert.Equal(GSignatureVerificationStatus.ChybnyPodpis, signature.VerificationStatus);
                Assert.False(signature.SignatureValid);
                // Changed content gives ChybnyPodpis with a digest error, not an indeterminate
                // result.
                Assert.Contains("digest", signature.VerificationError);

                // a wrong password: the service refuses the sign-in (401)
                GException denied = Assert.Throws<GException>(() => VerifyTrusted(p7m, "smlouva.txt.p7m", url, "spatne"));
                // The service's 401 surfaces as a WebException at the root of the GException
                // chain.
                Assert.Equal(System.Net.HttpStatusCode.Unauthorized, ((System.Net.HttpWebResponse)Assert.IsType<System.Net.WebException>(denied.GetBaseException()).Response).StatusCode);
            }
            finally
            {
                // Killed in finally, so a failed assertion does not leave the process listening.
                sta.Kill();
            }

            // trusted verification demanded, no service named: refused (29500009, wrapped by the verifier's 29500019)
            GException refused = Assert.Throws<GException>(() => VerifyTrusted(p7m, "smlouva.txt.p7m", null));
            // Only the inner exception's ErrorCode is asserted; the outer code is not checked.
            Assert.Equal(29500009, Assert.IsType<GException>(refused.InnerException).ErrorCode);
        }
    }
}
