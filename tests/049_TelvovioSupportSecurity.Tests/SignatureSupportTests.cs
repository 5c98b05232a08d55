/*
 * Signs and verifies data and XML with throwaway self-signed certificates. PfxFile generates an
 * RSA key and certificate with BouncyCastle and saves them to a password-protected PFX in the temp
 * folder. Each fact loads that file into a certificate wrapper, mostly deletes it at once, and
 * then checks the signature helpers. Each check confirms that a signature verifies for the signed
 * content, fails once the content changes, and, in some facts, that null input is refused.
 * WhileTrusted puts the certificate in the current user's root store for a block of checks, so
 * verification without a given certificate can be compared before and during trust.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Telvovio.General;
using Telvovio.Support.Security;
using Xunit;

namespace Telvovio.Support.Security.Tests
{
    public class SignatureSupportTests
    {
        /// <summary>A PFX file of a self-signed certificate with its private key (the key made by Mono).</summary>
        private static string PfxFile(string subject, string password)
        {
            // Mono's PKCS#12 reader does not load a key whose D or CRT values are shorter than their length: a new key then
            AsymmetricCipherKeyPair key;
            do
                key = DotNetUtilities.GetRsaKeyPair(new RSACryptoServiceProvider(2048));
            while (!FillsItsLength((Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)key.Private));
            // Issuer and subject are the same name, and the certificate is signed with its own
            // private key, which makes it self-signed.
            Org.BouncyCastle.X509.X509V3CertificateGenerator cg = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            // The serial is taken from the current ticks, so certificates made at different
            // moments get different serials.
            cg.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            cg.SetIssuerDN(new X509Name(subject));
            cg.SetSubjectDN(new X509Name(subject));
            // Validity starts a day back, so the certificate is already valid when it is used
            // straight away.
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddYears(1));
            cg.SetPublicKey(key.Public);
            Org.BouncyCastle.X509.X509Certificate cert = cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private));
            Pkcs12Store p12 = new Pkcs12StoreBuilder().Build();
            // The alias "k" is the one the certificate-less envelope fact reads back with GetKey
            // and GetCertificate.
            p12.SetKeyEntry("k", new AsymmetricKeyEntry(key.Private), new[] { new X509CertificateEntry(cert) });
            string path = Path.Combine(Path.GetTempPath(), "signaturesupport-" + Guid.NewGuid().ToString("N") + ".pfx");
            using (FileStream fs = File.Create(path))
                p12.Save(fs, password.ToCharArray(), new SecureRandom());
            return path;
        }

        private static bool FillsItsLength(Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters k)
        {
            // half is the byte length of half the modulus; for a 2048-bit key that is 128. The
            // private exponent must take 256 bytes, and P, Q, DP, DQ and QInv 128 each. A P whose
            // top byte would be zero has a 127-byte length, so the check fails and a new key is
            // made.
            int half = k.Modulus.BitLength / 16;
            return (k.Exponent.BitLength + 7) / 8 == 2 * half && Array.TrueForAll(new[] { k.P, k.Q, k.DP, k.DQ, k.QInv }, v => (v.BitLength + 7) / 8 == half);
        }

        /// <summary>Runs the checks while the certificate is among the user's trusted root authorities.</summary>
        private static void WhileTrusted(GCert cert, Action checks)
        {
            // Built from RawData, the copy holds only the public certificate, so no private key
            // goes into the root store.
            X509Certificate2 root = new X509Certificate2(((X509Certificate2)cert.Certificate).RawData);
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(root);
            try
            {
                checks();
            }
            finally
            {
                // Removal is in finally, so the trust never outlasts the checks, even when one of
                // them fails.
                store.Remove(root);
                store.Close();
            }
        }

        [Fact]
        public void DetachedSignature_VerifiesWithItsTime_ChangedDataFails_NoDataRefused()
        {
            string pfx = PfxFile("CN=Podepisujici test", "heslo");
            GCert cert = new GCert(pfx, "heslo");
            File.Delete(pfx);
            byte[] data = Encoding.UTF8.GetBytes("Rozhodnutí č. 49");
            DateTime signingTime = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);

            // The result is detached: the data is not inside p7s, so Verify gets the data as a
            // separate argument.
            byte[] p7s = GSignatureSupport.Sign(data, cert, signingTime, true, false, true);

            Assert.True(GSignatureSupport.Verify(data, p7s, out DateTime readTime, cert));
            // The read time is converted to UTC before the comparison, because the time given at
            // signing has Kind Utc.
            Assert.Equal(signingTime, readTime.ToUniversalTime());
            Assert.False(GSignatureSupport.Verify(Encoding.UTF8.GetBytes("Rozhodnutí č. 50"), p7s, cert));
            // Exactly one certificate is embedded, and it is the signer's.
            Assert.Equal(cert.Thumbprint, Assert.Single(GSignatureSupport.ExtractCertificates(p7s)).Thumbprint);
            Assert.Throws<GArgumentNullException>(() => GSignatureSupport.Sign(null, cert));
        }

        [Fact]
        public void EnvelopedXmlSignature_Verifies_ChangedDocumentFails_C14N2000OfItsPart_NoDocumentRefused()
        {
            string pfx = PfxFile("CN=Podepisujici xml", "heslo");
            GCertificate cert = new GCertificate(pfx, "heslo", X509KeyStorageFlags.Exportable);
            File.Delete(pfx);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<podani xmlns=\"urn:x\"><b x=\"2\" a=\"1\">Žádost</b></podani>");

            // The signature element is added into doc itself, so the later changes to doc change
            // what is verified.
            GXmlSignature.CreateEnvelopedXmlSignature(doc, cert, true);

            Assert.True(GXmlSignature.VerifyXmlSignature(doc, cert));
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("p", "urn:x");
            // In the canonical form the attributes are sorted, so x="2" a="1" becomes a="1" x="2".
            // The namespace inherited from podani is written on b, because b is the top of the
            // selected part.
            Assert.Equal("<b xmlns=\"urn:x\" a=\"1\" x=\"2\">Žádost</b>",
                Encoding.UTF8.GetString(GXmlSignature.CanonalizeXmlC14N2000(doc, "/p:podani/p:b", nsm)));
            // One changed text node after signing is enough to make verification fail.
            doc.DocumentElement.FirstChild.InnerText = "Jiná žádost";
            Assert.False(GXmlSignature.VerifyXmlSignature(doc, cert));
            Assert.Throws<GArgumentNullException>(() => GXmlSignature.CreateEnvelopedXmlSignature(null, cert, true));
        }

        [Fact]
        public void EnvelopedSignatureWithoutCertificates_VerifiesOnlyWithTheSignerGivenBeside()
        {
            string pfx = PfxFile("CN=Podepisujici sbb", "heslo");
            GSBBCert cert = new GSBBCert(pfx, "heslo");
            byte[] data = Encoding.UTF8.GetBytes("Usnesení č. 12");
            GSbbSignatureSupport support = new GSbbSignatureSupport();

            // a signature that carries no certificate
            Pkcs12Store p12 = new Pkcs12StoreBuilder().Build();
            byte[] p7m;
            using (FileStream fs = File.OpenRead(pfx))
            {
                p12.Load(fs, "heslo".ToCharArray());
                Org.BouncyCastle.Cms.CmsSignedDataGenerator gen = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
                // The generator is given no certificate store, so only the signer information goes
                // into the output, not the certificate.
                gen.AddSigner(p12.GetKey("k").Key, p12.GetCertificate("k").Certificate, Org.BouncyCastle.Cms.CmsSignedGenerator.DigestSha256);
                // true encapsulates the data, which makes the result an enveloped signature.
                p7m = gen.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(data), true).GetEncoded();
            }
            File.Delete(pfx);

            Assert.False(support.VerifyEnveloped(p7m));
            // The same bytes verify once the signer's certificate is given beside them.
            Assert.True(support.VerifyEnveloped(p7m, cert));
        }

        [Fact]
        public void Form602_SignsADocumentWithADeclaration_AndOnlyTheNodeAsked()
        {
            string pfx = PfxFile("CN=Podepisujici 602", "heslo");
            GCertificate cert = new GCertificate(pfx, "heslo", X509KeyStorageFlags.Exportable);
            File.Delete(pfx);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><podani><hlavicka>H</hlavicka><telo>Žádost</telo></podani>");
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            // The prefix is needed to reach the Object element of the signature in the queries
            // below.
            nsm.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

            XmlDocument whole = GXmlSignature.Sign602Form(doc, cert, doc.DocumentElement);
            // Signing the last child instead of the root puts only telo under Object, not podani.
            XmlDocument part = GXmlSignature.Sign602Form(doc, cert, doc.DocumentElement.LastChild);

            Assert.NotNull(whole.SelectSingleNode("//ds:Object/podani/telo", nsm));
            Assert.Null(part.SelectSingleNode("//ds:Object/podani", nsm));
            Assert.Equal("Žádost", part.SelectSingleNode("//ds:Object/telo", nsm).InnerText);
        }

        [Fact]
        public void XmlSignatureCheckedWithoutACertificate_HoldsOnlyWhenItsSignerIsTrusted()
        {
            string pfx = PfxFile("CN=Podepisujici xml podani", "heslo");
            GCert cert = new GCert(pfx, "heslo");
            File.Delete(pfx);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<podani><telo>Žádost</telo></podani>");
            GXmlSignatureSupport.CreateEnvelopedXmlSignature(doc, cert, true);
            // The form is built from the same document after the enveloped signature was added, so
            // the form carries that signature inside.
            XmlElement form602 = GXmlSignatureSupport.Sign602Form(doc, cert).DocumentElement;

            Assert.False(GXmlSignatureSupport.VerifyXmlSignature(doc));
            Assert.False(GXmlSignatureSupport.VerifyXmlSignature(form602));
            // A certificate given explicitly is enough, even while the signer is not trusted.
            Assert.True(GXmlSignatureSupport.VerifyXmlSignature(doc, cert));
            WhileTrusted(cert, () =>
            {
                Assert.True(GXmlSignatureSupport.VerifyXmlSignature(doc));
                Assert.True(GXmlSignatureSupport.VerifyXmlSignature(form602));
                // The text is changed while still trusted, so the failure comes from the content,
                // not from trust.
                doc.DocumentElement.FirstChild.InnerText = "Jiná žádost";
                Assert.False(GXmlSignatureSupport.VerifyXmlSignature(doc));
            });
        }

        [Fact]
        public void SignatureCheckedWithoutCertificates_HoldsOnlyWhenItsSignerIsTrusted()
        {
            string pfx = PfxFile("CN=Podepisujici obalky", "heslo");
            GCert cert = new GCert(pfx, "heslo");
            File.Delete(pfx);
            byte[] data = Encoding.UTF8.GetBytes("Usnesení č. 7");
            byte[] p7m = GSignatureSupport.SignEnveloped(data, cert, true, false, true);
            byte[] p7s = GSignatureSupport.Sign(data, cert, DateTime.Now, true, false, true);
            byte[] content;
            GCert[] certs;

            // Until the signer is trusted, all three checks fail, both for the enveloped and for
            // the detached signature.
            Assert.False(GSignatureSupport.VerifyAndExtractEnvelope(p7m, out content, out certs));
            Assert.False(GSignatureSupport.VerifyEnveloped(p7m));
            Assert.False(GSignatureSupport.Verify(data, p7s));
            WhileTrusted(cert, () =>
            {
                Assert.True(GSignatureSupport.VerifyAndExtractEnvelope(p7m, out content, out certs));
                // The envelope gives back the original bytes and the single signer certificate.
                Assert.Equal(data, content);
                Assert.Equal(cert.Thumbprint, Assert.Single(certs).Thumbprint);
                Assert.True(GSignatureSupport.VerifyEnveloped(p7m));
                Assert.True(GSignatureSupport.Verify(data, p7s));
            });
        }
    }
}
