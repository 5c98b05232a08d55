/*
 * Signs a SOAP envelope with one certificate and expects verification against a different
 * certificate to throw GException.
 */
using System.Xml;
using Telvovio.General;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // GSoapSignatureSupport.VerifySignature checks the signature with the certificate the caller expects.
    public class GSoapSignatureSupportTests
    {
        [Fact]
        public void VerifySignature_MessageSignedByAnotherCertificate_Refused()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Header/>" +
                "<soap:Body><Pozadavek xmlns=\"urn:test\"><Text>Žádost</Text></Pozadavek></soap:Body></soap:Envelope>");
            GSoapSignatureSupport.AddSignature(doc, CadesAsicTests.Signer("SOAP other signer", true));

            // The two self-signed certificates are made separately, so both the subject and the
            // key differ from the signer's.
            Assert.Throws<GException>(() => GSoapSignatureSupport.VerifySignature(doc, CadesAsicTests.Signer("SOAP expected signer", false)));
        }
    }
}
