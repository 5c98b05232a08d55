/*
 * Signs with certificates whose private key lives in a temporary PFX file and checks each result
 * by reading it back. A CAdES message is parsed with GCMSMessage. An ASiC-E container is inspected
 * as a zip and through GASiCParser, then altered so its digest breaks. The other test classes also
 * use Signer to get a signer certificate, with or without a key source.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // CAdES creation (GCAdES) and ASiC-E containers (GASiCBuilder, read back by GASiCParser) as 041 makes them with a
    // certificate and its key (from its PFX file); the test certificates are made with BouncyCastle (SigningGroupTests'
    // helpers).
    public class CadesAsicTests
    {
        /// <summary>
        /// The returned GCertificate is built from the public certificate only, so without withKey
        /// it has nothing to sign with.
        /// </summary>
        internal static GCertificate Signer(string name, bool withKey)
        {
            AsymmetricCipherKeyPair key;
            Org.BouncyCastle.X509.X509Certificate cert;
            byte[] pfxData;
            // Mono at times reads a PFX it wrote back without its key: then a new key is made.
            do
            {
                key = SigningGroupTests.NewKey();
                cert = SigningGroupTests.NewCert("CN=" + name, key, "CN=" + name, key.Private, false, false);
                pfxData = SigningGroupTests.WithKey(cert, key).Export(X509ContentType.Pfx, "pwd");
            }
            while (!new X509Certificate2(pfxData, "pwd", X509KeyStorageFlags.Exportable).HasPrivateKey);
            GCertificate result = new GCertificate(new X509Certificate2(cert.GetEncoded()));
            if (withKey)
            {
                // The key comes from the certificate's PFX file, as for a certificate loaded from a file.
                string pfx = Path.Combine(Path.GetTempPath(), "cades-signer-" + Guid.NewGuid().ToString("N") + ".pfx");
                File.WriteAllBytes(pfx, pfxData);
                result.Sourcefile = pfx;
                result.SourceFilePassword = "pwd";
                result.LoadedFromFile = true;
            }
            return result;
        }

        [Fact]
        public void CreateNewCAdES_SignedWithKey_ValidOverTheContent_WithoutKeyRefused()
        {
            byte[] data = Encoding.UTF8.GetBytes("document to sign");
            GCertificate cert = Signer("CAdES signer", true);
            byte[] p7m;
            // GCAdES is made with null arguments, and the prepared-data out stream is not
            // examined.
            using (GCAdES cades = new GCAdES(null, null))
            using (Stream signed = cades.CreateNewCAdES(new MemoryStream(data), out Stream prepared, cert, null, GHashAlgEnum.SHA256, false))
                p7m = signed.StreamToBytes();

            using (GCMSMessage read = new GCMSMessage())
            {
                read.LoadCmsMessage(new MemoryStream(p7m));
                Assert.Equal(1, read.SignatureCount);
                Assert.True(read.GetSignature(0).IsValid);
                // The thumbprints are compared without regard to case.
                Assert.Equal(cert.Thumbprint, read.GetSigningCert(0).Thumbprint, StringComparer.OrdinalIgnoreCase);
            }

            using (GCAdES cades = new GCAdES(null, null))
                Assert.ThrowsAny<Exception>(() => cades.CreateNewCAdES(new MemoryStream(data), out Stream _, Signer("No key signer", false), null, GHashAlgEnum.SHA256, false));
        }

        /// <summary>
        /// Uses the builder in this order: create the container, add the document under its name,
        /// add a CMS signature over that named document with a one-certificate chain, then commit
        /// to the stream.
        /// </summary>
        private static byte[] BuildAsic(GCertificate cert, byte[] document)
        {
            GCertificateChain chain = GCertificateChain.Load(new[] { cert });
            using (GASiCBuilder builder = new GASiCBuilder())
            using (MemoryStream result = new MemoryStream())
            {
                builder.CreateASiCContainer();
                builder.AddDocument(new MemoryStream(document), "smlouva.txt", "text/plain", "Smlouva", "urn:test:1");
                builder.AddCMS(null, "smlouva.txt", chain);
                builder.CommitASiCContainer(result);
                return result.ToArray();
            }
        }

        [Fact]
        public void AsicWithCAdES_HoldsFileAndSignature_ChangedFileFailsItsDigest_EmptyRefused()
        {
            byte[] document = Encoding.UTF8.GetBytes("obsah smlouvy");
            byte[] asice = BuildAsic(Signer("ASiC signer", true), document);

            using (ZipArchive zip = new ZipArchive(new MemoryStream(asice)))
            {
                // The mimetype entry must be the first entry of an ASiC container.
                Assert.Equal("mimetype", zip.Entries[0].FullName);
                Assert.Equal(document, zip.GetEntry("smlouva.txt").Open().StreamToBytes());
                Assert.NotNull(zip.GetEntry("META-INF/signature.p7s"));
                Assert.NotNull(zip.GetEntry("META-INF/ASiCManifest.xml"));
            }
            GASiCContainer parsed = new GASiCParser().Parse(new MemoryStream(asice));
            Assert.True(parsed.Parsed, parsed.ParsingErrorMessage);
            Assert.True(Assert.Single(parsed.CmsMessages).IsValid);

            // The bytes are copied into an expandable MemoryStream because a zip opened for update
            // rewrites the archive, and a stream over a fixed array cannot grow.
            MemoryStream changed = new MemoryStream();
            changed.Write(asice, 0, asice.Length);
            // leaveOpen keeps the stream usable after the archive is disposed, and disposal is
            // when the changed entries are written.
            using (ZipArchive zip = new ZipArchive(changed, ZipArchiveMode.Update, true))
            {
                zip.GetEntry("smlouva.txt").Delete();
                // The 10 bytes are the full UTF-8 length of "jiny obsah", so the document keeps
                // its name but gets new content.
                using (Stream s = zip.CreateEntry("smlouva.txt").Open())
                    s.Write(Encoding.UTF8.GetBytes("jiny obsah"), 0, 10);
            }
            changed.Position = 0;
            GASiCContainer tampered = new GASiCParser().Parse(changed);
            // The CMS signature itself is unchanged; only the document's digest no longer matches,
            // so the parser reports InvalidHash.
            Assert.Equal(GASiCParser.ASiCSignatureValidityEnum.InvalidHash, Assert.Single(tampered.CmsMessages).Validity);

            using (GASiCBuilder empty = new GASiCBuilder())
            {
                empty.CreateASiCContainer();
                // A container with no document or signature cannot be committed.
                Assert.ThrowsAny<Exception>(() => empty.CommitASiCContainer(new MemoryStream()));
            }
        }
    }
}
