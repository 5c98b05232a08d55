/*
 * Exercises XML encryption and SOAP signatures on one small SOAP envelope whose body text contains
 * non-ASCII letters. The encryption tests check that the plaintext leaves the serialized document,
 * that an encrypted key appears in the header, that another certificate cannot decrypt, and that
 * decryption restores the text. The signature tests check that a signature verifies and then fails
 * after a change to the body or the timestamp. The WS-Security test also passes the HMAC key
 * produced by encryption into the signing step.
 */
using System.Xml;
using Telvovio.General;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // XML encryption of a SOAP body (GSoapCryptSupport on GXmlCryptSupport) and SOAP signatures (GSoapSignatureSupport),
    // with certificates whose keys come from their PFX files (CadesAsicTests.Signer).
    public class XmlSecurityTests
    {
        /// <summary>
        /// The accented body text doubles as a UTF-8 round-trip check and as the marker searched
        /// for in the encrypted output.
        /// </summary>
        private const string Soap = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Header/>" +
            "<soap:Body><Pozadavek xmlns=\"urn:test\"><Text>Žluťoučký kůň</Text></Pozadavek></soap:Body></soap:Envelope>";

        /// <summary>
        /// A fresh document per call, because encryption and signing change the document in place.
        /// </summary>
        private static XmlDocument Message()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Soap);
            return doc;
        }

        [Fact]
        public void EncryptSoapBody_DecryptsWithTheKey_AnotherKeyRefused()
        {
            GCertificate recipient = CadesAsicTests.Signer("XmlEnc recipient", true);
            XmlDocument doc = Message();
            GSoapCryptSupport.EncryptSoapBasedDocument(doc, recipient);
            Assert.DoesNotContain("Žluťoučký", doc.OuterXml);
            // Encryption leaves an EncryptedKey in the SOAP header, which decryption later
            // removes.
            Assert.NotNull(GSoapCommon.GetEncryptedKey(GSoapCommon.GetSoapHeader(doc)));

            // Works on a clone so the failed attempt cannot disturb the document decrypted below.
            XmlDocument other = (XmlDocument)doc.Clone();
            Assert.Throws<GException>(() => GSoapCryptSupport.DecryptSoapBasedDocument(other, CadesAsicTests.Signer("XmlEnc other", true)));

            GSoapCryptSupport.DecryptSoapBasedDocument(doc, recipient);
            Assert.Equal("Žluťoučký kůň", GSoapCommon.GetSoapBody(doc).InnerText);
            Assert.Null(GSoapCommon.GetEncryptedKey(GSoapCommon.GetSoapHeader(doc)));
        }

        [Fact]
        public void EncryptNodeIntoTheDocument_TheDestinationHoldsTheEncryptedNode_WhichDecrypts()
        {
            GCertificate recipient = CadesAsicTests.Signer("XmlEnc in place", true);
            XmlDocument doc = Message();
            // Prefixes are bound because XPath cannot match the default namespace "urn:test"
            // without one.
            GNSDef[] ns = { new GNSDef("t", "urn:test"), new GNSDef("e", "http://www.w3.org/2001/04/xmlenc#") };
            // The document is passed by reference; the node chosen by the XPath is encrypted and
            // the result is placed at the SOAP body reference.
            new GXmlCryptSupport(null).EncryptNodeKeyTrans(ref doc, recipient, new GXmlRef("//t:Pozadavek", ns), GSoapCommon.SoapBodyReference, null);
            Assert.DoesNotContain("Žluťoučký", doc.OuterXml);
            Assert.Equal("EncryptedData", GSoapCommon.GetSoapBody(doc).FirstChild.LocalName);

            // Takes XPaths to the data's and the key's CipherValue and returns the decrypted XML
            // as a string.
            string pozadavek = new GXmlCryptSupport(null).DecriptNode(doc, recipient,
                new GXmlRef("//e:EncryptedData/e:CipherData/e:CipherValue", ns), new GXmlRef("//e:EncryptedKey/e:CipherData/e:CipherValue", ns));
            Assert.Contains("<Text>Žluťoučký kůň</Text>", pozadavek);
        }

        [Fact]
        public void SignSoapMessage_Verifies_ChangedBodyFails()
        {
            GCertificate signer = CadesAsicTests.Signer("SOAP signer", true);
            XmlDocument doc = Message();
            GSoapSignatureSupport.AddSignature(doc, signer);
            Assert.True(GSoapSignatureSupport.VerifySignature(doc, signer));

            // FirstChild.FirstChild is the Text element inside Pozadavek, so only the signed body
            // content changes.
            GSoapCommon.GetSoapBody(doc).FirstChild.FirstChild.InnerText = "Jiný text";
            Assert.False(GSoapSignatureSupport.VerifySignature(doc, signer));

            // A message that is no SOAP envelope is not signed.
            XmlDocument plain = new XmlDocument();
            plain.LoadXml("<a/>");
            Assert.Throws<GException>(() => GSoapSignatureSupport.AddSignature(plain, signer));
        }

        [Fact]
        public void WsSecurity_EncryptedBodyWithMacAndSignature_Verifies_ChangedTimestampFails()
        {
            GCertificate signer = CadesAsicTests.Signer("WSS signer", true);
            // The MAC check asks for a certificate that reports its key (as one read from a store with its key does).
            GCertificate recipient = CadesAsicTests.Signer("WSS recipient", true);
            recipient.HasPrivateKey = true;
            XmlDocument doc = Message();
            // Encryption hands out the HMAC key that the signing step needs, so these two calls
            // must run in this order.
            GSoapCryptSupport.EncryptWsSecurityDocument(doc, recipient, out byte[] hmacKey);
            GSoapSignatureSupport.AddWsSecuritySignature(doc, signer, hmacKey);
            Assert.True(GSoapSignatureSupport.VerifyWsSecuritySignature(doc, signer, recipient));

            XmlDocument changed = (XmlDocument)doc.Clone();
            // The Created element is looked up in the WS-Security utility namespace and set to an
            // older value, which must break verification.
            changed.GetElementsByTagName("Created", GSoapCommon.WssUtilityNamespace)[0].InnerText = "2000-01-01T00:00:00.000Z";
            Assert.False(GSoapSignatureSupport.VerifyWsSecuritySignature(changed, signer, recipient));

            // The original, unchanged document still decrypts after verification, returning the
            // body text.
            GSoapCryptSupport.DecryptWsSecurityDocument(doc, recipient);
            Assert.Equal("Žluťoučký kůň", GSoapCommon.GetSoapBody(doc).InnerText);
        }
    }
}
