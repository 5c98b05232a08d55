using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // Verification of a signer's certificate as 050's GSignatureVerifier asks 041 (GCertificateValidator.VerifyByPKI with the
    // config of GVerifyCertConfig.UseCustomValidateINet, the issuers given): the chain to a CA in the Root store, then the
    // revocation check by the CRL of the certificate's distribution point (GCRLSupport, GCRL) or by its OCSP responder
    // (GOCSPSupport, GOCSP). CA, CRL and OCSP responder are made here with BouncyCastle and served on 127.0.0.1.
    public class CertificateValidationTests
    {
        private static readonly DateTime SignedAt = DateTime.UtcNow.AddMinutes(-150);

        // Mono's stores under SigningGroupTests' temporary XDG_CONFIG_HOME before LocalCa puts its CA into the Root store
        static CertificateValidationTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SigningGroupTests).TypeHandle); }

        /// <summary>
        /// The leaf verified to its signing time as GSignatureVerifier does it: CRL or OCSP downloaded directly, the CA given
        /// as issuer, the CRL's dates checked by GCrlDateValidator for a signing certificate (SetCertVerifConfigCustomMethod).
        /// </summary>
        private static GVerifyCertResult Verify(LocalCa ca, GVerifyCertConfig.RevocationCheckTypeEnum revocation)
        {
            GComponentCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current); // as the application server registers it
            GVerifyCertConfig config = GVerifyCertConfig.UseCustomValidateINet(null, false, null, GCertStoreStorageAccessType.CurrentUser, GCertStoreIdEnum.ROOT);
            config.RevocationType = revocation;
            config.VerifCRLTimeMethod = GVerifyCertConfig.VerifCRLTimeMethodEnum.Custom;
            config.CRLDateValidator = new GCrlDateValidator(true, false, DateTime.Now);
            using (GCertificateValidator validator = new GCertificateValidator(new GCertStore(), null))
                return validator.VerifyByPKI(new GCertificateInfoDTO(new GCertificate(new X509Certificate2(ca.Leaf.GetEncoded()))),
                    new[] { new GCertificateInfoDTO(new GCertificate(new X509Certificate2(ca.Ca.GetEncoded()))) }, SignedAt, config);
        }

        [Fact]
        public void Crl_LeafListedByItsCa_Revoked_NotListed_Valid()
        {
            using (LocalCa ca = new LocalCa("crl"))
            {
                ca.Crl = ca.MakeCrl(DateTime.UtcNow.AddHours(-1), null, ca.Leaf.SerialNumber);
                GVerifyCertResult revoked = Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL);
                Assert.Equal(GCertificateValidity.Invalid, revoked.Validity);
                Assert.Equal(GCertificateInvalidityReason.Revoked, revoked.InvalidityReason);
                Assert.NotNull(revoked.RevokedFrom);

                ca.Crl = ca.MakeCrl(DateTime.UtcNow.AddHours(-1), null, BigInteger.ValueOf(12345));
                GVerifyCertResult valid = Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL);
                Assert.Equal(GCertificateValidity.Valid, valid.Validity);
                Assert.Equal(GVerifyCertResult.VerifTypeEnum.CRL, valid.VerifType);
                Assert.Equal(7, valid.Number);
            }
        }

        /// <summary>The application server's request factory, keeping the last request it made.</summary>
        private sealed class RecordingHttpClientFactory : IGHttpClientFactory
        {
            public WebRequest Last;
            public WebRequest CreateWebRequest(string url, IGHttpProxyFactory proxyFactory = null) { return Last = GHttpClientFactory.Current.CreateWebRequest(url, proxyFactory); }
            public System.Net.Http.HttpClient CreateHttpClient(string url) { return GHttpClientFactory.Current.CreateHttpClient(url); }
            public System.Net.Http.HttpClient CreateHttpClient(string url, System.Security.Authentication.SslProtocols sslProtocols, ICredentials credentials) { return GHttpClientFactory.Current.CreateHttpClient(url, sslProtocols, credentials); }
        }

        // The CRL comes from the address the certificate names, so the service account's credentials are not offered to it.
        [Fact]
        public void Crl_DownloadedFromTheCertificatesAddress_WithoutCredentials()
        {
            using (LocalCa ca = new LocalCa("crlcred"))
            {
                ca.Crl = ca.MakeCrl(DateTime.UtcNow.AddHours(-1), null);
                RecordingHttpClientFactory factory = new RecordingHttpClientFactory();
                GComponentCatalog.ReplaceRegistration<IGHttpClientFactory>(factory);
                try
                {
                    Assert.Equal(ca.Crl, new GCRLSupport().DownloadFile(ca.Url + "ca.crl", null));
                    Assert.Null(factory.Last.Credentials);
                }
                finally
                {
                    GComponentCatalog.ReplaceRegistration<IGHttpClientFactory>(GHttpClientFactory.Current);
                }
            }
        }

        [Fact]
        public void Crl_SignedByAnotherKey_IssuedBeforeSigning_OrNotServed_Refused()
        {
            using (LocalCa ca = new LocalCa("crlbad"))
            {
                ca.Crl = ca.MakeCrl(DateTime.UtcNow.AddHours(-1), SigningGroupTests.NewKey().Private);
                GVerifyCertResult forged = Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL);
                Assert.Equal(GCertificateValidity.Invalid, forged.Validity);
                Assert.Equal(GCertificateInvalidityReason.CRLNotVerified, forged.InvalidityReason);

                ca.Crl = ca.MakeCrl(SignedAt.AddMinutes(-10), null);
                Assert.Equal(GCertificateValidity.CrlDidntPassDateCheck, Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL).Validity);

                ca.Crl = null;
                GVerifyCertResult missing = Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL);
                Assert.Equal(GCertificateValidity.Invalid, missing.Validity);
                Assert.Equal(GCertificateInvalidityReason.CRLNotVerified, missing.InvalidityReason);
            }
        }

        [Fact]
        public void Ocsp_ResponderAnswersRevoked_RevokedByOcsp_ForgedAnswer_NotValid_Good_Valid()
        {
            using (LocalCa ca = new LocalCa("ocsp"))
            {
                ca.OcspStatus = new RevokedStatus(DateTime.UtcNow.AddHours(-3), CrlReason.KeyCompromise);
                GVerifyCertResult revoked = Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseOCSP);
                Assert.Equal(GCertificateValidity.RevokedByOcsp, revoked.Validity);

                ca.OcspStatus = CertificateStatus.Good;
                ca.OcspKey = SigningGroupTests.NewKey().Private;
                Assert.Equal(GCertificateValidity.OcspResponseNotValid, Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseOCSP).Validity);

                ca.OcspKey = null;
                GVerifyCertResult valid = Verify(ca, GVerifyCertConfig.RevocationCheckTypeEnum.UseOCSP);
                Assert.Equal(GCertificateValidity.Valid, valid.Validity);
                Assert.Equal(GVerifyCertResult.VerifTypeEnum.OCSP, valid.VerifType);
            }
        }

        // The older method 057's GWflSecurity sets for a database before version 380 (SetSbbInternet): the validator asks for
        // the CRL of each distribution point through GLoacalCachCRLRetriever and the CRL provider of the config.
        [Fact]
        public void SecureBlackBoxMethod_CrlThroughTheRetriever_Revoked_NotListed_Valid()
        {
            using (LocalCa ca = new LocalCa("sbb"))
            {
                GComponentCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
                GCertificateInfoDTO leaf = new GCertificateInfoDTO(new GCertificate(new X509Certificate2(ca.Leaf.GetEncoded())));
                GVerifyCertConfig config = new GVerifyCertConfig();
                config.SetSbbInternet(null, false);

                ca.Crl = ca.MakeCrl(DateTime.UtcNow.AddHours(-1), null, ca.Leaf.SerialNumber);
                GVerifyCertResult revoked = new GCertificateValidator(new GCertStore(), null).VerifyByPKI(leaf, DateTime.Now, config);
                Assert.Equal(GCertificateValidity.Invalid, revoked.Validity);
                Assert.Equal(GCertificateInvalidityReason.Revoked, revoked.InvalidityReason);

                ca.Crl = ca.MakeCrl(DateTime.UtcNow.AddHours(-1), null);
                new GCRLSupport().DeleteCrlInCache("", ca.Url + "ca.crl"); // the provider keeps the CRL it got in its cache
                GVerifyCertResult valid = new GCertificateValidator(new GCertStore(), null).VerifyByPKI(leaf, DateTime.Now, config);
                Assert.Equal(GCertificateValidity.Valid, valid.Validity);
                Assert.Equal(7, valid.Number);
                new GCRLSupport().DeleteCrlInCache("", ca.Url + "ca.crl");
            }
        }

        // The revocation data a signature carries, as GSignatureVerifier reads it before going online (VerifyCertificateByCrl,
        // then VerifyCertificateByOcsp): a CRL or an OCSP answer listing the leaf as revoked before the signing time refuses it.
        [Fact]
        public void Embedded_CrlOrOcspOfTheSignature_LeafRevokedBeforeSigning_Refused()
        {
            using (LocalCa ca = new LocalCa("embedded"))
            {
                GCertificateInfoDTO leaf = new GCertificateInfoDTO(new GCertificate(new X509Certificate2(ca.Leaf.GetEncoded())));
                GVerifyCertConfig config = GVerifyCertConfig.UseCustomValidateINet(null, false, null, GCertStoreStorageAccessType.CurrentUser, GCertStoreIdEnum.ROOT);
                GSecServiceLog log = new GSecServiceLog("");

                GVerifyCertResult byCrl = new GVerifyCertResult();
                Assert.True(GCertificateValidator.VerifyCertificateByCrl(leaf, new[] { new GCRL(ca.MakeCrl(DateTime.UtcNow.AddHours(-1), null, ca.Leaf.SerialNumber)) },
                    SignedAt, false, ref byCrl, config, new GCertStore(), log));
                Assert.Equal(GCertificateInvalidityReason.Revoked, byCrl.InvalidityReason);
                Assert.Equal(GCertificateValidity.Invalid, byCrl.Validity);

                ca.OcspStatus = new RevokedStatus(DateTime.UtcNow.AddHours(-3), CrlReason.KeyCompromise);
                GOCSP answer = new GOCSP(ca.Ocsp(new CertificateID(CertificateID.HashSha1, ca.Ca, ca.Leaf.SerialNumber)));
                GVerifyCertResult byOcsp = new GVerifyCertResult();
                Assert.True(GCertificateValidator.VerifyCertificateByOcsp(leaf, new[] { answer }, SignedAt, false, ref byOcsp, log));
                Assert.Equal(GCertificateInvalidityReason.Revoked, byOcsp.InvalidityReason);
            }
        }
    }
}
