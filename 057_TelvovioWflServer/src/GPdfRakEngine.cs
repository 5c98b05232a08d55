/*
 * Opens a new PDF output file in a format chosen by a numeric version code, using the page and
 * output handling inherited from GPdfEngine.
 */
using Telvovio.Report.Interface;

namespace Telvovio.Wfl.Server
{
  public class GPdfRakEngine : GPdfEngine
  {
    public GPdfRakEngine()
      : base(3)
    {
    }

    public void NewPdfAdZdf(string pdfFile, int version, bool AK)
    {
      switch (version)
      {
        // Version 0 and any unlisted value take the same path: a plain PDF, raised to PDF version
        // 7 only when AK is true.
        case 0:
          this.NewPdf(pdfFile, (string) null);
          if (!AK)
            break;
          this.SetPDFVersion(7);
          break;
        case 1:
          this.NewPdfA2(pdfFile, (string) null);
          break;
        case 2:
          this.NewPdfA3(pdfFile, (string) null);
          break;
        default:
          this.NewPdf(pdfFile, (string) null);
          if (!AK)
            break;
          this.SetPDFVersion(7);
          break;
      }
    }
  }
}
