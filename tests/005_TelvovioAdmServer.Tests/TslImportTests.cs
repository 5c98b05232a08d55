/*
 * Imports a country TSL end to end. Each test builds and signs an XML list and serves it from an
 * HttpListener on a background thread. It registers OneCountryTslLoader so that the loader fetches
 * that list with s_Operator as the expected signer, runs LoadTslFromWebToDb, and then inspects the
 * returned results and the rows in vas.wflscau. m_List is shared between the test thread and the
 * listener thread, and it is set before the loader sends its request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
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
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// The trusted-list import: 005 GDbTslLoader asks the catalog's IGTslLoader for the lists and saves each
    /// service certificate through GWflscau into vas.wflscau. The EU's main list comes from a fixed address under
    /// pinned certificates, so the loader here is 005 GTslLoader given that list's answer for one country (its
    /// pointer's address and signing certificate, as LoAdmslFromWeb passes them to LoadOneTslFile); the
    /// country's list file is served on 127.0.0.1.
    /// </summary>
    public class TslImportTests : IDisposable
    {
        /// <summary>
        /// The status URI written into every generated list; the first test expects it back in the
        /// status column.
        /// </summary>
        private const string Granted = "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/granted";

        /// <summary>GTslLoader answering the main list's pointer to one country list.</summary>
        private sealed class OneCountryTslLoader : GTslLoader, IGTslLoader
        {
            private readonly string m_Url;
            private readonly X509Certificate2 m_Signer;
            public OneCountryTslLoader(string url, X509Certificate2 signer) { m_Url = url; m_Signer = signer; }

            /// <summary>
            /// The lists start empty and are passed by ref, so whatever LoadOneTslFile puts in them
            /// is what the caller gets back. The request is ignored, and the country is always CZ.
            /// </summary>
            LoAdmslFromWeb2Response IGTslLoader.LoAdmslFromWeb2(LoAdmslFromWeb2Request request)
            {
                var response = new LoAdmslFromWeb2Response { TspList = new List<GTspServiceDTO>(), Results = new List<GSaveDataResult>() };
                LoadOneTslFile("CZ", m_Url, new List<X509Certificate2> { m_Signer }, ref response.TspList, ref response.Results);
                return response;
            }
        }

        /// <summary>
        /// One 2048-bit key for every certificate. Certificate() signs each certificate with it and
        /// CountryList signs the XML with it, so a signature verifies under any of the certificates
        /// made here.
        /// </summary>
        private static readonly RSACryptoServiceProvider s_Key = new RSACryptoServiceProvider(2048);
        private static readonly X509Certificate2 s_Operator = Certificate("CN=Scheme Operator CZ");
        private static readonly X509Certificate2 s_Service = Certificate("CN=Test QTSP, O=Test Trust, C=CZ");
        private static readonly X509Certificate2 s_Service2 = Certificate("CN=Test QTSP 2, O=Test Trust, C=CZ");

        private readonly AdmServerSession m_Session = new AdmServerSession();
        /// <summary>
        /// Serves m_List at m_Url. Dispose closes the listener, which makes the blocked GetContext
        /// throw and ends the serving thread through the empty catch.
        /// </summary>
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_Url;
        private byte[] m_List;

        public TslImportTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            m_Session.Db.Sql("INSERT INTO vas.wflrcau (lic, ix, max_int) VALUES ('TLV1', 'AWK', 0)");
            m_Session.Db.Db.Commit();
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);

            m_Url = "http://127.0.0.1:" + StandInProcess.FreePort() + "/tsl-cz.xml";
            m_Listener.Prefixes.Add(m_Url.Substring(0, m_Url.LastIndexOf('/') + 1));
            m_Listener.Start();
            // Every request, whatever its path, gets the current m_List with the TSL content type.
            // As a background thread, this thread never keeps the test process alive.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = m_Listener.GetContext();
                        context.Response.ContentType = "application/vnd.etsi.tsl+xml";
                        context.Response.OutputStream.Write(m_List, 0, m_List.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
            m_Session.Dispose();
        }

        private static X509Certificate2 Certificate(string subject)
        {
            AsymmetricCipherKeyPair key = DotNetUtilities.GetRsaKeyPair(s_Key.ExportParameters(true));
            var generator = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            // Issuer equals subject and the certificate is signed with its own key, so each
            // certificate is self-signed. A random 64-bit prime gives each one its own serial.
            generator.SetSerialNumber(BigInteger.ProbablePrime(64, new Random()));
            generator.SetIssuerDN(new X509Name(subject));
            generator.SetSubjectDN(new X509Name(subject));
            // Validity starts a day back, so the certificate is already valid when it is used, and
            // it runs a year ahead.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(key.Public);
            // Only the encoded bytes are passed on, so the returned X509Certificate2 holds no
            // private key.
            return new X509Certificate2(generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private)).GetEncoded());
        }

        /// <summary>
        /// A country's trusted list (ETSI TS 119 612) with one service, signed by the certificate given; the
        /// service may carry a second certificate.
        /// </summary>
        private static byte[] CountryList(X509Certificate2 signer, X509Certificate2 second = null)
        {
            const string tsl = "http://uri.etsi.org/02231/v2#";
            var doc = new XmlDocument { PreserveWhitespace = true };
            // The service's first certificate is always s_Service. When second is given, it is
            // added as another DigitalId in the same ServiceDigitalIdentity.
            doc.LoadXml("<TrustServiceStatusList xmlns='" + tsl + "'><SchemeInformation><TSLVersionIdentifier>5</TSLVersionIdentifier>"
                + "<TSLSequenceNumber>42</TSLSequenceNumber></SchemeInformation><TrustServiceProviderList><TrustServiceProvider>"
                + "<TSPInformation><TSPName><Name xml:lang='en'>Test Trust</Name></TSPName></TSPInformation><TSPServices><TSPService>"
                + "<ServiceInformation><ServiceTypeIdentifier>http://uri.etsi.org/TrstSvc/Svctype/CA/QC</ServiceTypeIdentifier>"
                + "<ServiceName><Name xml:lang='en'>Test QTSP</Name></ServiceName><ServiceDigitalIdentity><DigitalId><X509Certificate>"
                + Convert.ToBase64String(s_Service.RawData) + "</X509Certificate></DigitalId>"
                + (second == null ? "" : "<DigitalId><X509Certificate>" + Convert.ToBase64String(second.RawData) + "</X509Certificate></DigitalId>")
                + "</ServiceDigitalIdentity>"
                + "<ServiceStatus>" + Granted + "</ServiceStatus></ServiceInformation></TSPService></TSPServices>"
                + "</TrustServiceProvider></TrustServiceProviderList></TrustServiceStatusList>");
            // An enveloped signature: the empty reference covers the whole document, and the
            // enveloped transform leaves the Signature element out of the digest, so the element
            // can be appended after ComputeSignature without breaking it.
            var signed = new SignedXml(doc) { SigningKey = s_Key };
            var reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.KeyInfo = new KeyInfo();
            // The signer's certificate travels in KeyInfo. Since all certificates share s_Key, it
            // is the only thing that differs between a list from s_Operator and a list from any
            // other certificate here.
            signed.KeyInfo.AddClause(new KeyInfoX509Data(signer));
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            return Encoding.UTF8.GetBytes(doc.OuterXml);
        }

        private List<GSaveDataResult> Import(X509Certificate2 signer, X509Certificate2 second = null)
        {
            // m_List is set before the loader runs, because the listener thread reads it on every
            // request.
            m_List = CountryList(signer, second);
            // The expected signer is always s_Operator; only the signer given to CountryList
            // changes between tests.
            GServiceCatalog.Register<IGTslLoader>(new OneCountryTslLoader(m_Url, s_Operator));
            // The server context creates the loader under a fresh GUID name, so each import works
            // on a new object.
            var loader = (IGDbTslLoader)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGDbTslLoader).FullName);
            List<GSaveDataResult> results;
            loader.LoadTslFromWebToDb(out results);
            return results;
        }

        [Fact]
        public void CountryList_LandsInTheAuthoritiesTable()
        {
            List<GSaveDataResult> results = Import(s_Operator);

            // Expects exactly one result, shown as its type followed by the first two words of its
            // text. For example, type Success with text 'Test QTSP ...' gives 'Success Test QTSP'.
            Assert.Equal(new[] { GSaveDataResultEnum.Success + " Test QTSP" }, results.Select(r => r.result_type + " " + r.result_text.Split(' ')[0] + " " + r.result_text.Split(' ')[1]));
            // One row must match the service name, the provider name, the thumbprint of s_Service
            // and the Granted status, all at once.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflscau WHERE jmeno = 'Test QTSP' AND firma = 'Test Trust'"
                + " AND priz_akr = 10 AND priz_eu_tsl = 1 AND otisk = '" + s_Service.Thumbprint + "' AND status = '" + Granted + "'"));
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(2, "SELECT COUNT(*) FROM vas.wfldcau WHERE kopie IS NOT NULL"));
        }

        [Fact]
        public void ListSignedByAnotherCertificate_IsReported_AndNothingLands()
        {
            // This certificate shares s_Key, so the XML signature still verifies. What differs
            // from the expected s_Operator is only the certificate the list carries.
            List<GSaveDataResult> results = Import(Certificate("CN=Someone Else"));

            Assert.Contains(results, r => r.result_type == GSaveDataResultEnum.ErrorAction && r.result_text.Contains("podepsán jiným certifikátem"));
            Assert.Equal(0L, (long)m_Session.Db.Db.DbSelectCount(3, "SELECT COUNT(*) FROM vas.wflscau"));
        }

        [Fact]
        public void ServiceWithTwoCertificates_LandsWithBoth()
        {
            // Each certificate of the single service gets its own row, found by its thumbprint.
            Import(s_Operator, s_Service2);

            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(4, "SELECT COUNT(*) FROM vas.wflscau WHERE otisk = '" + s_Service.Thumbprint + "'"));
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(5, "SELECT COUNT(*) FROM vas.wflscau WHERE otisk = '" + s_Service2.Thumbprint + "'"));
        }
    }
}
