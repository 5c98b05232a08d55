using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Telvovio.Calletix.Tests;
using Telvovio.Security.Service;
using Xunit;

namespace Telvovio.Support.SignVerify.Tests
{
    // Remote verification through the DSS validation service (050 GDSSVerify.VerifyDoc), here stubs/DssStandIn on
    // 127.0.0.1, of a file signed by 069's GFileSigner (SignatureVerifierTests.SignCades), its signer untrusted, then trusted.
    public partial class SignatureVerifierTests
    {
        [Fact]
        public void DssVerify_UntrustedSignerInvalid_SignedFileValid_ChangedFileInvalid_ReportWithoutLocalSignatureNotTaken()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=DSS signer test");
            byte[] data = Encoding.UTF8.GetBytes("Smlouva o dílo č. 22");
            byte[] p7m = SignCades(cert, data);
            int port = StandInProcess.FreePort();
            Process dss = StandInProcess.Start("DssStandIn.exe", "--port " + port, "DSS validation", new List<string>());
            try
            {
                var verify = new GDSSVerify("http://127.0.0.1:" + port);

                // a signer this machine does not trust: the service's chain failure
                var signature = (GSignatureVerificationInfo)Assert.Single(verify.VerifyDoc(p7m, "smlouva.txt.p7m", null).Signatures);
                Assert.Equal(GSignatureVerificationStatus.Error, signature.VerificationStatus);
                Assert.Contains("trusted root", signature.VerificationError);

                CalletixBrowser.AddRootCertificate(cert);
                signature = (GSignatureVerificationInfo)Assert.Single(verify.VerifyDoc(p7m, "smlouva.txt.p7m", null).Signatures);
                Assert.Equal(GSignatureVerificationStatus.OK, signature.VerificationStatus);
                Assert.Equal(SignatureVerifyPluginType.DSS, signature.VerificationPlugin);
                Assert.Equal("CAdES-BASELINE-B", signature.SignatureStandard);
                Assert.Equal(cert.Thumbprint, signature.GetSigningCertificate().Thumbprint, true);
                Assert.True(signature.GetSigningCertVerificationInfo().IssuerIsTrusted);

                // the signed file inside changed ("22" -> "23"): the service's hash failure and its error text
                byte[] changed = (byte[])p7m.Clone();
                int at = Enumerable.Range(0, changed.Length - data.Length).First(i => changed.Skip(i).Take(data.Length).SequenceEqual(data));
                changed[at + data.Length - 1] = (byte)'3';
                signature = (GSignatureVerificationInfo)Assert.Single(verify.VerifyDoc(changed, "smlouva.txt.p7m", null).Signatures);
                Assert.Equal(GSignatureVerificationStatus.Error, signature.VerificationStatus);
                Assert.Contains("digest", signature.VerificationError);

                // under a name the code does not read signatures of, the service's report finds no local signature and is not taken
                Assert.Empty(verify.VerifyDoc(p7m, "smlouva.txt", null).Signatures);
            }
            finally
            {
                dss.Kill();
            }
        }
    }
}
