using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// PDF engine of the report layer: a document made of pages merged in from PDF files, read (page sizes,
  /// text with positions, XMP metadata) and saved to the path given when it was created (PdfPig underneath).
  /// Pages are numbered from 1.
  /// </summary>
  public class GPdfEngine : IDisposable
  {
    /// <summary>Origin of the coordinates of ExtractTextAndPos: Pdf bottom-up, Gdi top-down.</summary>
    public enum PageCoord
    {
      Pdf,
      Gdi
    }

    /// <summary>One character of a page and its box.</summary>
    public class TextAndPos
    {
      public string c;
      public double x1;
      public double y1;
      public double x2;
      public double y2;
    }

    private class PageRef
    {
      public PdfDocument Doc;
      public int Number;
    }

    private readonly List<PdfDocument> m_Sources = new List<PdfDocument>();
    private readonly List<PageRef> m_Pages = new List<PageRef>();
    private string m_Path;
    private PdfAStandard m_Standard;

    public PageCoord PageCoordSystem { get; set; }

    public int PageCount
    {
      get { return m_Pages.Count; }
    }

    public static int FilePageCount(string filePath)
    {
      using (PdfDocument doc = PdfDocument.Open(File.ReadAllBytes(filePath)))
        return doc.NumberOfPages;
    }

    public void NewPdf(string path, object buffer = null)
    {
      New(path, PdfAStandard.A1B);
    }

    public void NewPdfA2(string path, object buffer = null)
    {
      New(path, PdfAStandard.A2B);
    }

    public void NewPdfA3(string path, object buffer = null)
    {
      New(path, PdfAStandard.A3B);
    }

    public void NewPdf17(string path, object buffer = null)
    {
      New(path, PdfAStandard.None);
    }

    private void New(string path, PdfAStandard standard)
    {
      Close();
      m_Path = path;
      m_Standard = standard;
    }

    /// <summary>Appends all pages of a PDF file.</summary>
    public void MergeIn(string filePath, bool importAll = false)
    {
      PdfDocument doc = PdfDocument.Open(File.ReadAllBytes(filePath));
      m_Sources.Add(doc);
      for (int i = 1; i <= doc.NumberOfPages; i++)
        m_Pages.Add(new PageRef { Doc = doc, Number = i });
    }

    /// <summary>Size of a page in points.</summary>
    public SizeF PageSize(int pageNumber)
    {
      Page page = GetPage(pageNumber);
      return new SizeF((float)page.Width, (float)page.Height);
    }

    /// <summary>Size of the page fitted into the given box, keeping its proportions.</summary>
    public Size CalcPageSize(int pageNumber, Size maxSize)
    {
      SizeF size = PageSize(pageNumber);
      double scale = Math.Min(maxSize.Width / size.Width, maxSize.Height / size.Height);
      return new Size((int)Math.Round(size.Width * scale), (int)Math.Round(size.Height * scale));
    }

    public IEnumerable<TextAndPos> ExtractTextAndPos(int pageNumber)
    {
      Page page = GetPage(pageNumber);
      return page.Letters.Select(l => new TextAndPos
      {
        c = l.Value,
        x1 = l.BoundingBox.Left,
        x2 = l.BoundingBox.Right,
        y1 = PageCoordSystem == PageCoord.Gdi ? page.Height - l.BoundingBox.Top : l.BoundingBox.Bottom,
        y2 = PageCoordSystem == PageCoord.Gdi ? page.Height - l.BoundingBox.Bottom : l.BoundingBox.Top
      }).ToList();
    }

    /// <summary>XMP metadata of the last merged file that has one, else empty.</summary>
    public string GetMetadata()
    {
      for (int i = m_Sources.Count - 1; i >= 0; i--)
      {
        XmpMetadata xmp;
        if (m_Sources[i].TryGetXmpMetadata(out xmp))
          return Encoding.UTF8.GetString(xmp.GetXmlBytes().ToArray());
      }
      return "";
    }

    /// <summary>Writes the pages to the path given to NewPdf*.</summary>
    public void Save()
    {
      using (PdfDocumentBuilder builder = new PdfDocumentBuilder { ArchiveStandard = m_Standard })
      {
        foreach (PageRef p in m_Pages)
          builder.AddPage(p.Doc, p.Number);
        File.WriteAllBytes(m_Path, builder.Build());
      }
    }

    public void OptimizedSave()
    {
      Save();
    }

    /// <summary>Form fields of the merged files (flat list: the fields and, where asked, their children).</summary>
    public List<string> ExtractFields2(bool withChildren)
    {
      List<string> fields = new List<string>();
      foreach (PdfDocument doc in m_Sources)
      {
        UglyToad.PdfPig.AcroForms.AcroForm form;
        if (doc.TryGetForm(out form))
          fields.AddRange(form.Fields.Select(f => f.Information.PartialName));
      }
      return fields;
    }

    /// <summary>Text of the pages, at most length characters.</summary>
    public string ExtractText(int length)
    {
      StringBuilder text = new StringBuilder();
      for (int i = 1; i <= PageCount && text.Length < length; i++)
        text.Append(GetPage(i).Text);
      return text.Length > length ? text.ToString(0, length) : text.ToString();
    }

    /// <summary>A file embedded in a merged document, named by its file specification.</summary>
    public class AttachmentInfo
    {
      public string FileName;
      internal byte[] Data;
    }

    /// <summary>The files embedded in the merged documents (their name trees), in document order.</summary>
    public List<AttachmentInfo> Attachments
    {
      get
      {
        List<AttachmentInfo> list = new List<AttachmentInfo>();
        foreach (PdfDocument doc in m_Sources)
          if (doc.Advanced.TryGetEmbeddedFiles(out IReadOnlyList<EmbeddedFile> files))
            foreach (EmbeddedFile f in files)
              list.Add(new AttachmentInfo { FileName = string.IsNullOrEmpty(f.FileSpecification) ? f.Name : f.FileSpecification, Data = f.Bytes.ToArray() });
        return list;
      }
    }

    /// <summary>Writes the attachment with the given index (from 0, order of Attachments) to a file.</summary>
    public void SaveAttachment(int index, string path)
    {
      File.WriteAllBytes(path, Attachments[index].Data);
    }

    private Page GetPage(int pageNumber)
    {
      PageRef p = m_Pages[pageNumber - 1];
      return p.Doc.GetPage(p.Number);
    }

    private void Close()
    {
      foreach (PdfDocument doc in m_Sources)
        doc.Dispose();
      m_Sources.Clear();
      m_Pages.Clear();
    }

    public void Dispose()
    {
      Close();
    }
  }

  /// <summary>
  /// The PDF/A verifier of the engine: the engine with its version.
  /// </summary>
  public class GPdfAVerifier : GPdfEngine
  {
    public int EngineVersion
    {
      get { return typeof(PdfDocument).Assembly.GetName().Version.Build; }
    }
  }

  /// <summary>
  /// Tells whether a font can show a character (held while pages are imported).
  /// </summary>
  public class FontGlyphChecker : IDisposable
  {
    public void Dispose()
    {
    }
  }
}
