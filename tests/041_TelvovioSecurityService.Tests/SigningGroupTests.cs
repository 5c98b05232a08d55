/*
 * Provides BouncyCastle helpers that make RSA keys, X.509 certificates and PKCS#12-backed
 * certificates; NewKey, NewCert and WithKey are also called from other test classes. LocalTsa
 * serves RFC 3161 requests on a background thread, and tests point GTStamp at it through Info.
 * SignedElsewhere builds CMS messages, stamped or not, that GCMSMessage then parses and verifies.
 * The static constructor sets XDG_CONFIG_HOME once, before any member of this class is used,
 * including calls from RemSigTests. As a result, LocalCa and AddToStore write CurrentUser stores
 * under a fresh temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // The 041 signing group as the program runs it: time-stamps from an RFC 3161 authority over HTTP (GTStamp),
    // CMS signatures made and read through GCMSMessage, chains from the certificate stores (GCertStore).
    // The authority is a local HttpListener answering with BouncyCastle's TSP generator; the certificates are made
    // here and put into Mono's stores under a temporary XDG_CONFIG_HOME.
    public class SigningGroupTests
    {
        /// <summary>
        /// A new GUID per test process, so each run starts with empty stores.
        /// </summary>
        private static readonly string StoreHome = Path.Combine(Path.GetTempPath(), "securityservice-stores-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The runtime runs this before the first static member access or instance creation. Every
        /// path here that reaches a certificate store therefore already sees the temporary folder.
        /// </summary>
        static SigningGroupTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", StoreHome);
        }

        /// <summary>A key that Mono's stores load (LocalCa.NewKey).</summary>
        internal static AsymmetricCipherKeyPair NewKey()
        {
            return LocalCa.NewKey();
        }

        /// <summary>
        /// Signs with SHA256withRSA under issuerKey. Passing the same name as subject and issuer,
        /// with key.Private, gives a self-signed certificate. basicConstraints is always added as
        /// critical, with the ca flag. tsa adds a critical extended key usage for time-stamping.
        /// </summary>
        internal static Org.BouncyCastle.X509.X509Certificate NewCert(string subject, AsymmetricCipherKeyPair key, string issuer, AsymmetricKeyParameter issuerKey, bool ca, bool tsa, BigInteger serial = null)
        {
            Org.BouncyCastle.X509.X509V3CertificateGenerator g = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            // Without an explicit serial, a random 64-bit probable prime is used, which is always
            // positive.
            g.SetSerialNumber(serial ?? BigInteger.ProbablePrime(64, new Random()));
            g.SetIssuerDN(new X509Name(issuer));
            g.SetSubjectDN(new X509Name(subject));
            // Backdating by one day makes a certificate already valid when it is used immediately,
            // even with a small clock difference.
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(1));
            g.SetPublicKey(key.Public);
            g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
            if (tsa)
                g.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.IdKPTimeStamping));
            return g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", issuerKey));
        }

        /// <summary>
        /// Packs the certificate and its private key under alias k into an in-memory PKCS#12 with
        /// password pwd, then loads it. Exportable lets callers export it again, as the RemSig test
        /// does to write its PFX.
        /// </summary>
        internal static X509Certificate2 WithKey(Org.BouncyCastle.X509.X509Certificate cert, AsymmetricCipherKeyPair key)
        {
            Pkcs12Store p12 = new Pkcs12StoreBuilder().Build();
            p12.SetKeyEntry("k", new AsymmetricKeyEntry(key.Private), new[] { new X509CertificateEntry(cert) });
            using (MemoryStream ms = new MemoryStream())
            {
                p12.Save(ms, "pwd".ToCharArray(), new SecureRandom());
                return new X509Certificate2(ms.ToArray(), "pwd", X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
            }
        }

        /// <summary>
        /// A time-stamp authority on 127.0.0.1 answering every request with status (0 granted, 2 rejection), signing with
        /// the key and certificate given or with its own self-signed one, put into the Root store. The token carries the
        /// certificate carried when given (one of the same issuer and serial number: BouncyCastle makes tokens only with a
        /// certificate for time-stamping).
        /// </summary>
        internal sealed class LocalTsa : IDisposable
        {
            private readonly HttpListener m_Listener = new HttpListener();
            private readonly Thread m_Thread;
            public readonly string Url;
            /// <summary>
            /// Incremented on the listener thread and read by the tests. It also supplies the token
            /// serial numbers.
            /// </summary>
            public int Requests;

            /// <summary>
            /// When cert is null, the authority makes its own key and certificate and ignores the
            /// key passed in. When cert is given, key must hold that certificate's private key.
            /// carried defaults to cert.
            /// </summary>
            public LocalTsa(int status, AsymmetricCipherKeyPair key = null, Org.BouncyCastle.X509.X509Certificate cert = null, Org.BouncyCastle.X509.X509Certificate carried = null)
            {
                if (cert == null)
                {
                    key = NewKey();
                    cert = NewCert("CN=Local TSA", key, "CN=Local TSA", key.Private, false, true);
                    LocalCa.AddToRoot(new X509Certificate2(cert.GetEncoded())); // the client takes only a TSA that chains to a trusted root
                }
                TimeStampTokenGenerator tokens = new TimeStampTokenGenerator(key.Private, cert, TspAlgorithms.Sha256, "1.2.3.4");
                tokens.SetCertificates(Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection",
                    new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(new[] { carried ?? cert })));
                // Requests whose hash algorithm is in TspAlgorithms.Allowed are accepted.
                TimeStampResponseGenerator responses = new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed);

                int port = StandInProcess.FreePort();
                // HttpListener prefixes must end with a slash.
                Url = "http://127.0.0.1:" + port + "/tsa/";
                m_Listener.Prefixes.Add(Url);
                m_Listener.Start();
                // Serves one request at a time. A granted token's serial is the request count
                // after increment, so the first token has serial 1 and the second serial 2.
                m_Thread = new Thread(() =>
                {
                    try
                    {
                        // The loop ends only through the exception raised once the listener stops.
                        while (true)
                        {
                            HttpListenerContext ctx = m_Listener.GetContext();
                            Interlocked.Increment(ref Requests);
                            MemoryStream body = new MemoryStream();
                            ctx.Request.InputStream.CopyTo(body);
                            TimeStampRequest request = new TimeStampRequest(body.ToArray());
                            // Status 0 grants every request. Any other status gives a failure
                            // response with that status and BadAlg, whatever the request held. For
                            // example, LocalTsa(2) makes the client report "server result : 2".
                            TimeStampResponse response = status == 0
                                ? responses.Generate(request, BigInteger.ValueOf(Requests), DateTime.UtcNow)
                                : responses.GenerateFailResponse((Org.BouncyCastle.Asn1.Cmp.PkiStatus)status, Org.BouncyCastle.Asn1.Cmp.PkiFailureInfo.BadAlg, "refused");
                            byte[] reply = response.GetEncoded();
                            ctx.Response.ContentType = "application/timestamp-reply";
                            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                            // Closing the response sends it and ends the exchange.
                            ctx.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // the listener was stopped
                    }
                });
                // A background thread does not keep the test process alive if Dispose is never
                // reached.
                m_Thread.IsBackground = true;
                m_Thread.Start();
            }

            /// <summary>
            /// Points a GTimeStampInfo at this authority's URL with SHA-256 as the hash.
            /// </summary>
            public GTimeStampInfo Info()
            {
                GTimeStampInfo info = new GTimeStampInfo();
                info.SetupConnectParams(Url);
                info.HashAlg = GHashAlgEnum.SHA256;
                return info;
            }

            /// <summary>
            /// Stopping the listener makes the blocked GetContext throw, and the thread's catch
            /// then ends it.
            /// </summary>
            public void Dispose()
            {
                m_Listener.Stop();
            }
        }

        [Fact]
        public void TimeStamp_FromLocalAuthority_VerifiesOverItsDataOnly()
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes("document to stamp");
            using (LocalTsa tsa = new LocalTsa(0))
            {
                DateTime time;
                byte[] token = new GTStamp().CreateTimeStamp(data, tsa.Info(), out time);

                // One CreateTimeStamp call must cost exactly one HTTP request.
                Assert.Equal(1, tsa.Requests);
                // The time is converted to UTC before it is compared with UtcNow; a drift of up to
                // five minutes is allowed.
                Assert.True(Math.Abs((time.ToUniversalTime() - DateTime.UtcNow).TotalMinutes) < 5);
                // The same token checked against different data must fail on the message imprint
                // rather than on parsing.
                Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Verified, new GTStamp().Verify(token, data).VerifStatus);
                Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Invalid_Imprint,
                    new GTStamp().Verify(token, System.Text.Encoding.UTF8.GetBytes("another document")).VerifStatus);
            }
        }

        [Fact]
        public void TimeStamp_AuthorityRefuses_ThrowsWithServerResult()
        {
            using (LocalTsa tsa = new LocalTsa(2))
            {
                Exception error = Assert.ThrowsAny<Exception>(() => new GTStamp().CreateTimeStamp(new byte[] { 1, 2, 3 }, tsa.Info()));
                Assert.Contains("server result : 2", error.Message);
            }
        }

        [Fact]
        public void TimeStamp_GarbageOrForgedToken_ParseError()
        {
            // A short DER value that is not a time-stamp token must be reported as a parse error.
            Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Parse_CMS_SError,
                new GTStamp().Verify(new byte[] { 0x30, 0x03, 0x02, 0x01, 0x00 }, new byte[] { 1 }).VerifStatus);

            // the authority's signature value ends the token: a changed byte there is a forged token over the same imprint
            byte[] data = { 1, 2, 3 };
            byte[] token;
            using (LocalTsa tsa = new LocalTsa(0))
                token = new GTStamp().CreateTimeStamp(data, tsa.Info());
            // The token stays well formed after this change, yet the status expected is
            // Parse_CMS_SError rather than Invalid_Imprint.
            token[token.Length - 1] ^= 0x01;
            Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Parse_CMS_SError, new GTStamp().Verify(token, data).VerifStatus);
        }

        /// <summary>
        /// A CAdES-BES message as another signer makes it (BouncyCastle: signing time, ESS signing-certificate-v2,
        /// the CA in the certificates), with the authority's time-stamp over the signature as unsigned attribute.
        /// </summary>
        private static byte[] SignedElsewhere(byte[] data, Org.BouncyCastle.X509.X509Certificate signer, AsymmetricKeyParameter key,
            Org.BouncyCastle.X509.X509Certificate ca, LocalTsa tsa, byte[] stampedInstead = null)
        {
            // The signed attributes are the signing time and an ESS signing-certificate-v2. That
            // attribute holds the SHA-256 of the signer's DER encoding and its issuer and serial
            // number.
            Org.BouncyCastle.Asn1.Asn1EncodableVector attrs = new Org.BouncyCastle.Asn1.Asn1EncodableVector();
            attrs.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Cms.CmsAttributes.SigningTime,
                new Org.BouncyCastle.Asn1.DerSet(new Org.BouncyCastle.Asn1.Cms.Time(DateTime.UtcNow))));
            attrs.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASigningCertificateV2,
                new Org.BouncyCastle.Asn1.DerSet(new Org.BouncyCastle.Asn1.Ess.SigningCertificateV2(new[] {
                    new Org.BouncyCastle.Asn1.Ess.EssCertIDv2(DigestUtilities.CalculateDigest("SHA256", signer.GetEncoded()),
                        new IssuerSerial(new GeneralNames(new GeneralName(signer.IssuerDN)), new Org.BouncyCastle.Asn1.DerInteger(signer.SerialNumber))) }))));
            Org.BouncyCastle.Cms.CmsSignedDataGenerator gen = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
            gen.AddSigner(key, signer, Org.BouncyCastle.Cms.CmsSignedGenerator.DigestSha256, new Org.BouncyCastle.Asn1.Cms.AttributeTable(attrs), null);
            gen.AddCertificates(Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection",
                new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(new[] { signer, ca })));
            // true encapsulates the content, so the data is carried inside the message.
            Org.BouncyCastle.Cms.CmsSignedData signed = gen.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(data), true);
            if (tsa == null)
                return signed.GetEncoded();

            Org.BouncyCastle.Cms.SignerInformation si = null;
            // The generator has a single signer, so the last one found is that signer.
            foreach (Org.BouncyCastle.Cms.SignerInformation s in signed.GetSignerInfos().GetSigners()) si = s;
            // The token normally covers this signer's signature value. stampedInstead lets a test
            // attach a token whose imprint belongs to another signature.
            byte[] token = new GTStamp().CreateTimeStamp(stampedInstead ?? si.GetSignature(), tsa.Info());
            Org.BouncyCastle.Asn1.Asn1EncodableVector unsigned = new Org.BouncyCastle.Asn1.Asn1EncodableVector();
            unsigned.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASignatureTimeStampToken,
                new Org.BouncyCastle.Asn1.DerSet(Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(token))));
            // Unsigned attributes are not covered by the signature, so adding the token leaves the
            // signature valid.
            si = Org.BouncyCastle.Cms.SignerInformation.ReplaceUnsignedAttributes(si, new Org.BouncyCastle.Asn1.Cms.AttributeTable(unsigned));
            return Org.BouncyCastle.Cms.CmsSignedData.ReplaceSigners(signed, new Org.BouncyCastle.Cms.SignerInformationStore(new[] { si })).GetEncoded();
        }

        [Fact]
        public void CmsMessage_SignedWithTimeStamp_ReadsSignerChainAndTimeStamp()
        {
            AsymmetricCipherKeyPair caKey = NewKey(), key = NewKey();
            // A self-signed CA, with the signer issued by it below.
            Org.BouncyCastle.X509.X509Certificate ca = NewCert("CN=Test CA", caKey, "CN=Test CA", caKey.Private, true, false);
            Org.BouncyCastle.X509.X509Certificate signer = NewCert("CN=Chain signer test", key, "CN=Test CA", caKey.Private, false, false);
            byte[] p7s;
            // The authority is disposed right after signing; reading the message later makes no
            // request to it.
            using (LocalTsa tsa = new LocalTsa(0))
                p7s = SignedElsewhere(System.Text.Encoding.UTF8.GetBytes("signed content"), signer, key.Private, ca, tsa);

            using (GCMSMessage read = new GCMSMessage())
            {
                read.LoadCmsMessage(new MemoryStream(p7s));
                Assert.Equal(1, read.SignatureCount);
                Assert.True(read.GetSignature(0).IsValid);
                Assert.Equal(new X509Certificate2(signer.GetEncoded()).Thumbprint, read.GetSigningCert(0).Thumbprint, StringComparer.OrdinalIgnoreCase);
                // The chain returned holds only the CA, not the signing certificate itself.
                Assert.Equal("Test CA", Assert.Single(read.GetSigningCertChain(0)).SubjectSimpleName);
                Assert.Single(read.GetTimeStamps(0));
                Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Verified, Assert.Single(read.GetSignature(0).TimeStamps).VerifStatus);
            }
        }

        [Fact]
        public void CmsMessage_TimeStampOfAnotherSignature_InvalidImprint()
        {
            AsymmetricCipherKeyPair key = NewKey();
            Org.BouncyCastle.X509.X509Certificate cert = NewCert("CN=Moved stamp test", key, "CN=Moved stamp test", key.Private, false, false);
            byte[] p7s;
            using (LocalTsa tsa = new LocalTsa(0))
            {
                // A signature over byte 9 without a stamp, made only to obtain its signature
                // value.
                Org.BouncyCastle.Cms.CmsSignedData other = new Org.BouncyCastle.Cms.CmsSignedData(SignedElsewhere(new byte[] { 9 }, cert, key.Private, cert, null));
                byte[] otherSignature = null;
                foreach (Org.BouncyCastle.Cms.SignerInformation s in other.GetSignerInfos().GetSigners()) otherSignature = s.GetSignature();
                // The message signs byte 1 but carries a token over the other signature, so its
                // imprint cannot match.
                p7s = SignedElsewhere(new byte[] { 1 }, cert, key.Private, cert, tsa, otherSignature);
            }

            using (GCMSMessage read = new GCMSMessage())
            {
                read.LoadCmsMessage(new MemoryStream(p7s));
                Assert.Equal(GTimeStampInfo.VerifyTSStatusEnum.Invalid_Imprint, Assert.Single(read.GetSignature(0).TimeStamps).VerifStatus);
            }
        }

        [Fact]
        public void CmsMessage_ContentChanged_SignatureInvalid()
        {
            AsymmetricCipherKeyPair key = NewKey();
            Org.BouncyCastle.X509.X509Certificate cert = NewCert("CN=Tamper test", key, "CN=Tamper test", key.Private, false, false);
            byte[] p7s = SignedElsewhere(new byte[] { 1, 2, 3, 4 }, cert, key.Private, cert, null);

            // With encapsulated content, the four data bytes appear as a DER OCTET STRING: tag
            // 0x04 and length 0x04, then 1, 2, 3, 4. Adding 2 skips that header, so at points to
            // the first content byte.
            int at = IndexOf(p7s, new byte[] { 0x04, 0x04, 1, 2, 3, 4 }) + 2;
            p7s[at] ^= 0xFF;
            using (GCMSMessage read = new GCMSMessage())
            {
                read.LoadCmsMessage(new MemoryStream(p7s));
                Assert.False(read.GetSignature(0).IsValid);
            }
        }

        [Fact]
        public void CertStore_ChainOfCertificate_FromTheStores()
        {
            AsymmetricCipherKeyPair caKey = NewKey(), key = NewKey();
            Org.BouncyCastle.X509.X509Certificate ca = NewCert("CN=Store CA test", caKey, "CN=Store CA test", caKey.Private, true, false);
            X509Certificate2 caCert = new X509Certificate2(ca.GetEncoded());
            X509Certificate2 leaf = new X509Certificate2(NewCert("CN=Store leaf test", key, "CN=Store CA test", caKey.Private, false, false).GetEncoded());
            // Both stores are CurrentUser stores under the temporary XDG_CONFIG_HOME.
            AddToStore(StoreName.Root, caCert);
            AddToStore(StoreName.My, leaf);

            List<GCertificate> chain = new GCertStore().GetCertChain(new GCertificate(leaf), true);
            // The chain runs from the leaf to the CA; thumbprints are compared upper-cased.
            Assert.Equal(new[] { leaf.Thumbprint, caCert.Thumbprint }, chain.ConvertAll(c => c.Thumbprint.ToUpperInvariant()).ToArray());
            Assert.Equal(caCert.Thumbprint, new GCertStore().GetIssuerCertInfo(new GCertificate(leaf)).Thumbprint, StringComparer.OrdinalIgnoreCase);
            // A lower-case thumbprint must still find the certificate.
            Assert.Equal(leaf.Thumbprint, new GCertStore().GetCertByTPrintFromAllStores(leaf.Thumbprint.ToLowerInvariant()).Thumbprint, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>A cached store before its cache is loaded: it answers each certificate's issuer from the pair given.</summary>
        private sealed class PairStore : GCustomCachedCertificateStore
        {
            private readonly X509Certificate2 m_A, m_B;
            /// <summary>
            /// Counts issuer lookups. Past 10, the lookup throws so that a looping chain walk fails
            /// instead of hanging.
            /// </summary>
            public int Calls;
            public PairStore(X509Certificate2 a, X509Certificate2 b) { m_A = a; m_B = b; }
            public override void RefreshCache() { }
            public override GCertificateInfoDTO GetIssuerFromNonCached(IGCertificate cert)
            {
                if (++Calls > 10) throw new InvalidOperationException("the chain walk does not end");
                // a's issuer is b, and any other certificate's issuer is a, so the pair issue each
                // other endlessly.
                return new GCertificateInfoDTO((cert.Thumbprint.Equals(m_A.Thumbprint, StringComparison.OrdinalIgnoreCase) ? m_B : m_A).RawData);
            }
            public override GCertificateInfoDTO GetCertificateInfoFromNonCached(string thumbprint) { return null; }
            public override GCertificateInfoDTO GetCertificateInfoFromNonCached(string subject, string serialNumber, string subjectKeyId) { return null; }
        }

        [Fact]
        public void CachedStore_ChainOfTwoCertificatesIssuingEachOther_EndsAtTheRepeatedIssuer()
        {
            AsymmetricCipherKeyPair keyA = NewKey(), keyB = NewKey();
            // Both are CA certificates: A is issued by B's key and B by A's key. Only a goes into
            // a store.
            X509Certificate2 a = new X509Certificate2(NewCert("CN=Cross A test", keyA, "CN=Cross B test", keyB.Private, true, false).GetEncoded());
            X509Certificate2 b = new X509Certificate2(NewCert("CN=Cross B test", keyB, "CN=Cross A test", keyA.Private, true, false).GetEncoded());
            AddToStore(StoreName.My, a);

            PairStore store = new PairStore(a, b);
            // Lookup 1 gives b and lookup 2 gives a again; the walk is expected to stop at that
            // repeat, so Calls ends at 2.
            GCertificateChain chain = store.GetCertificateChain(a.Thumbprint, true);
            Assert.Equal(a.Thumbprint, chain.SigningCert.Thumbprint, StringComparer.OrdinalIgnoreCase);
            Assert.Equal(2, store.Calls);
        }

        /// <summary>
        /// Returns the first offset at which the pattern starts, and throws when it does not occur.
        /// </summary>
        private static int IndexOf(byte[] data, byte[] pattern)
        {
            // The bound i + pattern.Length <= data.Length keeps every comparison inside the array.
            for (int i = 0; i + pattern.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            throw new InvalidOperationException("pattern not found");
        }

        private static void AddToStore(StoreName name, X509Certificate2 cert)
        {
            // ReadWrite is needed for Add; the store is closed again right after.
            X509Store store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
        }
    }
}
