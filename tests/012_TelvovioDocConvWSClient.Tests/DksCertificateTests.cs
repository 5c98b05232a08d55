using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using System.Xml.Serialization;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Xunit;
using GSgnWebserviceType = Telvovio.Support.Sign.GSgnWebserviceType;

namespace Telvovio.DocConv.WSClient.Tests
{
    // The certificates a DKS signing service offers, as 069's GRemoteSign asks for them when a signature is to be made
    // on the DKS (a DKS token of the certificate's user, GDocConvClient.GetAvailableCertificates through the proxy).
    // The page's own web method is in no part: the test page decodes the token with 011's GDksAuthToken and answers
    // the personal store's certificates as 041's cached .NET storage reads them (Mono's stores under Root).
    public partial class DocConvClientTests
    {
        static XElement AvailableCertificates(XElement call)
        {
            GDksAuthToken.DecodeToken(call.Element(XName.Get("authToken", Ns)).Value);
            GCertificateInfoDTO[] certs = GCachedDotNetCertificateStorage.GetAllCertificates(null, GCertStoreIdEnum.MY);
            var result = new StringWriter();
            new XmlSerializer(typeof(GCertificateInfoDTO[]), new XmlRootAttribute("GetAvailableCertificatesResult") { Namespace = Ns }).Serialize(result, certs);
            return XElement.Parse(result.ToString());
        }

        static X509Certificate2 PersonalCertificate(string subject)
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair key = gen.GenerateKeyPair();
            var cg = new X509V3CertificateGenerator();
            cg.SetSerialNumber(BigInteger.ProbablePrime(64, new Random()));
            cg.SetIssuerDN(new X509Name(subject));
            cg.SetSubjectDN(new X509Name(subject));
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddYears(1));
            cg.SetPublicKey(key.Public);
            var cert = new X509Certificate2(cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private)).GetEncoded());
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);
            }
            return cert;
        }

        [Fact]
        public void CertificatesOfTheDksAreListed_AThumbprintItDoesNotOfferRefused()
        {
            X509Certificate2 cert = PersonalCertificate("CN=DKS signer test");
            GSignCreateConfig config = new GSignCreateConfig(DateTime.Now, false, cert.Thumbprint)
            {
                SgnWebServiceType = GSgnWebserviceType.DKS, SgnWebServiceUrl = url, SgnWebServiceCertificateUser = "novak", SgnWebServiceCertificateUserGroup = "DEMO"
            };

            GRemoteSignInfo info = new GRemoteSign().GetRemoteSignInfo(config, out string denial);
            Assert.NotNull(info);
            Assert.Equal(cert.Thumbprint, info.CertThumb);
            Assert.Equal(GSgnWebserviceType.DKS, info.WebServiceType);
            Assert.Contains("DKS signer test", info.Subject);

            config.CertificateThumbprint = new string('A', 40);
            Assert.Null(new GRemoteSign().GetRemoteSignInfo(config, out denial));
            Assert.Contains(new string('A', 40), denial);
        }
    }
}
