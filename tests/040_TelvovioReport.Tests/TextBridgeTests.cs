using System;
using System.IO;
using Telvovio.Report.Interface;
using UglyToad.PdfPig;
using Xunit;

namespace Telvovio.Report.Tests
{
    // The report engine's text bridge: a text file printed to PDF (a form feed starts a page), PDF/A-2 when asked.
    public class TextBridgeTests
    {
        [Fact]
        public void TextFileIsPrintedToPdfPages_UnknownOutputTypeIsRefused()
        {
            string txt = Path.GetTempFileName(), pdf = txt + ".pdf";
            try
            {
                File.WriteAllText(txt, "Protokol č. 7\r\nřádek dva\f\r\nstrana dvě\r\n");

                GUnsafeRepWrapper.RunTextBridge(txt, null, "PDF$A2", pdf);

                using (PdfDocument doc = PdfDocument.Open(pdf))
                {
                    Assert.Equal(2, doc.NumberOfPages);
                    Assert.Contains("Protokol č. 7", doc.GetPage(1).Text);
                    Assert.Contains("řádek dva", doc.GetPage(1).Text);
                    Assert.Contains("strana dvě", doc.GetPage(2).Text);
                    Assert.True(doc.TryGetXmpMetadata(out var xmp));
                }
                GUnsafeRepWrapper.GrrException ex = Assert.Throws<GUnsafeRepWrapper.GrrException>(
                    () => GUnsafeRepWrapper.RunTextBridge(txt, null, "DOCX", pdf + "2"));
                Assert.Contains("DOCX", ex.ShortMessage);
            }
            finally
            {
                File.Delete(txt);
                File.Delete(pdf);
            }
        }
    }
}
