using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Security;
using SelroLix.Exceptions;
using SelroLix.Utilities;
using Telvovio.Calletix.Tests;
using Xunit;
using BigInteger = Org.BouncyCastle.Math.BigInteger;

namespace SelroLix.Tests
{
    /// <summary>
    /// The CA of the verification service's seal, in a folder given to 060's native library as its CA path. The library
    /// takes the path once, at its first call (060 SelroLixNativeDLL.Instance), so that call is made here, before any test of
    /// the collection (all of this assembly's) calls it.
    /// </summary>
    public sealed class NativeCa : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "selrolix-ca-" + Guid.NewGuid().ToString("N"));
        public readonly AsymmetricCipherKeyPair Key;

        public NativeCa()
        {
            Directory.CreateDirectory(Dir);
            Key = DotNetUtilities.GetRsaKeyPair(new RSACryptoServiceProvider(2048).ExportParameters(true));
            var cg = Generator("CN=Verify CA test", "CN=Verify CA test", Key.Public);
            cg.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            cg.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.KeyCertSign | KeyUsage.CrlSign));
            File.WriteAllBytes(Path.Combine(Dir, "ca.cer"), cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", Key.Private)).GetEncoded());
            try
            {
                // a CAdES signature that is no CMS: refused by the native library (2) at its first call
                new ICAVerifyProcessedResult(new ConnectionParameters(), null, Dir).VerifyCadesExternal(new byte[] { 1 }, new byte[] { 1 }, "ca", null);
            }
            catch (MimeLix e) when (e.ErrorCode == 2)
            {
            }
        }

        public static Org.BouncyCastle.X509.X509V3CertificateGenerator Generator(string subject, string issuer, AsymmetricKeyParameter key)
        {
            var cg = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            cg.SetSerialNumber(BigInteger.ProbablePrime(64, new Random()));
            cg.SetIssuerDN(new X509Name(issuer));
            cg.SetSubjectDN(new X509Name(subject));
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddYears(1));
            cg.SetPublicKey(key);
            return cg;
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>The tests of 060's native library: one user store (Mono keeps the key store it found first) and one CA path.</summary>
    [CollectionDefinition(Name)]
    public sealed class NativeLibrary : ICollectionFixture<UserStore>, ICollectionFixture<NativeCa>
    {
        public const string Name = "060 native library";
    }

    /// <summary>
    /// 060 ICAVerifyProcessedResult leaves the protocol's signature to the native library (stubs/SelroLixNative): the
    /// verification service's stand-in (stubs/SelroLixVerifyStandIn) signs its protocol with a seal of the CA given, and a
    /// man in the middle between them hands 060 the protocol unsigned, altered after signing, or signed by another key.
    /// </summary>
    [Collection(NativeLibrary.Name)]
    public sealed class ProcessedResultTests
    {
        private readonly NativeCa m_Ca;
        private readonly string m_Dir;
        // what the man in the middle does to the answer's protocol (content) and its signature
        private Action<XElement, XElement> m_Attack = (content, signature) => { };

        public ProcessedResultTests(UserStore store, NativeCa ca)
        {
            m_Dir = store.Dir;
            m_Ca = ca;
        }

        // a certificate with its key, from the user's store
        private static X509Certificate2 WithKey(X509Certificate2 cert)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2 result = store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false)[0];
            store.Close();
            return result;
        }

        // the service's seal, issued by the CA (document signing, no e-mail use), as PFX
        private byte[] SealPfx()
        {
            for (;;)
            {
                RSAParameters rsaKey = new RSACryptoServiceProvider(2048).ExportParameters(true);
                var cg = NativeCa.Generator("CN=Verify seal test", "CN=Verify CA test", DotNetUtilities.GetRsaKeyPair(rsaKey).Public);
                cg.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
                cg.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(new[] { new DerObjectIdentifier("1.3.6.1.5.5.7.3.36") }));
                var seal = new X509Certificate2(cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", m_Ca.Key.Private)).GetEncoded());
                if (CalletixBrowser.AddPersonalCertificate(seal, rsaKey))
                    return WithKey(seal).Export(X509ContentType.Pfx, "test");
            }
        }

        // the man in the middle: each request on to the service, its answer through m_Attack back
        private HttpListener Relay(int port, int servicePort)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() =>
            {
                for (;;)
                {
                    HttpListenerContext call;
                    try
                    {
                        call = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    var request = (HttpWebRequest)WebRequest.Create($"http://127.0.0.1:{servicePort}/verify");
                    request.Method = "POST";
                    request.ContentType = call.Request.ContentType;
                    request.Headers["SOAPAction"] = call.Request.Headers["SOAPAction"];
                    using (Stream body = request.GetRequestStream())
                        call.Request.InputStream.CopyTo(body);
                    XDocument answer;
                    using (WebResponse response = request.GetResponse())
                        answer = XDocument.Load(response.GetResponseStream());
                    XElement report = answer.Descendants().First(e => e.Name.LocalName == "signatureVerificationReport");
                    m_Attack(report.Elements().First(e => e.Name.LocalName == "content"), report.Elements().First(e => e.Name.LocalName == "signature"));
                    byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
                    call.Response.ContentType = "text/xml; charset=utf-8";
                    call.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    call.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        // the protocol's second signature (TOTAL_FAILED) said to have passed
        private static void Passed(XElement content)
        {
            content.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(Convert.FromBase64String(content.Value)).Replace("TOTAL_FAILED", "TOTAL_PASSED")));
        }

        [Fact]
        public void WorstIndicationOfASealedProtocol_UnsignedAlteredOrForgedProtocolRefused()
        {
            string sealFile = Path.Combine(m_Dir, "seal.pfx");
            File.WriteAllBytes(sealFile, SealPfx());
            // a document signed twice, both signers trusted by the service
            SignedCms cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes("Smlouva o dílo č. 12")));
            foreach (string name in new[] { "CN=Signer test", "CN=Cosigner test" })
            {
                X509Certificate2 signer = CalletixBrowser.AddPersonalCertificate(name);
                CalletixBrowser.AddRootCertificate(signer);
                cms.ComputeSignature(new CmsSigner(WithKey(signer)));
            }
            byte[] p7m = cms.Encode();

            int servicePort = StandInProcess.FreePort(), port = StandInProcess.FreePort();
            var printed = new List<string>();
            using (Process service = StandInProcess.Start("SelroLixVerifyStandIn.exe", $"--port {servicePort} --seal \"{sealFile}\" --password test", "CAVerify on", printed))
            using (HttpListener relay = Relay(port, servicePort))
            {
                try
                {
                    var verify = new ICAVerifyProcessedResult(new ConnectionParameters { ServerURI = $"http://127.0.0.1:{port}/verify", AuthenticationMethod = AuthenticationMethod.None }, null, m_Ca.Dir);
                    Assert.Equal(ProcessedVerificationReport.VerificationStatus.VALID, verify.Verify(p7m, "smlouva.txt.p7m", null).Status);

                    // the second signature's value changed (the last bytes of the CMS): the worst of the two counts
                    p7m[p7m.Length - 1] ^= 1;
                    ProcessedVerificationReport report = verify.Verify(p7m, "smlouva.txt.p7m", null);
                    Assert.Equal(ProcessedVerificationReport.VerificationStatus.INVALID, report.Status);
                    Assert.Equal("SIG_CRYPTO_FAILURE", report.Reason);

                    // the protocol says passed: without its signature, with the service's signature, signed by a key of no CA given
                    X509Certificate2 other = WithKey(CalletixBrowser.AddPersonalCertificate("CN=Verify seal test"));
                    var attacks = new Action<XElement, XElement>[]
                    {
                        (content, signature) => { Passed(content); signature.Value = ""; },
                        (content, signature) => Passed(content),
                        (content, signature) =>
                        {
                            Passed(content);
                            var forged = new SignedCms(new ContentInfo(Convert.FromBase64String(content.Value)), true);
                            forged.ComputeSignature(new CmsSigner(other));
                            signature.Value = Convert.ToBase64String(forged.Encode());
                        }
                    };
                    foreach (Action<XElement, XElement> attack in attacks)
                    {
                        m_Attack = attack;
                        Assert.Equal(108, Assert.Throws<MimeLix>(() => verify.Verify(p7m, "smlouva.txt.p7m", null)).ErrorCode);
                    }
                }
                finally
                {
                    service.Kill();
                }
            }
        }
    }
}
