// Stand-in for GemBox.Pdf (GemBox Software's PDF component): ComponentInfo.SetLicense, PdfDocument.Load, the pages'
// Rotate, CropBox and text, removing pages and saving the document back to its file, read and written with PdfPig.
// Rendering a page (to PNG, a WPF image or XPS) is not available here: those calls refuse (NotSupportedException).
using System;
using System.Collections.Generic;
using System.IO;
using GemBox.Pdf.Content;

namespace GemBox.Pdf
{
    public static class ComponentInfo
    {
        /// <summary>
        /// The license key is ignored, so this stub works the same with any key or none, unlike
        /// GemBox.Pdf, which uses the key set here.
        /// </summary>
        public static void SetLicense(string serialKey)
        {
        }
    }

    public struct PdfRectangle
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class PdfPage
    {
        public int Rotate { get; internal set; }
        public PdfRectangle CropBox { get; internal set; }
        public PdfContent Content { get; internal set; }
        internal int Number { get; set; }
    }

    public class PdfLoadOptions
    {
        public bool ReadOnly { get; set; }
    }

    public enum PdfVersion
    {
        Version14,
        V1_7
    }

    public enum ImageSaveFormat
    {
        Png
    }

    public class SaveOptions
    {
        public static SaveOptions Xps { get; } = new SaveOptions();
    }

    public class PdfSaveOptions : SaveOptions
    {
        public PdfVersion Version { get; set; }
    }

    public class ImageSaveOptions : SaveOptions
    {
        public ImageSaveOptions()
        {
        }

        public ImageSaveOptions(ImageSaveFormat format)
        {
        }

        public double DpiX { get; set; }
        public double DpiY { get; set; }
        public int PageNumber { get; set; }
    }

    public class PdfDocument : IDisposable
    {
        private readonly List<PdfPage> m_Pages = new List<PdfPage>();
        private string m_Path;
        private byte[] m_Source;
        private bool m_ReadOnly;

        public IList<PdfPage> Pages
        {
            get { return m_Pages; }
        }

        public PdfSaveOptions SaveOptions { get; } = new PdfSaveOptions();

        public static PdfDocument Load(string path)
        {
            return Load(path, new PdfLoadOptions());
        }

        public static PdfDocument Load(string path, PdfLoadOptions options)
        {
            PdfDocument result = Load(File.ReadAllBytes(path));
            result.m_Path = path;
            result.m_ReadOnly = options.ReadOnly;
            return result;
        }

        /// <summary>Reads the PDF from the stream (from its current position); Save(Stream) writes it.</summary>
        public static PdfDocument Load(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return Load(ms.ToArray());
            }
        }

        private static PdfDocument Load(byte[] source)
        {
            PdfDocument result = new PdfDocument { m_Source = source };
            using (UglyToad.PdfPig.PdfDocument doc = UglyToad.PdfPig.PdfDocument.Open(source))
            {
                foreach (UglyToad.PdfPig.Content.Page page in doc.GetPages())
                {
                    var box = page.CropBox.Bounds;
                    result.m_Pages.Add(new PdfPage
                    {
                        Rotate = page.Rotation.Value,
                        CropBox = new PdfRectangle { Width = box.Width, Height = box.Height },
                        Content = new PdfContent(page.Text),
                        Number = page.Number
                    });
                }
            }
            return result;
        }

        /// <summary>Writes the pages left (in their order) back to the file the document was loaded from.</summary>
        public void Save()
        {
            if (m_ReadOnly)
                throw new InvalidOperationException("The document was loaded read-only.");
            File.WriteAllBytes(m_Path, Build());
        }

        /// <summary>Writes the pages left (in their order) to the stream; PdfPig writes its own PDF version.</summary>
        public void Save(Stream stream)
        {
            byte[] data = Build();
            stream.Write(data, 0, data.Length);
        }

        private byte[] Build()
        {
            using (UglyToad.PdfPig.PdfDocument doc = UglyToad.PdfPig.PdfDocument.Open(m_Source))
            using (var builder = new UglyToad.PdfPig.Writer.PdfDocumentBuilder())
            {
                foreach (PdfPage page in m_Pages)
                    builder.AddPage(doc, page.Number);
                return builder.Build();
            }
        }

        /// <summary>
        /// Rendering to an image or XPS always throws here, while GemBox.Pdf renders pages through
        /// these calls.
        /// </summary>
        public void Save(Stream stream, SaveOptions options)
        {
            throw new NotSupportedException("Rendering a PDF page is not available here.");
        }

        /// <summary>
        /// Always throws, unlike GemBox.Pdf, which renders the page to an image source.
        /// </summary>
        public object ConvertToImageSource(ImageSaveOptions options)
        {
            throw new NotSupportedException("Rendering a PDF page is not available here.");
        }

        public System.Windows.Xps.Packaging.XpsDocument ConvertToXpsDocument(SaveOptions options)
        {
            throw new NotSupportedException("Converting a PDF to XPS is not available here.");
        }

        public void Dispose()
        {
        }
    }
}

namespace GemBox.Pdf.Content
{
    public class PdfTextOptions
    {
        public static PdfTextOptions Default { get; } = new PdfTextOptions();
    }

    public class PdfFormattedText
    {
        private readonly string m_Text;

        internal PdfFormattedText(string text)
        {
            m_Text = text;
        }

        public override string ToString()
        {
            return m_Text;
        }
    }

    public class PdfContent
    {
        private readonly string m_Text;

        internal PdfContent(string text)
        {
            m_Text = text ?? "";
        }

        public PdfFormattedText GetText()
        {
            return new PdfFormattedText(m_Text);
        }

        /// <summary>
        /// The options are ignored. The text is whatever PdfPig extracted from the page when it was
        /// loaded.
        /// </summary>
        public PdfFormattedText GetText(PdfTextOptions options)
        {
            return GetText();
        }
    }
}
