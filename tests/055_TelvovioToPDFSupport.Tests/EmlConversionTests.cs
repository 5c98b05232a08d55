/*
 * Conversion tests of saved mail; each instance gets its own temp folder, removed with its
 * contents on Dispose. The first test writes a multipart mail and converts it to HTML through
 * GConvertor and to PDF through GGemBoxPdf. It checks the decoded headers, the body text and the
 * attachment list, then checks that a non-EML file is refused. The second checks that an HTML file
 * sent as an attachment is only listed, while the plain-text part stays the body.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Telvovio.ToPDF.Support.Tests
{
    // A saved mail converted by GConvertor.ConvertFile to HTML (EmlToHtmlConverter on the MIME reader) and by the
    // GemBox route (GGemBoxPdf.ToPdf: EML -> HTML -> PDF).
    public class EmlConversionTests : IDisposable
    {
        /// <summary>
        /// A GUID per instance keeps the tests, which both write mail.eml, from sharing a folder.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "eml-conversion-" + Guid.NewGuid().ToString("N"));

        public EmlConversionTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        /// <summary>
        /// The mail exercises decoding: a Q-encoded UTF-8 subject that must come out as "Žádost", a
        /// quoted-printable body that must read "Dobrý den,", angle brackets that must be escaped
        /// in HTML, and a base64 attachment.
        /// </summary>
        private const string Mail =
            "From: \"Jan Novak\" <novak@example.org>\r\n" +
            "To: podatelna@example.org, spisovna@example.org\r\n" +
            "Subject: =?utf-8?Q?=C5=BD=C3=A1dost?=\r\n" +
            "Date: Mon, 14 Dec 2026 10:00:00 +0100\r\n" +
            "MIME-Version: 1.0\r\n" +
            "Content-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n" +
            "--b1\r\n" +
            "Content-Type: text/plain; charset=utf-8\r\n" +
            "Content-Transfer-Encoding: quoted-printable\r\n\r\n" +
            "Dobr=C3=BD den,\r\nposílám <smlouvu>.\r\n" +
            "--b1\r\n" +
            "Content-Type: application/octet-stream; name=\"smlouva.bin\"\r\n" +
            "Content-Disposition: attachment; filename=\"smlouva.bin\"\r\n" +
            "Content-Transfer-Encoding: base64\r\n\r\n" +
            "AQID\r\n" +
            "--b1--\r\n";

        [Fact]
        public void Eml_ToHtmlAndPdf_NonEmlToHtmlRefused()
        {
            string eml = Path.Combine(m_Dir, "mail.eml");
            File.WriteAllBytes(eml, Encoding.UTF8.GetBytes(Mail));
            var conParams = new GConParams();
            // HTML is asked for even though the Gembox engine is named.
            conParams.SetParam(GConParams.ParametersEnum.desired_format, "html");

            GConversionResultItem result = new GConvertor().ConvertFile(eml, GConvertor.ConverEngineTypeEnum.Gembox, conParams);

            Assert.True(result.Result, result.ErrMsg);
            string html = File.ReadAllText(result.ResultFile.FilePath);
            // Checked before decoding: the body's <smlouvu> must be written as entities, not as a
            // tag.
            Assert.Contains("&lt;smlouvu&gt;.", html);
            // Decoding entities lets the header lines be matched as plain text with their bold
            // labels.
            html = System.Net.WebUtility.HtmlDecode(html);
            Assert.Contains("<B>Od:</B> novak@example.org", html);
            Assert.Contains("<B>Komu:</B> podatelna@example.org, spisovna@example.org", html);
            Assert.Contains("<B>Předmět:</B> Žádost", html);
            Assert.Contains("<B>Přílohy: </B><BR>smlouva.bin", html);
            Assert.Contains("Dobrý den,", html);
            File.Delete(result.ResultFile.FilePath);

            // The PDF route takes no parameters; on failure, err becomes the assertion message.
            Assert.True(new GGemBoxPdf(new Telvovio.DocConv.Common.GDocConvLog()).ToPdf(eml, out byte[] pdf, out string err), err);
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                // The text of all pages is joined, so the checks do not depend on where a page
                // breaks.
                string text = string.Concat(doc.GetPages().Select(p => p.Text));
                Assert.Contains("Žádost", text);
                Assert.Contains("posílám <smlouvu>.", text);
                Assert.Contains("SHA-256", text);
            }

            string txt = Path.Combine(m_Dir, "a.txt");
            File.WriteAllText(txt, "text");
            // A plain text file fed to the same route gives Result false rather than an exception.
            Assert.False(new GConvertor().ConvertFile(txt, GConvertor.ConverEngineTypeEnum.Gembox, conParams).Result);
        }

        [Fact]
        public void Eml_PlainTextWithHtmlFileAttached_TextIsTheBody()
        {
            string eml = Path.Combine(m_Dir, "mail.eml");
            File.WriteAllBytes(eml, Encoding.UTF8.GetBytes(
                "From: novak@example.org\r\n" +
                "To: podatelna@example.org\r\n" +
                "Subject: Faktura\r\n" +
                "MIME-Version: 1.0\r\n" +
                "Content-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n" +
                "--b1\r\n" +
                "Content-Type: text/plain; charset=utf-8\r\n\r\n" +
                "Posilam fakturu za cerven.\r\n" +
                "--b1\r\n" +
                "Content-Type: text/html; name=\"faktura.html\"\r\n" +
                "Content-Disposition: attachment; filename=\"faktura.html\"\r\n\r\n" +
                "<p>Faktura 2026/17</p>\r\n" +
                "--b1--\r\n"));
            var conParams = new GConParams();
            conParams.SetParam(GConParams.ParametersEnum.desired_format, "html");

            GConversionResultItem result = new GConvertor().ConvertFile(eml, GConvertor.ConverEngineTypeEnum.Gembox, conParams);

            Assert.True(result.Result, result.ErrMsg);
            string html = System.Net.WebUtility.HtmlDecode(File.ReadAllText(result.ResultFile.FilePath));
            File.Delete(result.ResultFile.FilePath);
            // The text/plain part is the body even though the other part is text/html.
            Assert.Contains("Posilam fakturu za cerven.", html);
            Assert.Contains("<B>Přílohy: </B><BR>faktura.html", html);
            // The attachment's HTML must not leak into the body: its name is listed but its text
            // is absent.
            Assert.DoesNotContain("Faktura 2026/17", html);
        }
    }
}
