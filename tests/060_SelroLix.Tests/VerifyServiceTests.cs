using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using SelroLix.Exceptions;
using Telvovio.Calletix.Tests;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Support.SignVerify;
using Xunit;

namespace SelroLix.Tests
{
    /// <summary>
    /// Trusted verification as 050's GSignatureVerifier demands it (GICASignatureVerifier -> 060 ICAVerify): the document
    /// goes through the native library's stand-in (stubs/SelroLixNative) to the verification service's stand-in
    /// (stubs/SelroLixVerifyStandIn on 127.0.0.1), whose signed protocol is checked against its seal, a root of this user
    /// (Mono's store under XDG_CONFIG_HOME).
    /// </summary>
    [Collection(NativeLibrary.Name)]
    public sealed class VerifyServiceTests
    {
        private readonly string m_Dir;

        public VerifyServiceTests(UserStore store) => m_Dir = store.Dir;

        // a certificate of the user's store with its key, as PFX
        private static byte[] NewPfx(string subject)
        {
            // The store lookup by thumbprint returns the copy that has its key. It is exported
            // with password "service", which reopens it below.
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate(subject);
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            byte[] pfx = store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false)[0].Export(X509ContentType.Pfx, "service");
            store.Close();
            return pfx;
        }

        /// <summary>
        /// With no external signatures passed, the list is empty.
        /// </summary>
        private static GFileSignatureVerificationInfo Verify(int port, byte[] file, string filename, params byte[][] externalSignatures)
        {
            var config = new GFileSignaturesVerificationConfig(file, filename, false, DateTime.Now, null, null)
            {
                DemandTrustedVerification = true,
                IcaVerifyUrl = "http://127.0.0.1/verify",
                IcaVerifyUser = "ginis",
                IcaVerifyPassword = "tajne",
                ExternalSignatures = externalSignatures.ToList()
            };
            config.Port = port;
            return new GSignatureVerifier().VerifySignatures(config);
        }

        [Fact]
        public void SignedDocument_VerifiesAtTheService_UntrustedSignerUndecided_ChangedOneFails_NonCmsSignatureRefused()
        {
            byte[] sealPfx = NewPfx("CN=Verify seal service");
            string sealFile = Path.Combine(m_Dir, "seal.pfx");
            File.WriteAllBytes(sealFile, sealPfx);

            byte[] data = Encoding.UTF8.GetBytes("Smlouva o dílo č. 22");
            SignedCms cms = new SignedCms(new ContentInfo(data));
            CmsSigner signer = new CmsSigner(new X509Certificate2(NewPfx("CN=Signer service"), "service"));
            signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.UtcNow));
            cms.ComputeSignature(signer);
            byte[] p7m = cms.Encode();

            int port = StandInProcess.FreePort();
            string standIn = Path.Combine(Path.GetDirectoryName(typeof(VerifyServiceTests).Assembly.Location), "SelroLixVerifyStandIn.exe");
            using (Process service = Process.Start(new ProcessStartInfo("mono", $"\"{standIn}\" --port {port} --seal \"{sealFile}\" --password service")
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    Assert.StartsWith("CAVerify on", service.StandardOutput.ReadLine());
                    // the protocol's seal is no root of this user yet: the protocol is refused (108)
                    GException untrusted = Assert.Throws<GException>(() => Verify(port, p7m, "smlouva.txt.p7m"));
                    // GSignatureVerifier wraps the native library's MimeLix 108 as the inner
                    // exception of a GException.
                    Assert.Equal(108, Assert.IsType<MimeLix>(untrusted.InnerException).ErrorCode);
                    // The service still answered, so the refusal came from checking its protocol's
                    // seal.
                    Assert.Equal("CADES INDETERMINATE", service.StandardOutput.ReadLine());
                    CalletixBrowser.AddRootCertificate(new X509Certificate2(sealPfx, "service"));

                    // the signer is no root of this user: undecided, for the service's missing chain
                    GSignatureVerifyResultDto signature = Assert.Single(Verify(port, p7m, "smlouva.txt.p7m").Signatures);
                    // An undecided signature has SignatureValid null and status Neurceno.
                    Assert.Null(signature.SignatureValid);
                    Assert.Equal(GSignatureVerificationStatus.Neurceno, signature.VerificationStatus);
                    Assert.Equal("NO_CERTIFICATE_CHAIN_FOUND", signature.Reason);
                    Assert.Equal("CADES INDETERMINATE", service.StandardOutput.ReadLine());
                    CalletixBrowser.AddRootCertificate(signer.Certificate);

                    signature = Assert.Single(Verify(port, p7m, "smlouva.txt.p7m").Signatures);
                    Assert.True(signature.SignatureValid);
                    Assert.Equal("CN=Signer service", signature.Name);
                    Assert.Equal("CADES TOTAL_PASSED", service.StandardOutput.ReadLine());

                    // the signed text inside changed ("22" -> "23")
                    int at = Enumerable.Range(0, p7m.Length - data.Length).First(i => p7m.Skip(i).Take(data.Length).SequenceEqual(data));
                    p7m[at + data.Length - 1] = (byte)'3';
                    signature = Assert.Single(Verify(port, p7m, "smlouva.txt.p7m").Signatures);
                    Assert.False(signature.SignatureValid);
                    Assert.Equal("HASH_FAILURE", signature.Reason);

                    // an external signature that is no CMS: the native library finds no signature in it (2), nothing is sent
                    GException refused = Assert.Throws<GException>(() => Verify(port, data, "smlouva.pdf", data));
                    Assert.Equal(2, Assert.IsType<MimeLix>(refused.InnerException).ErrorCode);
                }
                finally
                {
                    service.Kill();
                }
            }
        }
    }
}
