// Stand-in for GemBox.Document (GemBox Software's word-processing component): DocumentModel.Load of TXT, HTML (the
// text of its body: tags, scripts and styles dropped, BR/P/DIV/TR/HR/LI ending a line) and DOCX (the text of its
// paragraphs), a document built of sections and paragraphs, and Save as PDF: the paragraphs as text lines, wrapped,
// on A4 pages in a TrueType system font (DejaVu Sans, else Arial), written with PdfPig. DOC and RTF are refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace GemBox.Document
{
    /// <summary>
    /// The license key passed here is ignored, so this stub works the same with any key or none;
    /// GemBox.Document uses the key set here to decide between its licensed and free modes.
    /// </summary>
    public static class ComponentInfo
    {
        public static void SetLicense(string serialKey)
        {
        }
    }

    public class LoadOptions
    {
        private LoadOptions(string format)
        {
            Format = format;
        }

        internal string Format { get; }

        public static LoadOptions DocDefault { get; } = new LoadOptions("DOC");
        public static LoadOptions DocxDefault { get; } = new LoadOptions("DOCX");
        public static LoadOptions HtmlDefault { get; } = new LoadOptions("HTML");
        public static LoadOptions RtfDefault { get; } = new LoadOptions("RTF");
        public static LoadOptions TxtDefault { get; } = new LoadOptions("TXT");
    }

    public class SaveOptions
    {
        public static SaveOptions PdfDefault { get; } = new SaveOptions();
    }

    public abstract class Block
    {
    }

    public class Paragraph : Block
    {
        public Paragraph(DocumentModel document, string text)
        {
            Text = text ?? "";
        }

        internal string Text { get; }
    }

    public class Section
    {
        public Section(DocumentModel document, params Block[] blocks)
        {
            Blocks = new List<Block>(blocks);
        }

        internal List<Block> Blocks { get; }
    }

    public class DocumentModel
    {
        private static readonly string[] FontFiles =
        {
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf")
        };

        public IList<Section> Sections { get; } = new List<Section>();

        public static DocumentModel Load(string path, LoadOptions options)
        {
            string text;
            // Only TXT, HTML and DOCX are read here, and DOC and RTF throw NotSupportedException.
            // GemBox.Document loads DOC and RTF as well. All loaded formats keep only plain text,
            // one paragraph per line, with no formatting, tables or images.
            switch (options.Format)
            {
                case "TXT":
                    text = File.ReadAllText(path);
                    break;
                case "HTML":
                    text = HtmlText(File.ReadAllText(path));
                    break;
                case "DOCX":
                    text = DocxText(path);
                    break;
                default:
                    throw new NotSupportedException("Loading " + options.Format + " is not available here.");
            }
            DocumentModel document = new DocumentModel();
            document.Sections.Add(new Section(document, Regex.Split(text, "\r?\n").Select(l => (Block)new Paragraph(document, l)).ToArray()));
            return document;
        }

        private static string HtmlText(string html)
        {
            Match body = Regex.Match(html, "<body[^>]*>(.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string text = body.Success ? body.Groups[1].Value : html;
            text = Regex.Replace(text, "<(script|style|head)[^>]*>.*?</\\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, "\\s+", " ");
            text = Regex.Replace(text, "<(br|hr)[^>]*>|</(p|div|tr|li|h[1-6])>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return WebUtility.HtmlDecode(Regex.Replace(text, " *\n *", "\n")).Trim();
        }

        private static string DocxText(string path)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            using (ZipArchive zip = ZipFile.OpenRead(path))
            using (Stream part = zip.GetEntry("word/document.xml").Open())
                return string.Join("\n", XDocument.Load(part).Descendants(w + "p")
                    .Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))));
        }

        /// <summary>
        /// The options argument is ignored. The PDF holds only each paragraph's plain text in one
        /// font size, wrapped at 95 characters, while GemBox.Document lays out the document with
        /// its formatting.
        /// </summary>
        public void Save(string path, SaveOptions options)
        {
            string font = Array.Find(FontFiles, File.Exists);
            if (font == null)
                throw new FileNotFoundException("No TrueType font (DejaVu Sans, Arial)");
            const double width = 595, height = 842, margin = 50, size = 10, lineHeight = 12;
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
            {
                PdfDocumentBuilder.AddedFont added = builder.AddTrueTypeFont(File.ReadAllBytes(font));
                PdfPageBuilder page = builder.AddPage(width, height);
                double y = height - margin;
                foreach (Paragraph paragraph in Sections.SelectMany(s => s.Blocks).OfType<Paragraph>())
                {
                    foreach (string line in Wrap(paragraph.Text.Replace("\t", "    "), 95))
                    {
                        if (y < margin)
                        {
                            page = builder.AddPage(width, height);
                            y = height - margin;
                        }
                        if (line.Length > 0)
                            page.AddText(line, size, new PdfPoint(margin, y), added);
                        y -= lineHeight;
                    }
                }
                File.WriteAllBytes(path, builder.Build());
            }
        }

        private static IEnumerable<string> Wrap(string text, int max)
        {
            while (text.Length > max)
            {
                int cut = text.LastIndexOf(' ', max);
                cut = cut > 0 ? cut : max;
                yield return text.Substring(0, cut);
                text = text.Substring(cut).TrimStart();
            }
            yield return text;
        }
    }
}
