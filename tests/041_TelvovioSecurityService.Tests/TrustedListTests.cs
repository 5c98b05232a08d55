/*
 * Builds an EU list of trusted lists that points to one national list, serves both from an
 * HttpListener on loopback, and checks that RenveNexTslLoader accepts the national list only when
 * its XML signature matches the operator certificate in the EU pointer. Certificate makes
 * self-signed RSA certificates with BouncyCastle. EuList puts the operator certificate and the
 * national list's location into the pointer. CountryList signs its document with an enveloped XML
 * signature. The serving thread looks up the shared dictionary on every request, so the test can
 * swap the national list between two downloads. The private DownloadNationalTsl is called through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Telvovio.General;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // The EU list of trusted lists and a country's list (ETSI TS 119 612) read by RenveNexTslLoader, both served on 127.0.0.1.
    public class TrustedListTests
    {
        /// <summary>
        /// Namespace of trust-service status lists, used as the default namespace of both generated
        /// documents.
        /// </summary>
        private const string Tsl = "http://uri.etsi.org/02231/v2#";

        /// <summary>
        /// Creates a self-signed certificate for the given .NET RSA key. Issuer equals subject, the
        /// signature is SHA-256 with RSA, and only the encoded certificate is returned without a
        /// private key; CountryList signs with the RSA key separately.
        /// </summary>
        private static X509Certificate2 Certificate(string subject, RSA key)
        {
            AsymmetricCipherKeyPair pair = DotNetUtilities.GetRsaKeyPair(key.ExportParameters(true));
            var generator = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            // ProbablePrime(64, …) yields a positive 64-bit value, so the serial number is never
            // negative or zero.
            generator.SetSerialNumber(BigInteger.ProbablePrime(64, new Random()));
            generator.SetIssuerDN(new X509Name(subject));
            generator.SetSubjectDN(new X509Name(subject));
            // Backdated one day so the certificate is already valid when the loader checks it.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(pair.Public);
            return new X509Certificate2(generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private)).GetEncoded());
        }

        /// <summary>The EU list pointing to the country's list at the address given, signed by the operator given.</summary>
        private static byte[] EuList(string countryUrl, X509Certificate2 countryOperator)
        {
            // The EU list is plain concatenated XML without a Signature element. Its single
            // OtherTSLPointer carries the operator certificate in base64, the national list's
            // location, the territory and the MIME type the loader reads.
            return Encoding.UTF8.GetBytes("<TrustServiceStatusList xmlns='" + Tsl + "' xmlns:tslx='http://uri.etsi.org/02231/v2/additionaltypes#'><SchemeInformation>"
                + "<TSLVersionIdentifier>5</TSLVersionIdentifier><TSLSequenceNumber>300</TSLSequenceNumber><PointersToOtherTSL><OtherTSLPointer>"
                + "<ServiceDigitalIdentities><ServiceDigitalIdentity><DigitalId><X509Certificate>" + Convert.ToBase64String(countryOperator.RawData)
                + "</X509Certificate></DigitalId></ServiceDigitalIdentity></ServiceDigitalIdentities><TSLLocation>" + countryUrl + "</TSLLocation>"
                + "<AdditionalInformation><OtherInformation><SchemeTerritory>CZ</SchemeTerritory></OtherInformation>"
                + "<OtherInformation><tslx:MimeType>application/vnd.etsi.tsl+xml</tslx:MimeType></OtherInformation></AdditionalInformation>"
                + "</OtherTSLPointer></PointersToOtherTSL></SchemeInformation></TrustServiceStatusList>");
        }

        /// <summary>The country's list with one service, signed by the key and certificate given.</summary>
        private static byte[] CountryList(RSA key, X509Certificate2 signer)
        {
            // PreserveWhitespace keeps the newline text nodes, so the serialized OuterXml
            // canonicalizes to the same form the signature was computed over.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml("<TrustServiceStatusList xmlns='" + Tsl + "'>\n <SchemeInformation><TSLVersionIdentifier>5</TSLVersionIdentifier>"
                + "<TSLSequenceNumber>42</TSLSequenceNumber><SchemeTerritory>CZ</SchemeTerritory><ListIssueDateTime>2026-01-01T00:00:00Z</ListIssueDateTime>"
                + "<NextUpdate><dateTime>2026-07-01T00:00:00Z</dateTime></NextUpdate></SchemeInformation>\n <TrustServiceProviderList><TrustServiceProvider>"
                + "<TSPInformation><TSPName><Name xml:lang='en'>Test Trust</Name></TSPName></TSPInformation><TSPServices><TSPService><ServiceInformation>"
                + "<ServiceTypeIdentifier>http://uri.etsi.org/TrstSvc/Svctype/CA/QC</ServiceTypeIdentifier><ServiceName><Name xml:lang='en'>Test QTSP</Name></ServiceName>"
                + "<ServiceDigitalIdentity><DigitalId><X509Certificate>" + Convert.ToBase64String(signer.RawData) + "</X509Certificate></DigitalId></ServiceDigitalIdentity>"
                + "<ServiceStatus>http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/granted</ServiceStatus><StatusStartingTime>2025-01-01T00:00:00Z</StatusStartingTime>"
                + "</ServiceInformation></TSPService></TSPServices></TrustServiceProvider></TrustServiceProviderList>\n</TrustServiceStatusList>");
            var signed = new SignedXml(doc) { SigningKey = key };
            // An empty URI references the whole document; the enveloped transform excludes the
            // Signature element from the digest, so appending it afterwards does not break
            // verification.
            var reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.KeyInfo = new KeyInfo();
            // KeyInfo carries the signer's certificate, which the loader can compare with the
            // certificate from the EU pointer.
            signed.KeyInfo.AddClause(new KeyInfoX509Data(signer));
            signed.ComputeSignature();
            // ImportNode is needed because GetXml returns an element owned by another document; it
            // becomes the last child of the root.
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            return Encoding.UTF8.GetBytes(doc.OuterXml);
        }

        [Fact]
        public void NationalList_TakenOnlyWhenSignedByTheCertificateTheEuListGives()
        {
            // Registers the HTTP client factory in the component catalog so the loader has
            // something to download with.
            GComponentCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
            RSA operatorKey = new RSACryptoServiceProvider(2048), otherKey = new RSACryptoServiceProvider(2048);
            X509Certificate2 countryOperator = Certificate("CN=Scheme Operator CZ", operatorKey), other = Certificate("CN=Someone Else", otherKey);
            // HttpListener prefixes must end with a slash; the same base URL builds both list
            // locations.
            string url = "http://127.0.0.1:" + StandInProcess.FreePort() + "/tsl/";
            var lists = new Dictionary<string, byte[]>();
            // Only the EU list is served at first; the national list's entry is set just before
            // each download.
            lists["/tsl/eu.xml"] = EuList(url + "cz.xml", countryOperator);
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // Loops until the listener is disposed at the end of the using block, when
                // GetContext throws and the catch ends the thread.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = listener.GetContext();
                            // Serves the body for the request path, for example "/tsl/eu.xml",
                            // from the shared dictionary.
                            byte[] body = lists[context.Request.Url.AbsolutePath];
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();

                RenveNexTslLoader loader = new RenveNexTslLoader();
                GMainEuTsl eu = loader.GetEuTsl(url + "eu.xml", null);
                // one country's list as GetNationalTsls downloads it for each pointer (its thread count comes from WMI, which Mono lacks)
                MethodInfo download = typeof(RenveNexTslLoader).GetMethod("DownloadNationalTsl", BindingFlags.NonPublic | BindingFlags.Instance);

                lists["/tsl/cz.xml"] = CountryList(operatorKey, countryOperator);
                // The EU list has one pointer, so index 0 is the national list; a signature by the
                // pointer's certificate yields a parsed GTsl.
                GTsl signedByOperator = (GTsl)download.Invoke(loader, new object[] { eu.Pointers[0] });
                Assert.Equal("Test Trust", signedByOperator.Providers[0].NameEn);

                lists["/tsl/cz.xml"] = CountryList(otherKey, other);
                // Signed by a different key and certificate than the pointer names, the download
                // returns null instead of a list.
                Assert.Null(download.Invoke(loader, new object[] { eu.Pointers[0] }));
            }
        }
    }
}
