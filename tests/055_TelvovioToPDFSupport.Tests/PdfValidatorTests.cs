/*
 * Builds small PDFs with PdfPig and runs GPdfValidator.CheckPdfAValidity over them with chosen
 * plugins, expecting one result per plugin in the configured order. Each test instance gets its
 * own temporary folder, created in the constructor and deleted with its contents in Dispose. The
 * stream test puts a shell script in place of the external validator. The script writes heavy
 * standard error and closes standard output early, and neither may stall the validation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.DocConv.Common;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.ToPDF.Support.Tests
{
    // PDF/A validation (055 GPdfValidator.CheckPdfAValidity) by the header check and the engine's PDF/A verifier.
    public class PdfValidatorTests : IDisposable
    {
        /// <summary>
        /// A Guid suffix keeps the folders of separate instances and runs apart.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "pdf-validator-" + Guid.NewGuid().ToString("N"));

        public PdfValidatorTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        /// <summary>
        /// Writes a one-page A4 PDF (595 by 842 points) with the given archive standard. The page
        /// holds only a rectangle, so no font has to be embedded.
        /// </summary>
        private string Pdf(string name, PdfAStandard standard)
        {
            string path = Path.Combine(m_Dir, name);
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder { ArchiveStandard = standard })
            {
                PdfPageBuilder page = builder.AddPage(595, 842);
                page.DrawRectangle(new UglyToad.PdfPig.Core.PdfPoint(50, 700), 200, 80, 1, false);
                File.WriteAllBytes(path, builder.Build());
            }
            return path;
        }

        private static List<PdfValidationResult> Validate(string file)
        {
            // PdfHeader first, then DynaPdf; the results list follows this order.
            var config = new PdfValidationConfig { Plugins = new List<PdfValidationPlugin> { PdfValidationPlugin.PdfHeader, PdfValidationPlugin.DynaPdf } };
            return GPdfValidator.CheckPdfAValidity(file, config, new GDocConvLog());
        }

        [Fact]
        public void PdfA2b_Passes_PlainPdfAndBrokenFileRefused()
        {
            List<PdfValidationResult> results = Validate(Pdf("a2b.pdf", PdfAStandard.A2B));
            Assert.Equal(new List<PdfValidationPlugin> { PdfValidationPlugin.PdfHeader, PdfValidationPlugin.DynaPdf }, results.Select(r => r.Plugin).ToList());
            Assert.All(results, r => Assert.True(r.Result, r.StringResult));
            // The conformance claimed by the file comes from the header plugin, the first result.
            Assert.Equal(PdfType.PDFA_2b, results[0].Conformance);

            // a PDF without PDF/A identification: both refuse it, the verifier says why
            results = Validate(Pdf("plain.pdf", PdfAStandard.None));
            Assert.All(results, r => Assert.False(r.Result));
            // Only the verifier's message, the second result, is checked for the reason.
            Assert.Contains("PDF/A", results[1].StringResult);

            string broken = Path.Combine(m_Dir, "broken.pdf");
            File.WriteAllText(broken, "not a PDF at all");
            // Assert.Single: for a file that is not a PDF only the header plugin answers, so
            // DynaPdf does not run on it.
            PdfValidationResult header = Assert.Single(Validate(broken));
            Assert.False(header.Result);
            Assert.Equal(PdfValidationPlugin.PdfHeader, header.Plugin);
        }

        [Fact]
        public void Stream_PdfToolsValidatorAndCesyp_BothAnswer()
        {
            // The validator's command line: the first pass prints the claimed conformance; the second
            // writes a long warning to standard error, closes standard output a moment before it exits,
            // and reports a wrong argument count on standard output.
            string tool = Path.Combine(m_Dir, "validator.sh");
            // The script needs a Unix shell, and the chmod below sets its executable bit, which
            // WriteAllText does not. The -ccl pass ends its line with \r\n. The 200000 bytes on
            // standard error are far more than a pipe buffer holds, so a caller that reads one
            // stream to its end before the other would wait forever.
            File.WriteAllText(tool,
                "#!/bin/sh\n" +
                "if [ \"$1\" = \"-ccl\" ]; then printf 'Conformance: PDF 1.4\\r\\n'; exit 0; fi\n" +
                "head -c 200000 /dev/zero | tr '\\0' 'w' >&2\n" +
                "if [ $# -ne 4 ]; then echo \"arguments: $*\"; exit 0; fi\n" +
                "exec 1>&-\n" +
                "sleep 1\n");
            using (System.Diagnostics.Process chmod = System.Diagnostics.Process.Start("chmod", "+x \"" + tool + "\""))
                chmod.WaitForExit();
            var config = new PdfValidationConfig
            {
                Plugins = new List<PdfValidationPlugin> { PdfValidationPlugin.HeightsPdfValidator, PdfValidationPlugin.CESYP },
                PdfToolsValidatorPath = tool
            };

            List<PdfValidationResult> results = null;
            using (var pdf = new MemoryStream(File.ReadAllBytes(Pdf("plain.pdf", PdfAStandard.None))))
            {
                // Runs on a task with a 30-second limit, so a hang fails the test instead of
                // blocking the whole run.
                var validation = System.Threading.Tasks.Task.Run(() => GPdfValidator.CheckPdfAValidity(pdf, config, new GDocConvLog()));
                Assert.True(validation.Wait(30000), "the validation does not end");
                results = validation.Result;
            }

            Assert.Equal(new List<PdfValidationPlugin> { PdfValidationPlugin.HeightsPdfValidator, PdfValidationPlugin.CESYP }, results.Select(r => r.Plugin).ToList());
            Assert.True(results[0].ValidationExecuted, results[0].StringResult);
            // The first pass claims PDF 1.4 for a plain PDF, and the tool's run still counts as
            // executed and passed.
            Assert.True(results[0].Result, results[0].StringResult);
            Assert.False(results[1].Result);
            // CESYP without its configuration fails with a fixed message, not an exception.
            Assert.Equal("Validation not performed - CESYP configuration not set.", results[1].StringResult);
        }
    }
}
