using System.IO;
using Telvovio.Report.Interface;
using UglyToad.PdfPig;
using Xunit;

namespace Telvovio.ToPDF.Support.Tests
{
    // A text file printed to PDF as 055 does it (GPdfCommon.WriteTextToPdf: the PDF/A level as the report engine's text bridge
    // names it): a form feed starts a page, PDF/A-2b is identified as such; a file that is not there is refused.
    public class TextToPdfTests
    {
        [Fact]
        public void TextFileIsPrintedToPdfAPages_AMissingFileIsRefused()
        {
            string txt = Path.GetTempFileName(), pdf = txt + ".pdf";
            try
            {
                File.WriteAllText(txt, "Protokol č. 7\r\nřádek dva\f\r\nstrana dvě\r\n");

                GPdfCommon.WriteTextToPdf(txt, pdf, PdfType.PDFA_2b);

                using (PdfDocument doc = PdfDocument.Open(pdf))
                {
                    Assert.Equal(2, doc.NumberOfPages);
                    Assert.Contains("Protokol č. 7", doc.GetPage(1).Text);
                    Assert.Contains("řádek dva", doc.GetPage(1).Text);
                    Assert.Contains("strana dvě", doc.GetPage(2).Text);
                    Assert.True(doc.TryGetXmpMetadata(out var xmp));
                    Assert.Contains("<pdfaid:part>2</pdfaid:part>", xmp.GetXDocument().ToString());
                }
                Assert.Throws<GUnsafeRepWrapper.GrrException>(() => GPdfCommon.WriteTextToPdf(txt + ".chybi", pdf + "2", PdfType.PDFA_2b));
            }
            finally
            {
                File.Delete(txt);
                File.Delete(pdf);
            }
        }
    }
}
