using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Telvovio.Calletix.Tests;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.Support.Sign.Tests
{
    // Local file signing (GFileSigner.SignFile) with a certificate and its key in the user's personal store (Mono's
    // store under XDG_CONFIG_HOME), as the signing config names it by thumbprint.
    public partial class FileSignerTests : IClassFixture<UserStore>
    {
        /// <summary>The I.CA seal folder with its secret, one for the class (070 RSeC keeps the store path it was first given).</summary>
        private readonly string IcaFolder;

        /// <summary>
        /// Runs once per test, but the folder lives in the class fixture's directory, so only the
        /// first test of the class creates it and writes its key file.
        /// </summary>
        public FileSignerTests(UserStore store)
        {
            IcaFolder = Path.Combine(store.Dir, "ica");
            // The guard keeps later tests from rewriting pecet.key, so every {ICARS} test sees the
            // same folder and secret.
            if (!Directory.Exists(IcaFolder))
            {
                Directory.CreateDirectory(IcaFolder);
                // "tajne" is the PKCS#12 password that IcaSeal must be given for a seal to
                // succeed. An activation file exported with any other password ("jine" below) is
                // refused.
                File.WriteAllText(Path.Combine(IcaFolder, "pecet.key"), "tajne");
            }
        }

        /// <summary>A password of the vault (the account of a remote service).</summary>
        private sealed class Password : IPasswordSecret
        {
            /// <summary>
            /// Every member but Secret is a constant, so the only thing a test varies is the
            /// password text it hands to the Monet_RemoteSeal path.
            /// </summary>
            public Password(string secret) { Secret = secret; }
            public string Secret { get; }
            public bool Exists => true;
            public SecretScope Scope => SecretScope.Unknown;
            public string VaultId => "test";
            public string Path => "gin_sgn_monpsw";
            public void Dispose() { }
        }

        /// <summary>
        /// Builds the config used by every test: the creation time in UTC, the given thumbprint
        /// (with any routing prefix such as {EZ} or {ICARS}), the signature type, and no LTV
        /// addition.
        /// </summary>
        private static GSignCreateConfig Config(string thumbprint, SignatureType type, string fileName, byte[] data)
        {
            GSignCreateConfig config = new GSignCreateConfig(DateTime.UtcNow, false, thumbprint) { SignatureType = type, LtvAdditionType = GLtvAdditionType.NoLtv };
            // The extension comes from the file name, so "smlouva.txt" gives ".txt". The name
            // itself is set separately on the next line.
            config.FileToSign.Set(data, Path.GetExtension(fileName));
            config.FileToSign.FileName = fileName;
            return config;
        }

        /// <summary>Verifies the enveloping signature (041 GSignature); the signed file and the signer's thumbprint.</summary>
        private static bool VerifyP7m(byte[] p7m, out byte[] content, out string signer)
        {
            // Discards the timestamps, hash algorithm, time and count that Verify also returns,
            // and keeps only the validity, the enveloped content and the certificates.
            bool valid = new GSignature(null).Verify(p7m, null, true, out content, out GCertificate[] certs, out GTimeStampInfo[] _,
                out Telvovio.General.ApplicationInterface.GHashAlgEnum _, out DateTime _, out int _);
            // The first certificate returned is taken as the signer. With no certificates the
            // signer is null, and the caller's thumbprint comparison then fails.
            signer = certs == null || certs.Length == 0 ? null : certs[0].Thumbprint;
            return valid;
        }

        [Fact]
        public void SignFile_CAdES_Verifies_ChangedFileFails_UnknownCertificateRefused()
        {
            // Covers an attached CAdES: signing, verifying the embedded content, a changed content
            // byte, and a thumbprint missing from the store.
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=CAdES signer test");
            byte[] data = Encoding.UTF8.GetBytes("Smlouva o dílo č. 22");
            GSignCreateConfig config = Config(cert.Thumbprint, SignatureType.CAdEStoCMS, "smlouva.txt", data);

            // SignFile takes the config by ref and writes SignedFile and SignedFileExtension back
            // into it.
            new GFileSigner().SignFile(ref config);

            byte[] p7m = config.SignedFile.GetFileData();
            Assert.Equal(".p7m", config.SignedFileExtension);
            Assert.True(VerifyP7m(p7m, out byte[] content, out string signer));
            Assert.Equal(data, content);
            // Thumbprints are compared ignoring case, so only hex-letter case may differ between
            // the store's and the signature's form.
            Assert.Equal(cert.Thumbprint, signer, StringComparer.OrdinalIgnoreCase);

            // the file inside the signature changed ("22" -> "23")
            int at = IndexOf(p7m, data);
            // The data ends in "22". The first copy of it inside the p7m starts at index at, so at
            // + data.Length - 1 is its final '2', which becomes '3'. The changed content must make
            // verification fail.
            p7m[at + data.Length - 1] = (byte)'3';
            Assert.False(VerifyP7m(p7m, out content, out signer));

            // A well-formed 40-hex-digit thumbprint that no test adds to the store. Signing must
            // throw and must leave SignedFile unset.
            GSignCreateConfig unknown = Config("0123456789ABCDEF0123456789ABCDEF01234567", SignatureType.CAdEStoCMS, "smlouva.txt", data);
            Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref unknown));
            Assert.False(unknown.SignedFile.IsSet());
        }

        /// <summary>
        /// Naive search that returns the first index where needle occurs in haystack. For example,
        /// needle "bc" in "abcd" gives 1. An empty needle matches at 0. When required is false a
        /// miss returns -1 instead of throwing.
        /// </summary>
        private static int IndexOf(byte[] haystack, byte[] needle, bool required = true)
        {
            // The bound stops at the last position where the whole needle still fits. For a 5-byte
            // haystack and a 3-byte needle, i runs 0, 1, 2.
            for (int i = 0; i + needle.Length <= haystack.Length; i++)
            {
                int j = 0;
                while (j < needle.Length && haystack[i + j] == needle[j])
                    j++;
                if (j == needle.Length)
                    return i;
            }
            if (required)
                throw new InvalidOperationException("The signed file does not hold the file");
            return -1;
        }

        /// <summary>
        /// The last signature of a PDF: its SubFilter and its /Contents CMS opened over the bytes its /ByteRange names.
        /// </summary>
        private static SignedCms PdfSignature(byte[] pdf, out string subFilter)
        {
            // Latin-1 maps each byte to exactly one char, so string offsets from the regexes below
            // equal byte offsets in the PDF.
            string text = Encoding.GetEncoding(28591).GetString(pdf);
            // RightToLeft makes the match the last one in the file, so with several revisions the
            // newest signature's SubFilter is read.
            subFilter = Regex.Match(text, @"/SubFilter\s*/([A-Za-z0-9.]+)", RegexOptions.RightToLeft).Groups[1].Value;
            Match m = Regex.Match(text, @"/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]", RegexOptions.RightToLeft);
            // A ByteRange [0 a b c] signs bytes [0, a) and [b, b + c). The gap [a, b) holds the
            // hex /Contents string with its '<' and '>' delimiters.
            int a = int.Parse(m.Groups[2].Value), b = int.Parse(m.Groups[3].Value), c = int.Parse(m.Groups[4].Value);
            Assert.Equal(0, int.Parse(m.Groups[1].Value));
            // The second range must reach the end of the file, so no bytes after the signature are
            // left unsigned.
            Assert.Equal(pdf.Length, b + c);
            // The signed bytes are the two ranges joined without the gap. They serve as the
            // detached content that SignedCms checks against.
            byte[] signedBytes = new byte[a + c];
            Array.Copy(pdf, 0, signedBytes, 0, a);
            Array.Copy(pdf, b, signedBytes, a, c);
            // The hex digits exclude the two delimiters, and two digits make one byte. For
            // example, a = 1000 and b = 19002 give 18000 digits, so 9000 bytes.
            byte[] contents = new byte[(b - a - 2) / 2];
            for (int i = 0; i < contents.Length; i++)
                contents[i] = Convert.ToByte(text.Substring(a + 1 + 2 * i, 2), 16);
            // Passing true makes this a detached CMS, whose content is the ByteRange bytes rather
            // than anything inside the signature.
            SignedCms cms = new SignedCms(new ContentInfo(signedBytes), true);
            // Only the first ASN.1 object is read and re-encoded, so any bytes after it in the
            // reserved /Contents space are left out before decoding.
            cms.Decode(new Org.BouncyCastle.Asn1.Asn1InputStream(contents).ReadObject().GetEncoded());
            return cms;
        }

        [Fact]
        public void SignFile_PAdES_CmsVerifiesOverByteRange_ChangedPdfFails_LockedOrNonPdfRefused()
        {
            // Covers PAdES: an incremental signed revision, a CMS that verifies over the
            // ByteRange, a field that locks the document, a changed header, and input that is not
            // a PDF.
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=PDF signer test");
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4).AddText("Rozhodnuti c. 22", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
            byte[] pdf = builder.Build();
            GSignCreateConfig config = Config(cert.Thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", pdf);

            new GFileSigner().SignFile(ref config);

            byte[] signed = config.SignedFile.GetFileData();
            Assert.Equal(".pdf", config.SignedFileExtension);
            // an incremental update: the file as it was, then the signature's revision
            Assert.Equal(pdf, signed.Take(pdf.Length).ToArray());
            // The original PDF must be an unchanged prefix of the output, which the previous line
            // checks byte for byte.
            SignedCms cms = PdfSignature(signed, out string subFilter);
            Assert.Equal("ETSI.CAdES.detached", subFilter);
            // Passing true checks only the signature value, not the certificate chain.
            cms.CheckSignature(true);
            Assert.Equal(cert.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);

            // the signature's field made to lock the whole document (an update adds /Lock /Action /All): no further signature
            string text = Encoding.GetEncoding(28591).GetString(signed);
            // Finds the last signature widget, written as one line between "N 0 obj" and "endobj".
            // The first group is the object number and the second is its dictionary body without
            // the outer << >>.
            Match field = Regex.Match(text, @"(\d+) 0 obj\n<<(/Type/Annot/Subtype/Widget/FT/Sig[^\n]*)>>\nendobj", RegexOptions.RightToLeft);
            // Rewrites the same object number with the original body plus a /Lock dictionary, so
            // the appended revision replaces the widget with a field that locks all fields.
            string update = field.Groups[1].Value + " 0 obj\n<<" + field.Groups[2].Value + "/Lock<</Type/SigFieldLock/Action/All>>>>\nendobj\n";
            // The xref section has one entry for that object at offset signed.Length, where the
            // appended text begins. The offset is padded to ten digits with generation 00000 and
            // ends in CR LF, which keeps each entry at the 20 bytes an xref entry takes.
            update += "xref\n" + field.Groups[1].Value + " 1\n" + signed.Length.ToString("D10") + " 00000 n\r\ntrailer\n<<"
                + Regex.Match(text, @"/Size \d+/Root \d+ \d+ R", RegexOptions.RightToLeft).Value + "/Prev "
                + Regex.Match(text, @"startxref\n(\d+)", RegexOptions.RightToLeft).Groups[1].Value + ">>\nstartxref\n" + (signed.Length + update.IndexOf("xref")) + "\n%%EOF\n";
            // The locked PDF is the signed file followed by the update. A further signature on it
            // must be refused with the inner GException code 29500126.
            GSignCreateConfig locked = Config(cert.Thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", signed.Concat(Encoding.ASCII.GetBytes(update)).ToArray());
            GException refused = Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref locked));
            Assert.Equal(29500126, Assert.IsAssignableFrom<GException>(refused.InnerException).Code);

            // the PDF changed after signing (its header's version)
            signed[7] = (byte)(signed[7] == '7' ? '6' : '7');
            // Byte 7 is the minor-version digit of the "%PDF-1.x" header and falls inside the
            // first ByteRange part, so toggling it between '7' and '6' must break the CMS check.
            Assert.ThrowsAny<CryptographicException>(() => PdfSignature(signed, out subFilter).CheckSignature(true));

            GSignCreateConfig notPdf = Config(cert.Thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", Encoding.UTF8.GetBytes("not a PDF"));
            refused = Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref notPdf));
            // Input that is not a PDF is refused with the inner code 23420043, and no signed file
            // is produced.
            Assert.Equal(23420043, Assert.IsAssignableFrom<GException>(refused.InnerException).Code);
            Assert.False(notPdf.SignedFile.IsSet());
        }

        [Fact]
        public void SignFile_XAdESEnveloped_SignatureChecks_ChangedDocumentFails_NonXmlRefused()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=XML signer test");
            byte[] xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><dokument xmlns=\"urn:telvovio:test\"><vec>Žádost</vec></dokument>");
            GSignCreateConfig config = Config(cert.Thumbprint, SignatureType.XAdESenveloped, "zadost.xml", xml);

            new GFileSigner().SignFile(ref config);

            // PreserveWhitespace keeps the document exactly as signed, so the canonical form that
            // SignedXml computes matches the signed digests.
            XmlDocument signed = new XmlDocument { PreserveWhitespace = true };
            signed.Load(new MemoryStream(config.SignedFile.GetFileData()));
            XmlElement signature = (XmlElement)signed.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
            SignedXml check = new SignedXml(signed);
            check.LoadXml(signature);
            // A certificate rebuilt from RawData has no private key, so the check uses only the
            // public key. Passing true skips chain validation.
            Assert.True(check.CheckSignature(new X509Certificate2(cert.RawData), true));

            // This document has no whitespace nodes, so the first child of the root is the vec
            // element. Changing its text must invalidate the enveloped signature.
            signed.DocumentElement.FirstChild.InnerText = "Změněná žádost";
            SignedXml changed = new SignedXml(signed);
            changed.LoadXml(signature);
            Assert.False(changed.CheckSignature(new X509Certificate2(cert.RawData), true));

            GSignCreateConfig notXml = Config(cert.Thumbprint, SignatureType.XAdESenveloped, "zadost.xml", Encoding.UTF8.GetBytes("not xml"));
            // Input that does not parse as XML must make XAdES enveloped signing throw.
            Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref notXml));
        }

        /// <summary>
        /// A remote ({EZ}) electronic signature on the signing web service (GTS, stubs/GSignerStandIn on 127.0.0.1, its
        /// template a certificate of the personal store): GFileSigner -> GRemoteSign -> GSignerWSClient finds the
        /// certificate's template and gets a detached signature of the file, or (without the template check) sends the
        /// sign config itself (SignFile) and gets it back signed; a wrong account is refused.
        /// </summary>
        [Fact]
        public void SignFile_OnTheSigningService_DetachedSignatureOfTheTemplate_WrongAccountRefused()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=GTS signer test, O=Urad test");
            int port = StandInProcess.FreePort();
            string standIn = Path.Combine(Path.GetDirectoryName(typeof(FileSignerTests).Assembly.Location), "GSignerStandIn.exe");
            using (Process gts = Process.Start(new ProcessStartInfo("mono", $"\"{standIn}\" --port {port} --user gts --password heslo --template Podpis1={cert.Thumbprint}")
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    Assert.StartsWith("GTS on", gts.StandardOutput.ReadLine());
                    byte[] data = Encoding.UTF8.GetBytes("Smlouva o dílo č. 22");
                    // The {EZ} prefix on the thumbprint sends signing to the web service
                    // configured on the next lines rather than to the local store.
                    GSignCreateConfig config = Config("{EZ}" + cert.Thumbprint, SignatureType.Pkcs7, "smlouva.txt", data);
                    config.SgnWebServiceUrl = $"http://127.0.0.1:{port}/GSigner.asmx";
                    config.SgnWebServiceUser = "gts";
                    config.SgnWebServicePassword = "heslo";

                    new GFileSigner().SignFile(ref config);

                    // The service returns a detached signature in ExternalSignatureData, so it is
                    // decoded against the original data as content.
                    SignedCms cms = new SignedCms(new ContentInfo(data), true);
                    cms.Decode(config.ExternalSignatureData);
                    cms.CheckSignature(true);
                    Assert.Equal(cert.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
                    Assert.Equal("Podpis1 " + data.Length, gts.StandardOutput.ReadLine());

                    // without the template check the sign config itself goes to the service (SignFile) and comes back signed
                    GSignCreateConfig whole = Config("{EZ}" + cert.Thumbprint, SignatureType.Pkcs7, "smlouva.txt", data);
                    whole.SgnWebServiceUrl = config.SgnWebServiceUrl;
                    whole.SgnWebServiceUser = "gts";
                    whole.SgnWebServicePassword = "heslo";
                    whole.SgnWebServiceCheckTemplate = false;
                    new GFileSigner().SignFile(ref whole);
                    Assert.Equal(cert.Thumbprint + " " + data.Length, gts.StandardOutput.ReadLine());
                    cms = new SignedCms(new ContentInfo(data), true);
                    cms.Decode(whole.ExternalSignatureData);
                    cms.CheckSignature(true);
                    Assert.Equal(cert.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);

                    GSignCreateConfig intruder = Config("{EZ}" + cert.Thumbprint, SignatureType.Pkcs7, "smlouva.txt", data);
                    intruder.SgnWebServiceUrl = config.SgnWebServiceUrl;
                    intruder.SgnWebServiceUser = "gts";
                    intruder.SgnWebServicePassword = "jine";
                    // the service's ping fails (401)
                    GException refused = Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref intruder));
                    // A wrong password must fail at the service's ping, surfacing as the inner
                    // code 29500003 with no signature data set.
                    Assert.Equal(29500003, Assert.IsType<GException>(refused.InnerException).Code);
                    Assert.Null(intruder.ExternalSignatureData);
                }
                finally
                {
                    gts.Kill();
                }
            }
        }

        /// <summary>
        /// An I.CA remote seal through GIcaRemoteSeal2 (the RSeCv2 request builders and SealData; stubs/RSeCv2.NET seals
        /// with the key of the access file, a PKCS#12 opened with the secret): the file comes back in an attached CAdES
        /// of the seal certificate and the attempt is logged; without the activation file the seal is refused.
        /// </summary>
        [Fact]
        public void IcaRemoteSeal2_Sign_AttachedCAdESOfTheSeal_NoActivationFileRefused()
        {
            X509Certificate2 seal = CalletixBrowser.AddPersonalCertificate("CN=RSeCv2 seal test");
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // The seal's certificate and key are exported as a PKCS#12 protected by "pwd", which
            // is the same secret passed to GIcaRemoteSeal2 below.
            byte[] pfx = store.Certificates.Find(X509FindType.FindByThumbprint, seal.Thumbprint, false)[0].Export(X509ContentType.Pfx, "pwd");
            store.Close();
            string dir = Path.Combine(Path.GetTempPath(), "rsecv2-seal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string icf = Path.Combine(dir, "RSeCv2.json.icf");
            // The ICF file is only an empty JSON object. The seal's key comes from the base64
            // PKCS#12 given to the constructor.
            File.WriteAllText(icf, "{}");
            using (GIcaRemoteSeal2 sealer = new GIcaRemoteSeal2(icf, dir, dir, Convert.ToBase64String(pfx), new Telvovio.DocConv.Common.GStringBasedPasswordSecret("pwd")))
            {
                byte[] data = Encoding.UTF8.GetBytes("Rozhodnutí č. 22");
                // A null thumbprint is used because the sealing certificate comes from the
                // PKCS#12, not from a store lookup.
                GSignCreateConfig config = Config(null, SignatureType.CAdEStoCMS, "rozhodnuti.txt", data);
                // Any non-empty activation file is set here. The config in the second case leaves
                // it unset and is refused.
                config.RemoteSealActivationFile = new byte[] { 1 };

                sealer.Sign(ref config);

                SignedCms cms = new SignedCms();
                cms.Decode(config.SignedFile.GetFileData());
                cms.CheckSignature(true);
                Assert.Equal(data, cms.ContentInfo.Content);
                Assert.Equal(seal.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
                // Each Sign call appends exactly one attempt entry. It is OK here and Failed for
                // the refused config below.
                Assert.Equal(GSignatureAttemptStatus.OK, Assert.Single(config.SgnAttemptLogItems).Status);

                GSignCreateConfig inactive = Config(null, SignatureType.CAdEStoCMS, "rozhodnuti.txt", data);
                // Without an activation file the sealer throws code 29500065 directly, not as an
                // inner exception.
                GException refused = Assert.ThrowsAny<GException>(() => sealer.Sign(ref inactive));
                Assert.Equal(29500065, refused.Code);
                Assert.False(inactive.SignedFile.IsSet());
                Assert.Equal(GSignatureAttemptStatus.Failed, Assert.Single(inactive.SgnAttemptLogItems).Status);
            }
            // The temporary folder holds only the ICF file and is removed after the sealer is
            // disposed.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// An I.CA remote seal ({ICARS}) through GFileSigner -> GIcaRemoteSeal -> 070 RSeC.SealCades, whose native library is
        /// stubs/RSeCNative (the activation file's PKCS#12, opened with the secret of a *.key file in the seal folder): a
        /// detached CMS of the file (any other type: an attached one); with a wrong secret the seal is refused with RSeC's ActivationFile error.
        /// </summary>
        [Fact]
        public void SignFile_IcaRemoteSeal_DetachedCmsOfTheFile_WrongSecretRefused()
        {
            // The seal's PKCS#12 is exported with "tajne", matching the fixture folder's key file,
            // so the seal is expected to succeed.
            X509Certificate2 seal = IcaSeal("CN=ICA seal test", "tajne", out byte[] activationFile);
            byte[] data = Encoding.UTF8.GetBytes("Rozhodnutí č. 22");
            GSignCreateConfig config = IcaConfig(seal, SignatureType.CAdES, "rozhodnuti.txt", data, activationFile);

            new GFileSigner().SignFile(ref config);

            // SignatureType.CAdES gives a detached CMS in ExternalSignatureData, so it is decoded
            // with the data as its content.
            SignedCms cms = new SignedCms(new ContentInfo(data), true);
            cms.Decode(config.ExternalSignatureData);
            cms.CheckSignature(true);
            Assert.Equal(seal.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
            Assert.Equal(GSignatureAttemptStatus.OK, Assert.Single(config.SgnAttemptLogItems).Status);

            // any other type: an attached CAdES (.p7m) that holds the file
            GSignCreateConfig attached = IcaConfig(seal, SignatureType.CAdEStoCMS, "rozhodnuti.txt", data, activationFile);
            new GFileSigner().SignFile(ref attached);
            Assert.Equal(".p7m", attached.SignedFileExtension);
            cms = new SignedCms();
            cms.Decode(attached.SignedFile.GetFileData());
            cms.CheckSignature(true);
            Assert.Equal(data, cms.ContentInfo.Content);

            // an activation file of another secret than the folder's
            IcaSeal("CN=ICA seal test", "jine", out activationFile);
            // IcaSeal finds the same certificate by subject name and only re-exports it with
            // "jine". The key is the same and only the PKCS#12 password differs from the folder's
            // secret.
            GSignCreateConfig wrong = IcaConfig(seal, SignatureType.CAdES, "rozhodnuti.txt", data, activationFile);
            Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref wrong));
            Assert.Null(wrong.ExternalSignatureData);
            GSignatureAttemptLogItem failed = Assert.Single(wrong.SgnAttemptLogItems);
            Assert.Equal(GSignatureAttemptStatus.Failed, failed.Status);
            // The failure is recorded in the attempt log with a note naming the ActivationFile
            // facility, not only in the thrown exception.
            Assert.Contains("Facility: ActivationFile.", failed.Note);
        }

        /// <summary>A signing config of the I.CA seal ({ICARS}) with the fixture's seal folder and the activation file.</summary>
        private GSignCreateConfig IcaConfig(X509Certificate2 seal, SignatureType type, string fileName, byte[] data, byte[] activationFile)
        {
            // The {ICARS} prefix routes GFileSigner to the remote seal. The folder and activation
            // file it needs are set on the config.
            GSignCreateConfig config = Config("{ICARS}" + seal.Thumbprint, type, fileName, data);
            config.IcaRemoteSealFolder = IcaFolder;
            config.RemoteSealActivationFile = activationFile;
            return config;
        }

        /// <summary>An I.CA seal's certificate (of the personal store, made when absent) and its activation file, a base64 PKCS#12 of the secret.</summary>
        private static X509Certificate2 IcaSeal(string name, string secret, out byte[] activationFile)
        {
            // Reuses a certificate with this subject if one exists, so repeated calls within the
            // class return the same seal and key.
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2 seal = store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, name, false).OfType<X509Certificate2>().FirstOrDefault();
            if (seal == null)
            {
                seal = CalletixBrowser.AddPersonalCertificate(name);
                store.Close();
                // The store is reopened so that its Certificates include the certificate just
                // added before it is looked up and exported.
                store.Open(OpenFlags.ReadOnly);
            }
            // The activation file is the PKCS#12 as base64 text in ASCII bytes, protected by the
            // given secret.
            activationFile = Encoding.ASCII.GetBytes(Convert.ToBase64String(store.Certificates.Find(X509FindType.FindByThumbprint, seal.Thumbprint, false)[0].Export(X509ContentType.Pfx, secret)));
            store.Close();
            return seal;
        }

        /// <summary>
        /// An I.CA PAdES seal ({ICARS}, GFileSigner -> GIcaRemoteSeal -> RSeC.SealPades on stubs/RSeCNative): the PDF as it
        /// was, then an update whose signature field PdfPig reads and whose CMS verifies over the ByteRange (and through
        /// 050's GSignatureVerifier); a file that is not a PDF is refused with RSeC's Pades error.
        /// </summary>
        [Fact]
        public void SignFile_IcaRemoteSealPades_IncrementalUpdateCmsOverByteRange_NonPdfRefused()
        {
            // A distinct subject keeps this PDF seal's certificate apart from the other seal
            // tests' certificates.
            X509Certificate2 seal = IcaSeal("CN=Seal pdf", "tajne", out byte[] activationFile);
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4).AddText("Rozhodnuti c. 18", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
            byte[] pdf = builder.Build();
            GSignCreateConfig config = IcaConfig(seal, SignatureType.PAdES, "rozhodnuti.pdf", pdf, activationFile);

            new GFileSigner().SignFile(ref config);

            byte[] signed = config.SignedFile.GetFileData();
            // The signed output must begin with the original PDF unchanged, as an incremental
            // update would.
            Assert.Equal(pdf, signed.Take(pdf.Length).ToArray());
            SignedCms cms = PdfSignature(signed, out string subFilter);
            Assert.Equal("ETSI.CAdES.detached", subFilter);
            cms.CheckSignature(true);
            Assert.Equal(seal.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
            // PdfPig must parse the signed file and find exactly one form field, which must be a
            // signature field.
            using (UglyToad.PdfPig.PdfDocument read = UglyToad.PdfPig.PdfDocument.Open(signed))
            {
                Assert.True(read.TryGetForm(out UglyToad.PdfPig.AcroForms.AcroForm form));
                Assert.IsType<UglyToad.PdfPig.AcroForms.Fields.AcroSignatureField>(Assert.Single(form.Fields));
            }
            // GSignatureVerifier must report exactly one signature, and it must be valid.
            Assert.True(Assert.Single(new Telvovio.Support.SignVerify.GSignatureVerifier().VerifySignatures(
                new Telvovio.Support.SignVerify.GFileSignaturesVerificationConfig(signed, "rozhodnuti.pdf", false, DateTime.Now, null, null)).Signatures).SignatureValid);

            GSignCreateConfig notPdf = IcaConfig(seal, SignatureType.PAdES, "rozhodnuti.pdf", Encoding.UTF8.GetBytes("not a PDF"), activationFile);
            Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref notPdf));
            Assert.False(notPdf.SignedFile.IsSet());
            // A failure that is not a PDF is logged with a note naming the Pades facility, and no
            // signed file is set.
            Assert.Contains("Facility: Pades.", Assert.Single(notPdf.SgnAttemptLogItems).Note);
        }

        /// <summary>
        /// An I.CA XAdES seal ({ICARS}, GIcaRemoteSeal -> RSeC.SealXades on stubs/RSeCNative): the document with an enveloped
        /// signature that SignedXml verifies with the seal's certificate of KeyInfo, its XAdES SignedProperties holding that
        /// certificate's digest; a changed document fails.
        /// </summary>
        [Fact]
        public void SignFile_IcaRemoteSealXades_EnvelopedSignatureOfTheSealVerifies_ChangedDocumentFails()
        {
            X509Certificate2 seal = IcaSeal("CN=Seal xml", "tajne", out byte[] activationFile);
            byte[] xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<dokument xmlns=\"urn:telvovio:test\">\n  <vec>Žádost</vec>\n</dokument>");
            GSignCreateConfig config = IcaConfig(seal, SignatureType.XAdES, "zadost.xml", xml, activationFile);

            new GFileSigner().SignFile(ref config);

            // PreserveWhitespace keeps the newlines and indentation of the input, which are part
            // of the signed content.
            XmlDocument signed = new XmlDocument { PreserveWhitespace = true };
            signed.Load(new MemoryStream(config.SignedFile.GetFileData()));
            XmlElement signature = (XmlElement)signed.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
            SignedXml check = new SignedXml(signed);
            check.LoadXml(signature);
            // Without an explicit certificate, CheckSignature uses the key from the signature's
            // KeyInfo. The next line then ties that certificate to the seal.
            Assert.True(check.CheckSignature());
            Assert.Equal(seal.Thumbprint, check.KeyInfo.OfType<KeyInfoX509Data>().Single().Certificates.Cast<X509Certificate2>().Single().Thumbprint);
            XmlNamespaceManager ns = new XmlNamespaceManager(signed.NameTable);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            ns.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
            // The SigningCertificate digest must be SHA-512 of the seal's DER bytes, as base64.
            Assert.Equal(Convert.ToBase64String(SHA512.Create().ComputeHash(seal.RawData)),
                signed.SelectSingleNode("//xades:SignedProperties//xades:SigningCertificate/xades:Cert/xades:CertDigest/ds:DigestValue", ns).InnerText);
            Assert.True(Assert.Single(new Telvovio.Support.SignVerify.GSignatureVerifier().VerifySignatures(
                new Telvovio.Support.SignVerify.GFileSignaturesVerificationConfig(config.SignedFile.GetFileData(), "zadost.xml", false, DateTime.Now, null, null)).Signatures).SignatureValid);

            // The root's first child here is a whitespace text node, so vec is found by tag name
            // rather than by FirstChild.
            signed.DocumentElement.GetElementsByTagName("vec")[0].InnerText = "Změněná žádost";
            SignedXml changed = new SignedXml(signed);
            changed.LoadXml(signature);
            Assert.False(changed.CheckSignature());
        }

        [Fact]
        public void CrypSupport_EncryptsForTheCertificate_ItsKeyDecrypts_ChangedMessageRefused()
        {
            // GCrypSupport encrypts for a certificate resolved through GCertStore by thumbprint,
            // and decrypts with its key from the personal store.
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Recipient test");
            GCertificate recipient = new GCertStore().GetMyCertByTPrint(cert.Thumbprint);
            byte[] data = Encoding.UTF8.GetBytes("Důvěrné sdělení");
            GCrypSupport crypt = new GCrypSupport();

            Assert.True(crypt.Encrypt(data, recipient, GCrypSupport.CryptAlgorithmEnum.aes256, out byte[] envelope, out int error, out string text), text);
            // The plaintext must not appear anywhere in the envelope, so IndexOf is asked for -1
            // instead of throwing.
            Assert.Equal(-1, IndexOf(envelope, data, false));
            Assert.True(crypt.Decrypt(envelope, recipient, out byte[] decrypted, out error, out text), text);
            Assert.Equal(data, decrypted);

            // XOR with 0xFF changes every bit of one byte near the end of the envelope. Decryption
            // must then report failure rather than return data.
            envelope[envelope.Length - 20] ^= 0xFF;
            Assert.False(crypt.Decrypt(envelope, recipient, out decrypted, out error, out text));
        }

        /// <summary>
        /// A remote PDF seal (Monet_RemoteSeal): GFileSigner -> ProIdQSealService (REST, stubs/ProIdQStandIn, which signs the
        /// hash with the seal's key) -> 041 PdfFileSealService on the SecureBlackbox stand-in, signed in with the service's
        /// account (057 puts gin_sgn_monusr/gin_sgn_monpsw into the config). Of the service's seals the one the config names
        /// by thumbprint is used; the CMS verifies over the ByteRange. An MD5 seal is refused by the service, and so is a
        /// seal without the account or with another password (401).
        /// </summary>
        [Fact]
        public void SignFile_MonetRemoteSeal_CmsOfTheNamedSealOverByteRange_Md5AndNoOrWrongAccountRefused()
        {
            // Two seals are added so that the config must pick the one it names by thumbprint. The
            // second is the one named.
            X509Certificate2[] seals = new[] { "CN=Monet seal test 1", "CN=Monet seal test 2" }.Select(CalletixBrowser.AddPersonalCertificate).ToArray();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            string dir = Path.Combine(Path.GetTempPath(), "monet-seals-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Each seal's PKCS#12 is written as <thumbprint>.pfx with password "pwd", which
            // matches --key-password.
            foreach (X509Certificate2 seal in seals)
                File.WriteAllBytes(Path.Combine(dir, seal.Thumbprint + ".pfx"),
                    store.Certificates.Find(X509FindType.FindByThumbprint, seal.Thumbprint, false)[0].Export(X509ContentType.Pfx, "pwd"));
            store.Close();
            int port = StandInProcess.FreePort();
            string standIn = Path.Combine(Path.GetDirectoryName(typeof(FileSignerTests).Assembly.Location), "ProIdQStandIn.exe");
            using (Process qseal = Process.Start(new ProcessStartInfo("mono", $"\"{standIn}\" --port {port} --user pecetidlo --password tajne --key-password pwd"
                + string.Concat(seals.Select(seal => $" --seal \"{Path.Combine(dir, seal.Thumbprint + ".pfx")}\""))) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    Assert.StartsWith("ProID QSeal on", qseal.StandardOutput.ReadLine());
                    PdfDocumentBuilder builder = new PdfDocumentBuilder();
                    builder.AddPage(PageSize.A4).AddText("Rozhodnuti c. 22", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
                    byte[] pdf = builder.Build();
                    GSignCreateConfig config = Config(seals[1].Thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", pdf);
                    config.SgnWebServiceType = GSgnWebserviceType.Monet_RemoteSeal;
                    config.UrlMonetPlus = $"http://127.0.0.1:{port}/";
                    config.MonetPlusUser = "pecetidlo";
                    config.MonetPlusPassword = new Password("tajne");

                    new GFileSigner().SignFile(ref config);

                    Assert.Equal("2 SHA256 Pkcs1", qseal.StandardOutput.ReadLine());
                    byte[] signed = config.SignedFile.GetFileData();
                    Assert.Equal(pdf, signed.Take(pdf.Length).ToArray());
                    SignedCms cms = PdfSignature(signed, out string subFilter);
                    Assert.Equal("ETSI.CAdES.detached", subFilter);
                    cms.CheckSignature(true);
                    // The CMS signer must be seals[1], the seal the config named, not the first
                    // seal the service offers.
                    Assert.Equal(seals[1].Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);

                    GSignCreateConfig md5 = Config(seals[1].Thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", pdf);
                    md5.SgnWebServiceType = GSgnWebserviceType.Monet_RemoteSeal;
                    md5.UrlMonetPlus = config.UrlMonetPlus;
                    md5.MonetPlusUser = config.MonetPlusUser;
                    md5.MonetPlusPassword = config.MonetPlusPassword;
                    // An MD5 hash is refused by the service. GFileSigner wraps the refusal as code
                    // 29500057 over an HttpRequestException two levels down.
                    md5.SgnHash = Telvovio.General.ApplicationInterface.GHashAlgEnum.MD5;
                    GException refused = Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref md5));
                    Assert.Equal(29500057, refused.Code);
                    Assert.IsType<System.Net.Http.HttpRequestException>(refused.InnerException.InnerException);
                    Assert.False(md5.SignedFile.IsSet());

                    // Both no user and the right user with a wrong password must be refused with a
                    // 401 from the service.
                    foreach (string user in new[] { null, "pecetidlo" })
                    {
                        GSignCreateConfig stranger = Config(seals[1].Thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", pdf);
                        stranger.SgnWebServiceType = GSgnWebserviceType.Monet_RemoteSeal;
                        stranger.UrlMonetPlus = config.UrlMonetPlus;
                        stranger.MonetPlusUser = user;
                        stranger.MonetPlusPassword = new Password("spatne");
                        refused = Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref stranger));
                        Assert.Equal(29500057, refused.Code);
                        Assert.Contains("401 (Unauthorized)", refused.GetBaseException().Message);
                        Assert.False(stranger.SignedFile.IsSet());
                    }
                }
                finally
                {
                    qseal.Kill();
                    Directory.Delete(dir, true);
                }
            }
        }
    }
}
