using System;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Telvovio.Calletix.Tests;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Security.Service.Tests;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Filters;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Tokens;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.Support.Sign.Tests
{
    // PAdES LTV completion as SignFile runs it after a PAdES signature (SignPdf -> CompleteLtv -> CompletePAdES_LTV -> 041
    // GPAdESNT.AutoCompleteRevocationInfoToSignature -> GPdfSign.AddRevocationInfoToSignature -> TElPDFSignature.Update), the
    // signer's certificate issued by the test CA of tests/041 (LocalCa: its CRL and OCSP responder on 127.0.0.1).
    public partial class FileSignerTests
    {
        /// <summary>A PDF signed through GFileSigner with LTV completion by the signer's certificate from the CA.</summary>
        private static GSignCreateConfig SignWithLtv(LocalCa ca, GLtvAdditionType ltv)
        {
            GComponentCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current); // as the application server registers it
            X509Certificate2 leaf = new X509Certificate2(ca.Leaf.GetEncoded());
            Assert.True(CalletixBrowser.AddPersonalCertificate(leaf, DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)ca.LeafKey.Private)));
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4).AddText("Rozhodnuti c. 22 LTV", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
            GSignCreateConfig config = Config(leaf.Thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", builder.Build());
            config.SigningTime = DateTime.UtcNow.AddMinutes(-10);
            config.LtvAdditionType = ltv;
            config.FailIfLtvAdditionNotSuccessful = true;
            new GFileSigner().SignFile(ref config);
            return config;
        }

        /// <summary>The decoded streams of the catalog's /DSS under the key (none without a /DSS).</summary>
        private static byte[][] Dss(byte[] pdf, string key)
        {
            using (PdfDocument doc = PdfDocument.Open(pdf))
            {
                Func<IToken, IToken> resolve = t => t is IndirectReferenceToken r ? doc.Structure.GetObject(r.Data).Data : t;
                if (!doc.Structure.Catalog.CatalogDictionary.TryGet(NameToken.Create("DSS"), out IToken dss)
                    || !((DictionaryToken)resolve(dss)).TryGet(NameToken.Create(key), out IToken items))
                    return new byte[0][];
                return ((ArrayToken)resolve(items)).Data.Select(i => ((StreamToken)resolve(i)).Decode(DefaultFilterProvider.Instance).ToArray()).ToArray();
            }
        }

        [Fact]
        public void SignFile_PAdESWithLtv_DssHoldsChainAndOcsp_SignatureStillVerifies_SecondRunAddsNothing()
        {
            using (LocalCa ca = new LocalCa("ltv"))
            {
                GSignCreateConfig config = SignWithLtv(ca, GLtvAdditionType.PreferOCSP);
                Assert.True(config.LtvCompletitionResult.AdditionResult, config.LtvCompletitionResult.Error);
                byte[] signed = config.SignedFile.GetFileData();

                byte[][] certs = Dss(signed, "Certs");
                Assert.Contains(certs, c => c.SequenceEqual(ca.Leaf.GetEncoded()));
                Assert.Contains(certs, c => c.SequenceEqual(ca.Ca.GetEncoded()));
                byte[] ocsp = Assert.Single(Dss(signed, "OCSPs"));
                SingleResp answer = ((BasicOcspResp)new OcspResp(ocsp).GetResponseObject()).Responses[0];
                Assert.Equal(ca.Leaf.SerialNumber, answer.GetCertID().SerialNumber);
                Assert.True(((BasicOcspResp)new OcspResp(ocsp).GetResponseObject()).Verify(ca.Ca.GetPublicKey()));

                // the signature's revision (up to the end of its ByteRange) is the one signed, and still verifies
                Match range = Regex.Match(Encoding.GetEncoding(28591).GetString(signed), @"/ByteRange\s*\[\s*0\s+\d+\s+(\d+)\s+(\d+)\s*\]");
                int end = int.Parse(range.Groups[1].Value) + int.Parse(range.Groups[2].Value);
                Assert.True(end < signed.Length);
                SignedCms cms = PdfSignature(signed.Take(end).ToArray(), out string subFilter);
                cms.CheckSignature(true);
                Assert.Equal(ca.Leaf.GetEncoded(), cms.SignerInfos[0].Certificate.RawData);

                // completed again: the /DSS read back holds all, nothing is added
                GSignCreateConfig again = new GSignCreateConfig(DateTime.UtcNow, false, config.CertificateThumbprint)
                    { SignatureType = SignatureType.PAdEStoPDF, LtvAdditionType = GLtvAdditionType.PreferOCSP, FailIfLtvAdditionNotSuccessful = true };
                again.SignedFile.Set(signed, ".pdf");
                new GFileSigner().CompleteLtv(again);
                Assert.True(again.LtvCompletitionResult.AdditionResult, again.LtvCompletitionResult.Error);
                Assert.Equal(signed, again.SignedFile.GetFileData());
            }
        }

        [Fact]
        public void SignFile_PAdESWithLtvByCrl_CrlNotServed_Refused()
        {
            using (LocalCa ca = new LocalCa("ltvnocrl"))
            {
                GException refused = Assert.ThrowsAny<GException>(() => SignWithLtv(ca, GLtvAdditionType.PADES_LTV));
                // no CRL for the signer (the distribution point answers 404): the completion fails (29500020, its text naming
                // the certificate, 29550025), rethrown as 29500044 and by SignFile as 29500057
                Assert.Equal(29500057, refused.Code);
                GException completion = Assert.IsAssignableFrom<GException>(refused.InnerException);
                Assert.Equal(29500044, completion.Code);
                GException notCompleted = Assert.IsAssignableFrom<GException>(completion.InnerException);
                Assert.Equal(29500020, notCompleted.Code);
                Assert.Contains(new X509Certificate2(ca.Leaf.GetEncoded()).Thumbprint, notCompleted.Message);
            }
        }
    }
}
