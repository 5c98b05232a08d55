using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using System.Xml.Serialization;
using Telvovio.Calletix.Tests;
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

        [Fact]
        public void CertificatesOfTheDksAreListed_AThumbprintItDoesNotOfferRefused()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=DKS signer dks19");
            GSignCreateConfig config = new GSignCreateConfig(DateTime.Now, false, cert.Thumbprint)
            {
                SgnWebServiceType = GSgnWebserviceType.DKS, SgnWebServiceUrl = url, SgnWebServiceCertificateUser = "novak", SgnWebServiceCertificateUserGroup = "DEMO"
            };

            GRemoteSignInfo info = new GRemoteSign().GetRemoteSignInfo(config, out string denial);
            Assert.NotNull(info);
            Assert.Equal(cert.Thumbprint, info.CertThumb);
            Assert.Equal(GSgnWebserviceType.DKS, info.WebServiceType);
            Assert.Contains("DKS signer dks19", info.Subject);

            config.CertificateThumbprint = new string('A', 40);
            Assert.Null(new GRemoteSign().GetRemoteSignInfo(config, out denial));
            Assert.Contains(new string('A', 40), denial);
        }
    }
}
