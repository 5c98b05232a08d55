using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Telvovio.ToPDF.Support.Tests
{
    // GConvertor.ConvertFile with the remote engines, each pointed by its server setting at stubs/PdfConversionStandIn:
    // S602Server (GPdf602WsClient), LtdServer (GLtdWebServiceClient), AdobeLCServer (GAdobeLCGenerator: CreatePDFA2B, and
    // GeneratePDF with DocConverter's isPDFA/toPDFA).
    public class RemoteConversionTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "conv-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> m_Printed = new List<string>();
        private readonly string m_Url;
        private readonly Process m_Service;

        public RemoteConversionTests()
        {
            Directory.CreateDirectory(m_Dir);
            int port = StandInProcess.FreePort();
            m_Url = "http://127.0.0.1:" + port + "/";
            m_Service = StandInProcess.Start("PdfConversionStandIn.exe", "--port " + port + " --user alc --password heslo", "PDF conversion", m_Printed);
        }

        public void Dispose()
        {
            m_Service.Kill();
            m_Service.Dispose();
            Directory.Delete(m_Dir, true);
        }

        private string Write(string name, string content)
        {
            string path = Path.Combine(m_Dir, name);
            // UTF-8, so the Czech letters reach the converter intact.
            File.WriteAllText(path, content, Encoding.UTF8);
            return path;
        }

        /// <summary>
        /// plugin goes to convPlugin and server to server; each test picks the values for its
        /// engine.
        /// </summary>
        private static GConParams Params(int plugin, string server)
        {
            var conParams = new GConParams();
            conParams.SetParam(GConParams.ParametersEnum.convPlugin, plugin);
            conParams.SetParam(GConParams.ParametersEnum.server, server);
            conParams.SetParam(GConParams.ParametersEnum.user, "alc");
            conParams.SetParam(GConParams.ParametersEnum.password, "heslo");
            return conParams;
        }

        private static string PdfText(byte[] pdf, out string xmp)
        {
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                // An empty string when the PDF carries no XMP, so the DoesNotContain check still
                // works.
                xmp = doc.TryGetXmpMetadata(out var metadata) ? metadata.GetXDocument().ToString() : "";
                // The text of all pages, joined without separators.
                return string.Concat(doc.GetPages().Select(p => p.Text));
            }
        }

        [Fact]
        public void S602Server_HtmlToPdf_ServiceRefusalIsTheResult()
        {
            string html = Write("zadost.html", "<html><body><p>Žádost o informace</p><p>č. j. 42/2026</p></body></html>");
            var conParams = Params(1, m_Url);

            GConversionResultItem result = new GConvertor().ConvertFile(html, GConvertor.ConverEngineTypeEnum.S602Server, conParams);

            Assert.True(result.Result, result.ErrMsg);
            // The result keeps the input's base name with a .pdf extension.
            Assert.Equal("zadost.pdf", result.ResultFile.FileName);
            string text = PdfText(result.ResultFile.Content, out string xmp);
            Assert.Contains("Žádost o informace", text);
            Assert.Contains("č. j. 42/2026", text);
            Assert.DoesNotContain("pdfaid", xmp); // no profile set: the first the service lists, "PDF"

            result = new GConvertor().ConvertFile(Write("zadost.rtf", "{\\rtf1 x}"), GConvertor.ConverEngineTypeEnum.S602Server, conParams);
            // The service converts HTML but refuses .rtf; the refusal text becomes ErrMsg, and
            // Result is false.
            Assert.False(result.Result);
            Assert.Equal("Files of type '.rtf' are not converted.", result.ErrMsg);

            // a wrong password: the service refuses the sign-in
            conParams.SetParam(GConParams.ParametersEnum.password, "spatne");
            result = new GConvertor().ConvertFile(html, GConvertor.ConverEngineTypeEnum.S602Server, conParams);
            Assert.False(result.Result);
            // The refused sign-in reaches the result as an HTTP status error.
            Assert.StartsWith("The request failed with HTTP status", result.ErrMsg);
        }

        [Fact]
        public void LtdServer_TxtToPdfA_LevelFromVerPdf()
        {
            // With gin_pdf_verpdf set to 1, the LtdServer engine yields a PDF whose XMP declares
            // PDF/A part 2.
            var conParams = Params(11, m_Url);
            conParams.SetParam(GConParams.ParametersEnum.gin_pdf_verpdf, 1);

            GConversionResultItem result = new GConvertor().ConvertFile(Write("spis.txt", "Spis 7/2026\nUloženo"), GConvertor.ConverEngineTypeEnum.LtdServer, conParams);

            Assert.True(result.Result, result.ErrMsg);
            Assert.Contains("Spis 7/2026", PdfText(result.ResultFile.Content, out string xmp));
            Assert.Contains("<pdfaid:part>2</pdfaid:part>", xmp);
        }

        [Fact]
        public void AdobeLCServer_CreatePdfA2b_TxtToPdfA_RefusalIsTheResult()
        {
            // The endpoint path in the server setting decides which Adobe LC call is made.
            var conParams = Params(0, m_Url + "soap/services/CreatePDFA/createPDFA2b");

            GConversionResultItem result = new GConvertor().ConvertFile(Write("dopis.txt", "Vážený pane"), GConvertor.ConverEngineTypeEnum.AdobeLCServer, conParams);

            Assert.True(result.Result, result.ErrMsg);
            Assert.Contains("Vážený pane", PdfText(result.ResultFile.Content, out string xmp));
            Assert.Contains("<pdfaid:part>2</pdfaid:part>", xmp);

            // a conversion the service refuses ends with its fault, not with an empty success
            result = new GConvertor().ConvertFile(Write("dopis.rtf", "{\\rtf1 x}"), GConvertor.ConverEngineTypeEnum.AdobeLCServer, conParams);
            Assert.False(result.Result);
            // The fault text names the refused extension.
            Assert.Contains("'.rtf'", result.ErrMsg);
        }

        [Fact]
        public void AdobeLCServer_GeneratePdf_ThenToPdfA2b()
        {
            // Here server is the GeneratePDF endpoint and server2PDFA the DocConverter one.
            // Together with verpdf 1, this is a setup IsConfiguredCorrectly accepts.
            var conParams = Params(0, m_Url + "soap/services/GeneratePDFService");
            conParams.SetParam(GConParams.ParametersEnum.server2PDFA, m_Url + "soap/services/DocConverterService");
            conParams.SetParam(GConParams.ParametersEnum.gin_pdf_verpdf, 1);
            Assert.True(GAdobeLCGenerator.IsConfiguredCorrectly(conParams));

            GConversionResultItem result = new GConvertor().ConvertFile(Write("dopis.html", "<p>Vážený pane</p>"), GConvertor.ConverEngineTypeEnum.AdobeLCServer, conParams);

            Assert.True(result.Result, result.ErrMsg);
            // the generated PDF/A-1b (the default PDF settings) passed isPDFA, and PDF/A-2b asked sends it on to toPDFA
            System.Threading.SpinWait.SpinUntil(() => { lock (m_Printed) return m_Printed.Count >= 4; }, 5000);
            lock (m_Printed)
                Assert.Equal(new[] { "CreatePDF dopis.html 0", "isPDFA PDF/A-1B valid", "toPDFA document.pdf 0", "isPDFA PDF/A-2B valid" }, m_Printed);
            Assert.Contains("Vážený pane", PdfText(result.ResultFile.Content, out string xmp));
            Assert.Contains("<pdfaid:part>2</pdfaid:part>", xmp);
        }
    }
}
