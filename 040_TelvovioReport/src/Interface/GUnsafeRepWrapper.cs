using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// Entry of the report engine's text bridge: a plain text file printed to a PDF file in the engine's print format.
  /// The native engine is not in the code; the bridge lays the text out here with PdfPig, one text line a PDF line,
  /// a form feed starting a new page, each character in a fixed-pitch cell (0.6 of the font size, as Courier) drawn
  /// in a TrueType font (Arial, else DejaVu Sans; PdfPig 0.1.16 cannot embed a monospaced font's one-metric table).
  /// </summary>
  public static class GUnsafeRepWrapper
  {
    /// <summary>The print format the engine asks while it prints (sizes and margins in millimetres).</summary>
    public interface IPrintFormat
    {
      IntPtr GetName();
      IntPtr GetPrinterName();
      IntPtr GetDisplayName();
      IntPtr GetPaperName();
      int GetTextWidth();
      int GetTextHeight();
      int GetTopMargin();
      int GetLeftMargin();
      int GetRightMargin();
      int GetBottomMargin();
      int GetOrientation();
      int GetDuplex();
      int GetColor();
      IntPtr GetFontName();
      int GetFontSize();
      int GetFontCharset();
      IntPtr GetCustomString();
      int GetPageWidth();
      int GetPageHeight();
      void __stub1();
      void __stub2();
      void __stub3();
      void __stub4();
    }

    /// <summary>The GDI side of a print format: paper, margins and character cell in hundredths of a millimetre.</summary>
    public interface IPrintFormatGDI
    {
      void GetmmPaperSize(out Point p);
      void GetmmPageMargins(out Rectangle p);
      void GetmmCharSize(out Point p);
    }

    /// <summary>An error of the report engine.</summary>
    public class GrrException : Exception
    {
      public GrrException(string shortMessage) : base(shortMessage)
      {
        ShortMessage = shortMessage;
      }

      public string ShortMessage { get; }
    }

    private static readonly string[] FontFiles =
    {
      Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"),
      "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
      "/usr/share/fonts/TTF/DejaVuSans.ttf",
    };

    /// <summary>
    /// Prints the text file to outputFile. outputType is the engine's output kind: "PDF", "PDF$A2" or "PDF$A3"
    /// (PDF/A-2b, PDF/A-3b). Without a format: A4 portrait, 10 mm margins, 10 pt.
    /// </summary>
    public static void RunTextBridge(string inputFile, IPrintFormat format, string outputType, string outputFile)
    {
      PdfAStandard standard;
      switch ((outputType ?? "").ToUpperInvariant())
      {
        case "PDF": standard = PdfAStandard.None; break;
        case "PDF$A2": standard = PdfAStandard.A2B; break;
        case "PDF$A3": standard = PdfAStandard.A3B; break;
        default: throw new GrrException("Unknown output type: " + outputType);
      }
      if (!File.Exists(inputFile))
        throw new GrrException("Input file not found: " + inputFile);
      string font = Array.Find(FontFiles, File.Exists);
      if (font == null)
        throw new GrrException("No TrueType font (Arial, DejaVu Sans)");

      double width = 210, height = 297, left = 10, top = 10, right = 10, bottom = 10, size = 10;
      if (format is IPrintFormatGDI gdi)
      {
        gdi.GetmmPaperSize(out Point paper);
        gdi.GetmmPageMargins(out Rectangle margins);
        width = paper.X / 100.0; height = paper.Y / 100.0;
        left = margins.X / 100.0; top = margins.Y / 100.0; right = margins.Width / 100.0; bottom = margins.Height / 100.0;
        size = format.GetFontSize();
      }
      else if (format != null)
      {
        width = format.GetPageWidth(); height = format.GetPageHeight();
        left = format.GetLeftMargin(); top = format.GetTopMargin(); right = format.GetRightMargin(); bottom = format.GetBottomMargin();
        size = format.GetFontSize();
      }
      const double pt = 72 / 25.4;
      double lineHeight = size * 1.2;

      using (PdfDocumentBuilder builder = new PdfDocumentBuilder { ArchiveStandard = standard })
      {
        PdfDocumentBuilder.AddedFont added = builder.AddTrueTypeFont(File.ReadAllBytes(font));
        PdfPageBuilder page = null;
        double y = 0;
        foreach (string rawLine in ReadLines(inputFile))
        {
          string[] pieces = rawLine.Split('\f');
          for (int i = 0; i < pieces.Length; i++)
          {
            if (page == null || i > 0 || y - lineHeight < bottom * pt)
            {
              page = builder.AddPage(width * pt, height * pt);
              y = (height - top) * pt - size;
            }
            string text = pieces[i].Replace("\t", "    ").TrimEnd();
            for (int c = 0; c < text.Length; c++)
              page.AddText(text[c].ToString(), size, new PdfPoint(left * pt + c * size * 0.6, y), added);
            y -= lineHeight;
          }
        }
        if (page == null)
          builder.AddPage(width * pt, height * pt);
        File.WriteAllBytes(outputFile, builder.Build());
      }
    }

    private static IEnumerable<string> ReadLines(string file)
    {
      using (StreamReader reader = new StreamReader(file, Encoding.UTF8, true))
      {
        string line;
        while ((line = reader.ReadLine()) != null)
          yield return line;
      }
    }
  }
}
