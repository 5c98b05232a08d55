/*
 * Builds one-page PDFs with PdfPig and checks how GPdfCommon detects and reads their text layer.
 * Each page holds either a line of Helvetica text or only a drawn rectangle. A second test feeds
 * hand-built words to the common email redaction template and checks which words it marks.
 */
using System;
using System.IO;
using Telvovio.General;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.ToPDF.Support.Tests
{
    // The text layer of a PDF (GPdfCommon.HasTextLayer/GetTextLayer), as 057's contracts register asks before publishing.
    // Its words are what the redaction templates (GPdfRedactingTemplate) mark.
    public class TextLayerTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "pdf-textlayer-" + Guid.NewGuid().ToString("N"));

        public TextLayerTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        /// <summary>
        /// A null text gives a page with only a rectangle, like a scanned page with no text.
        /// </summary>
        private string Pdf(string name, string text)
        {
            string path = Path.Combine(m_Dir, name);
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
            {
                PdfPageBuilder page = builder.AddPage(595, 842);
                if (text == null)
                    page.DrawRectangle(new PdfPoint(50, 700), 200, 80, 1, false);
                else
                    page.AddText(text, 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
                File.WriteAllBytes(path, builder.Build());
            }
            return path;
        }

        [Fact]
        public void TextLayer_ReadFromTextPdf_ShortOrNoTextIsNone_BrokenFileRefused()
        {
            string smlouva = Pdf("smlouva.pdf", "Smlouva o dilo c. 42");
            Assert.True(GPdfCommon.HasTextLayer(smlouva));
            // The second argument caps the returned text: 7 gives the first seven characters,
            // "Smlouva".
            Assert.Equal("Smlouva", GPdfCommon.GetTextLayer(smlouva, 7));

            // ten characters or fewer, or a drawing only (a scan), count as no text layer
            Assert.False(GPdfCommon.HasTextLayer(Pdf("kratky.pdf", "Smlouva 42")));
            Assert.False(GPdfCommon.HasTextLayer(Pdf("sken.pdf", null)));

            string broken = Path.Combine(m_Dir, "broken.pdf");
            File.WriteAllText(broken, "not a PDF at all");
            GException ex = Assert.Throws<GException>(() => GPdfCommon.GetTextLayer(broken, 200));
            // A file that is not a PDF throws GException with code 29500022 instead of returning
            // empty text.
            Assert.Equal(29500022, ex.Code);
        }

        [Fact]
        public void Redacting_EmailWithCapitals_Marked()
        {
            var words = new System.Collections.Generic.List<GPdfWord>();
            // All words share one box and have no pieces, so only their text matters to the
            // template.
            foreach (string text in new[] { "Piste", "na", "Jan.Novak@Example.CZ", "nebo", "podatelna@example.cz," })
                words.Add(new GPdfWord(new System.Drawing.Point(50, 100), new System.Drawing.Point(90, 112), text, new GPdfWordPiece[0]));
            var pages = new System.Collections.Generic.List<GPdfPage> { new GPdfPage(words, 1, new System.Drawing.SizeF(595, 842)) };

            GPdfRedactingTemplate.GetCommonTemplates().Find(t => t.Type == "email").TemplateExecutorDel(pages);

            // Both addresses are marked, the one with capitals and the one followed by a comma;
            // the plain words are not.
            Assert.Equal(new[] { false, false, true, false, true }, words.ConvertAll(w => w.IsRedacted).ToArray());
        }
    }
}
