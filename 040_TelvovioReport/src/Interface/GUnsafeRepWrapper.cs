using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// Stand-in for the wrapper of the native report engine (its text bridge): RunTextBridge lays a text
  /// file out on A4 pages in a monospaced font and writes it as a PDF (PdfPig underneath). The system's
  /// DejaVu Sans Mono is embedded when present (needed for PDF/A and Czech letters); otherwise Courier
  /// is used and characters it cannot show are written as '?'. A form feed starts a new page.
  /// </summary>
  public static class GUnsafeRepWrapper
  {
    /// <summary>Print format handed to the engine; the stand-in reads orientation (1 landscape) and font size.</summary>
    public interface IPrintFormat
    {
      int GetOrientation();
      int GetFontSize();
    }

    /// <summary>Print format of the GDI engine (millimetre sizes); the stand-in does not read it.</summary>
    public interface IPrintFormatGDI
    {
    }

    /// <summary>Error of the engine.</summary>
    public class GrrException : Exception
    {
      public GrrException(string message, Exception innerException) : base(message, innerException) { }

      public string ShortMessage
      {
        get { return Message; }
      }
    }

    private const string MonoFont = "/usr/share/fonts/truetype/dejavu/DejaVuSansMono.ttf";

    /// <summary>
    /// Writes the text file as a PDF. pdfType: "PDF", "PDF$A2", "PDF$A3" (PDF/A-1b, -2b, -3b when the
    /// font can be embedded, else a plain PDF).
    /// </summary>
    public static void RunTextBridge(string inputTxtFilePath, IPrintFormat printFormat, string pdfType, string outPdfFilePath)
    {
      try
      {
        bool landscape = printFormat != null && printFormat.GetOrientation() == 1;
        double fontSize = printFormat != null && printFormat.GetFontSize() > 0 ? printFormat.GetFontSize() : 10;
        PageSize size = PageSize.A4;
        double width = landscape ? 842 : 595, height = landscape ? 595 : 842, margin = 36;
        using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
        {
          bool embedded = File.Exists(MonoFont);
          PdfDocumentBuilder.AddedFont font = embedded ? builder.AddTrueTypeFont(File.ReadAllBytes(MonoFont)) : builder.AddStandard14Font(Standard14Font.Courier);
          if (embedded)
            builder.ArchiveStandard = pdfType == "PDF$A3" ? PdfAStandard.A3B : pdfType == "PDF$A2" ? PdfAStandard.A2B : PdfAStandard.A1B;
          int perLine = Math.Max(1, (int)((width - 2 * margin) / (fontSize * 0.6)));
          int perPage = Math.Max(1, (int)((height - 2 * margin) / (fontSize * 1.2)));
          foreach (List<string> page in Pages(File.ReadAllText(inputTxtFilePath, Encoding.Default), perLine, perPage, embedded))
          {
            PdfPageBuilder pageBuilder = builder.AddPage(size, !landscape);
            double y = height - margin - fontSize;
            foreach (string line in page)
            {
              if (line.Length > 0)
                pageBuilder.AddText(line, fontSize, new PdfPoint(margin, y), font);
              y -= fontSize * 1.2;
            }
          }
          File.WriteAllBytes(outPdfFilePath, builder.Build());
        }
      }
      catch (Exception ex)
      {
        throw new GrrException("RunTextBridge: " + ex.Message, ex);
      }
    }

    /// <summary>The text split into pages of lines: wrapped at perLine characters, a form feed ends a page (an empty text gives one empty line).</summary>
    private static IEnumerable<List<string>> Pages(string text, int perLine, int perPage, bool unicode)
    {
      List<string> page = new List<string>();
      foreach (string block in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\f'))
      {
        foreach (string raw in block.Split('\n'))
        {
          string line = raw.Replace("\t", "    ");
          StringBuilder shown = new StringBuilder(line.Length);
          foreach (char c in line)
            shown.Append(char.IsControl(c) || (!unicode && c > 255) ? '?' : c);
          line = shown.ToString();
          do
          {
            if (page.Count == perPage)
            {
              yield return page;
              page = new List<string>();
            }
            page.Add(line.Length > perLine ? line.Substring(0, perLine) : line);
            line = line.Length > perLine ? line.Substring(perLine) : string.Empty;
          } while (line.Length > 0);
        }
        if (page.Count > 0)
        {
          yield return page;
          page = new List<string>();
        }
      }
    }
  }
}
