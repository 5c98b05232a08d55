using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Reflection;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Parser.Parts;
using UglyToad.PdfPig.Tokens;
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

    /// <summary>Encoding of an inserted image: PdfPig writes PNG (Flate, lossless) and JPEG; JPEG 2000 is written as PNG.</summary>
    public enum ImageEncoding
    {
      Flate,
      JPEG,
      JP2K
    }

    public enum ImageCompressionLevel
    {
      Default,
      Medium,
      Max
    }

    /// <summary>A page: one of a merged or imported file (Doc, Number, Path), or a new one with an image and invisible text.</summary>
    private class PageRef
    {
      public PdfDocument Doc;
      public int Number;
      public string Path;
      public double Width;
      public double Height;
      public byte[] Image;
      public bool Jpeg;
      public List<TextAndPos> Text;
    }

    private readonly List<PdfDocument> m_Sources = new List<PdfDocument>();
    private readonly List<PageRef> m_Pages = new List<PageRef>();
    private string m_Path;
    private PdfAStandard m_Standard;
    private SizeF? m_NextPageSize;

    public PageCoord PageCoordSystem { get; set; }

    public GPdfEngine()
    {
    }

    /// <summary>The engine kind a derived engine names (057 GPdfRakEngine); this engine has one kind.</summary>
    public GPdfEngine(int engineKind)
    {
    }

    /// <summary>Plain PDF of the given 1.x version: the document is no longer written as PDF/A.</summary>
    public void SetPDFVersion(int minorVersion)
    {
      m_Standard = PdfAStandard.None;
    }

    public int PageCount
    {
      get { return m_Pages.Count; }
    }

    public static int FilePageCount(string filePath)
    {
      using (PdfDocument doc = PdfDocument.Open(File.ReadAllBytes(filePath)))
        return doc.NumberOfPages;
    }

    public void NewPdf(string path = null, object buffer = null)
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
        m_Pages.Add(new PageRef { Doc = doc, Number = i, Path = filePath });
    }

    /// <summary>Appends one page of a PDF file.</summary>
    public void ImportPage(string filePath, int pageNumber)
    {
      PdfDocument doc = PdfDocument.Open(File.ReadAllBytes(filePath));
      m_Sources.Add(doc);
      if (pageNumber < 1 || pageNumber > doc.NumberOfPages)
        throw new ArgumentOutOfRangeException("pageNumber", pageNumber, "The file has " + doc.NumberOfPages + " pages");
      m_Pages.Add(new PageRef { Doc = doc, Number = pageNumber, Path = filePath });
    }

    /// <summary>Size (points) of the page the next InsertImage makes.</summary>
    public void SetPageSize(SizeF size)
    {
      m_NextPageSize = size;
    }

    /// <summary>Size (points) of a page that InsertImage made (-1: of the page the next InsertImage makes).</summary>
    public void SetPageSize(int pageNumber, SizeF size)
    {
      if (pageNumber == -1)
      {
        m_NextPageSize = size;
        return;
      }
      PageRef p = m_Pages[pageNumber - 1];
      if (p.Doc != null)
        throw new InvalidOperationException("Page " + pageNumber + " is a page of a merged file");
      p.Width = size.Width;
      p.Height = size.Height;
    }

    public void InsertImage(string imagePath, ImageEncoding encoding)
    {
      InsertImage(imagePath, encoding, ImageCompressionLevel.Default);
    }

    public void InsertImage(string imagePath)
    {
      InsertImage(imagePath, ImageEncoding.Flate, ImageCompressionLevel.Default);
    }

    /// <summary>
    /// Appends a page covered by the image: of the size set by SetPageSize, else of the image's size at its resolution.
    /// </summary>
    public void InsertImage(string imagePath, ImageEncoding encoding, ImageCompressionLevel level)
    {
      using (Bitmap bmp = new Bitmap(imagePath))
      using (MemoryStream image = new MemoryStream())
      {
        if (encoding == ImageEncoding.JPEG)
        {
          EncoderParameters quality = new EncoderParameters(1);
          quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, level == ImageCompressionLevel.Max ? 50L : level == ImageCompressionLevel.Medium ? 75L : 90L);
          bmp.Save(image, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), quality);
        }
        else
          bmp.Save(image, ImageFormat.Png);
        SizeF size = m_NextPageSize ?? new SizeF(bmp.Width * 72f / (bmp.HorizontalResolution > 0 ? bmp.HorizontalResolution : 96f),
          bmp.Height * 72f / (bmp.VerticalResolution > 0 ? bmp.VerticalResolution : 96f));
        m_Pages.Add(new PageRef { Width = size.Width, Height = size.Height, Image = image.ToArray(), Jpeg = encoding == ImageEncoding.JPEG, Text = new List<TextAndPos>() });
      }
      m_NextPageSize = null;
    }

    /// <summary>Puts the characters as invisible text (a text layer) on a page that InsertImage made, at their boxes.</summary>
    public void InsertInvisibleTextAndPos(int pageNumber, IEnumerable<TextAndPos> text)
    {
      PageRef page = m_Pages[pageNumber - 1];
      if (page.Text == null)
        throw new InvalidOperationException("Text is put only on a page made by InsertImage");
      page.Text.AddRange(text);
    }

    /// <summary>
    /// An ICC profile for a colour space from a resource of the assembly: PdfPig writes its own sRGB output intent
    /// into a PDF/A, so the profile is not embedded.
    /// </summary>
    public void RegisterIcc(string name, Assembly assembly, string resourceName)
    {
    }

    /// <summary>The saved document holds the pages' content without the form (PdfPig carries no fields over).</summary>
    public void FlattenForm()
    {
    }

    /// <summary>Embedding files is not done by this engine (PdfPig writes no embedded files).</summary>
    public void InsertAttachment(string filePath, string name)
    {
      throw new NotSupportedException("The PDF engine embeds no files: " + name);
    }

    /// <summary>
    /// The page as an image of the given size (Ghostscript renders it); ctm maps the page's points to the image's pixels.
    /// </summary>
    public Bitmap ExportToImage(int pageNumber, Size size, int rotate, out Telvovio.Report.Implementation.CTM ctm)
    {
      PageRef p = m_Pages[pageNumber - 1];
      if (p.Path == null)
        throw new InvalidOperationException("Only a page of a merged file is rendered");
      SizeF pageSize = PageSize(pageNumber);
      string png = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
      try
      {
        ProcessStartInfo gs = new ProcessStartInfo("gs", string.Format("-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=png16m -dFirstPage={0} -dLastPage={0} -g{1}x{2} -dPDFFitPage -sOutputFile=\"{3}\" \"{4}\"",
          p.Number, size.Width, size.Height, png, p.Path)) { UseShellExecute = false, RedirectStandardError = true, CreateNoWindow = true };
        using (Process proc = Process.Start(gs))
        {
          string err = proc.StandardError.ReadToEnd();
          proc.WaitForExit();
          if (proc.ExitCode != 0 || !File.Exists(png))
            throw new InvalidOperationException("Ghostscript did not render page " + pageNumber + ": " + err);
        }
        Bitmap result;
        using (Bitmap rendered = new Bitmap(png))
          result = new Bitmap(rendered);
        if (rotate % 360 == 90) result.RotateFlip(RotateFlipType.Rotate90FlipNone);
        else if (rotate % 360 == 180) result.RotateFlip(RotateFlipType.Rotate180FlipNone);
        else if (rotate % 360 == 270) result.RotateFlip(RotateFlipType.Rotate270FlipNone);
        ctm = new Telvovio.Report.Implementation.CTM(size.Width / pageSize.Width, 0, 0, -size.Height / pageSize.Height, 0, size.Height);
        return result;
      }
      finally
      {
        if (File.Exists(png))
          File.Delete(png);
      }
    }

    public Bitmap ExportToImage(int pageNumber, Size size, int rotate)
    {
      Telvovio.Report.Implementation.CTM ctm;
      return ExportToImage(pageNumber, size, rotate, out ctm);
    }

    /// <summary>Size of a page in points.</summary>
    public SizeF PageSize(int pageNumber)
    {
      PageRef p = m_Pages[pageNumber - 1];
      if (p.Doc == null)
        return new SizeF((float)p.Width, (float)p.Height);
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

    /// <summary>As CalcPageSize, of the page turned by rotate degrees (90 and 270 swap its sides).</summary>
    public Size CalcPageSize(int pageNumber, Size maxSize, int rotate)
    {
      Size size = CalcPageSize(pageNumber, rotate % 180 == 0 ? maxSize : new Size(maxSize.Height, maxSize.Width));
      return rotate % 180 == 0 ? size : new Size(size.Height, size.Width);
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

    /// <summary>The images of the merged or imported pages, in page order (029 GAiRecognizerQRCodeService looks for QR codes
    /// in them); an image that neither decodes to PNG nor loads as it is stored (JPEG) is skipped.</summary>
    public IEnumerable<Bitmap> ExtractImages()
    {
      for (int i = 1; i <= m_Pages.Count; i++)
      {
        if (m_Pages[i - 1].Doc == null)
          continue;
        foreach (IPdfImage image in GetPage(i).GetImages())
        {
          byte[] bytes;
          if (!image.TryGetPng(out bytes))
            bytes = image.RawBytes.ToArray();
          Bitmap bitmap;
          try
          {
            bitmap = new Bitmap(new MemoryStream(bytes));
          }
          catch (ArgumentException)
          {
            continue;
          }
          yield return bitmap;
        }
      }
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

    /// <summary>An output intent of a merged document: Info describes its output condition (041 GPdfVisualSign
    /// reads the colour space from it).</summary>
    public class OutputIntentInfo
    {
      public string Info;
    }

    /// <summary>
    /// The output intents of the merged documents' catalogs (/OutputIntents), in document order; Info is the intent's
    /// /Info, else its /OutputConditionIdentifier, else its /OutputCondition, else empty.
    /// </summary>
    public List<OutputIntentInfo> GetOutputIntents()
    {
      List<OutputIntentInfo> list = new List<OutputIntentInfo>();
      foreach (PdfDocument doc in m_Sources)
      {
        ArrayToken intents;
        if (!doc.Structure.Catalog.CatalogDictionary.TryGet(NameToken.Create("OutputIntents"), doc.Structure.TokenScanner, out intents))
          continue;
        foreach (IToken item in intents.Data)
        {
          DictionaryToken intent;
          if (!DirectObjectFinder.TryGet(item, doc.Structure.TokenScanner, out intent))
            continue;
          string info = new[] { "Info", "OutputConditionIdentifier", "OutputCondition" }
            .Select(key => TextOf(doc, intent, key)).FirstOrDefault(text => !string.IsNullOrEmpty(text));
          list.Add(new OutputIntentInfo { Info = info ?? "" });
        }
      }
      return list;
    }

    /// <summary>A text string entry of a dictionary (literal or hex), else null.</summary>
    private static string TextOf(PdfDocument doc, DictionaryToken dictionary, string key)
    {
      IToken token;
      if (!dictionary.TryGet(NameToken.Create(key), out token))
        return null;
      StringToken text;
      if (DirectObjectFinder.TryGet(token, doc.Structure.TokenScanner, out text))
        return text.Data;
      HexToken hex;
      return DirectObjectFinder.TryGet(token, doc.Structure.TokenScanner, out hex) ? hex.Data : null;
    }

    /// <summary>Writes the pages to the path given to NewPdf*.</summary>
    public void Save()
    {
      using (PdfDocumentBuilder builder = new PdfDocumentBuilder { ArchiveStandard = m_Standard })
      {
        PdfDocumentBuilder.AddedFont font = null;
        foreach (PageRef p in m_Pages)
        {
          if (p.Doc != null)
          {
            builder.AddPage(p.Doc, p.Number);
            continue;
          }
          PdfPageBuilder page = builder.AddPage(p.Width, p.Height);
          if (p.Jpeg)
            page.AddJpeg(p.Image, new PdfRectangle(0, 0, p.Width, p.Height));
          else
            page.AddPng(p.Image, new PdfRectangle(0, 0, p.Width, p.Height));
          if (p.Text.Count == 0)
            continue;
          font = font ?? TextFont(builder);
          page.SetTextRenderingMode(TextRenderingMode.Neither);
          foreach (TextAndPos t in p.Text)
          {
            double y = PageCoordSystem == PageCoord.Gdi ? p.Height - t.y2 : t.y1;
            double fontSize = Math.Max(1, Math.Abs(t.y2 - t.y1));
            try
            {
              page.AddText(t.c, fontSize, new PdfPoint(t.x1, y), font);
            }
            catch (Exception)
            {
              // a character the standard font cannot write stays out of the text layer
            }
          }
        }
        File.WriteAllBytes(m_Path, builder.Build());
      }
    }

    /// <summary>
    /// The font of the text layer: Times (standard font) in a plain PDF; a PDF/A embeds its fonts, so there a serif
    /// TrueType font of the system (Times New Roman, else DejaVu Serif).
    /// </summary>
    private PdfDocumentBuilder.AddedFont TextFont(PdfDocumentBuilder builder)
    {
      if (m_Standard == PdfAStandard.None)
        return builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.TimesRoman);
      string[] candidates =
      {
        System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "times.ttf"),
        "/usr/share/fonts/truetype/dejavu/DejaVuSerif.ttf"
      };
      string file = candidates.FirstOrDefault(File.Exists);
      if (file == null)
        throw new FileNotFoundException("No TrueType font for the text layer of a PDF/A");
      return builder.AddTrueTypeFont(File.ReadAllBytes(file));
    }

    /// <summary>Save (optimize: the same output).</summary>
    public void Save(bool optimize)
    {
      Save();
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
      if (p.Doc == null)
        throw new InvalidOperationException("Page " + pageNumber + " is a new page");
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

    /// <summary>The version of the engine that checks (here PdfPig's).</summary>
    public string DynaPDFVersion
    {
      get { return "PdfPig " + typeof(PdfDocument).Assembly.GetName().Version; }
    }

    /// <summary>The findings of the last check, one a line.</summary>
    public StringBuilder Console { get; } = new StringBuilder();

    /// <summary>PDF/A-1 (normalize: any part).</summary>
    public bool Validate(string filePath, bool normalize, string newFile)
    {
      return Check(filePath, normalize ? 0 : 1, normalize, newFile, PdfAStandard.A1B);
    }

    public bool ValidateA2(string filePath, bool normalize, string newFile)
    {
      return Check(filePath, 2, normalize, newFile, PdfAStandard.A2B);
    }

    public bool ValidateA3(string filePath, bool normalize, string newFile)
    {
      return Check(filePath, 3, normalize, newFile, PdfAStandard.A3B);
    }

    /// <summary>
    /// The file opens as PDF, is not encrypted, its XMP metadata names PDF/A of the part (0: any) and, for PDF/A-1, it
    /// embeds no files. Normalize writes the pages as a PDF/A of the standard to newFile instead of failing the part.
    /// </summary>
    private bool Check(string filePath, int part, bool normalize, string newFile, PdfAStandard standard)
    {
      Console.Clear();
      PdfDocument doc;
      try
      {
        doc = PdfDocument.Open(File.ReadAllBytes(filePath));
      }
      catch (Exception ex)
      {
        Console.AppendLine("The file is not a readable PDF: " + ex.Message);
        return false;
      }
      using (doc)
      {
        if (doc.IsEncrypted)
          Console.AppendLine("The document is encrypted.");
        XmpMetadata xmp;
        string metadata = doc.TryGetXmpMetadata(out xmp) ? Encoding.UTF8.GetString(xmp.GetXmlBytes().ToArray()) : "";
        string declared = ReadPdfaId(metadata, "part");
        if (declared == null)
          Console.AppendLine("The XMP metadata declares no PDF/A part (pdfaid:part).");
        else if (part != 0 && declared != part.ToString())
          Console.AppendLine("The XMP metadata declares PDF/A-" + declared + ", not PDF/A-" + part + ".");
        if (part == 1 && doc.Advanced.TryGetEmbeddedFiles(out IReadOnlyList<EmbeddedFile> files) && files.Count > 0)
          Console.AppendLine("PDF/A-1 embeds no files; the document embeds " + files.Count + ".");
        if (Console.Length == 0)
          return true;
        if (!normalize || doc.IsEncrypted)
          return false;
      }
      using (GPdfEngine normalized = new GPdfEngine())
      {
        if (standard == PdfAStandard.A2B) normalized.NewPdfA2(newFile);
        else if (standard == PdfAStandard.A3B) normalized.NewPdfA3(newFile);
        else normalized.NewPdf(newFile);
        normalized.MergeIn(filePath);
        normalized.Save();
      }
      Console.AppendLine("Normalized to " + standard + ": " + newFile);
      return true;
    }

    /// <summary>The value of pdfaid:part or pdfaid:conformance (element or attribute form), else null.</summary>
    private static string ReadPdfaId(string metadata, string name)
    {
      System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(metadata,
        "pdfaid:" + name + @"(?:\s*=\s*[""']([^""']*)[""']|>\s*([^<\s]*)\s*<)");
      return m.Success ? (m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value) : null;
    }
  }

  /// <summary>
  /// Tells whether a font can show a character (held while pages are imported).
  /// </summary>
  public class FontGlyphChecker : IDisposable
  {
    private static readonly Encoding s_WinAnsi = Encoding.GetEncoding(1252, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback);

    /// <summary>
    /// Whether the font writes the character: the engine writes text in a standard font (Times/Helvetica/Courier by the
    /// name), whose encoding is WinAnsi.
    /// </summary>
    public bool TestGlyph(char chr, string fontName)
    {
      try
      {
        s_WinAnsi.GetBytes(new[] { chr });
        return !char.IsControl(chr);
      }
      catch (EncoderFallbackException)
      {
        return false;
      }
    }

    public void Dispose()
    {
    }
  }
}
