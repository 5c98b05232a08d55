/*
 * Tests visible PAdES signatures made by GFileSigner. The input is a one-page PDF built with
 * PdfPig, given a PDF/A output intent by an appended incremental update. After signing, the PDF is
 * reopened and the widget annotation is walked down through its appearance stream to the font and
 * image resources. Get resolves indirect references and Inflate unpacks Flate streams along the
 * way. The same steps run for an RGB intent and a CMYK intent. Finally, a font folder with
 * unreadable metrics must make signing fail with no output. The static constructor loads a native
 * library before the tests touch System.Drawing.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.Calletix.Tests;
using Telvovio.General;
using Telvovio.Security.Service;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Annotations;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Tokens;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.Support.Sign.Tests
{
    public partial class FileSignerTests
    {
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        /// <summary>The platform fix of libgdiplus's private fonts (PrivateFontFix.c), before System.Drawing is loaded.</summary>
        static FileSignerTests()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                dlopen(Path.Combine(Path.GetDirectoryName(typeof(FileSignerTests).Assembly.Location), "libprivatefontfix.so"), 0x102); // RTLD_NOW | RTLD_GLOBAL
        }

        /// <summary>
        /// A PAdES configuration for rozhodnuti.pdf whose visible signature sits in the lower left
        /// page corner. A null fontFolder leaves the font folder unset. Only the first and third
        /// caption lines have text.
        /// </summary>
        private static GSignCreateConfig VisibleConfig(string thumbprint, byte[] pdf, string fontFolder)
        {
            GSignCreateConfig config = Config(thumbprint, SignatureType.PAdEStoPDF, "rozhodnuti.pdf", pdf);
            config.VisualSignConfig = new GPdfVisualSignConfig(GPdfVisualSignConfig.PageCornerEnum.LeftBottom) { FontFolder = fontFolder };
            config.VisualSignText = new GVisualSgnText("Podepsal: Jiří Novák", "", "Datum: 15.12.2026", "", "");
            return config;
        }

        /// <summary>
        /// Follows an indirect reference to its object. The cast gives null when the entry is of
        /// another token type.
        /// </summary>
        private static T Get<T>(PdfDocument doc, DictionaryToken dictionary, string key) where T : class, IToken
        {
            IToken token = dictionary.Data[key];
            return (token is IndirectReferenceToken r ? doc.Structure.GetObject(r.Data).Data : token) as T;
        }

        /// <summary>The data of a Flate stream (zlib: a 2-byte header, then deflate).</summary>
        private static byte[] Inflate(StreamToken stream)
        {
            using (MemoryStream packed = new MemoryStream(stream.Data.ToArray(), 2, stream.Data.Length - 2))
            using (DeflateStream z = new DeflateStream(packed, CompressionMode.Decompress))
            using (MemoryStream data = new MemoryStream())
            {
                z.CopyTo(data);
                return data.ToArray();
            }
        }

        /// <summary>The PDF with an update whose catalog declares one output intent (its entries as PDF text).</summary>
        private static byte[] WithOutputIntent(byte[] pdf, string intent)
        {
            // ISO-8859-1 maps each byte to one character, so positions in the text equal byte
            // offsets in the file.
            string text = Encoding.GetEncoding(28591).GetString(pdf);
            // Searching from the right finds the Root of the last trailer, which is the one a
            // reader uses.
            Match root = Regex.Match(text, @"/Root (\d+) 0 R", RegexOptions.RightToLeft);
            // A new version of the catalog under the same object number. It keeps the catalog's
            // Pages reference and adds one OutputIntents array with the given entries.
            string update = root.Groups[1].Value + " 0 obj\n<</Type/Catalog/Pages " + Regex.Match(text, @"/Pages (\d+ 0 R)").Groups[1].Value
                + "/OutputIntents[<</Type/OutputIntent/S/GTS_PDFA1" + intent + ">>]>>\nendobj\n";
            // The xref section has one entry, for the catalog object, which begins exactly where
            // the old file ends (pdf.Length). The trailer repeats the last Size and Root, and Prev
            // points at the previous xref, so a reader still finds every earlier object.
            update += "xref\n" + root.Groups[1].Value + " 1\n" + pdf.Length.ToString("D10") + " 00000 n\r\ntrailer\n<<"
                + Regex.Match(text, @"/Size \d+", RegexOptions.RightToLeft).Value + root.Value + "/Prev "
                + Regex.Match(text, @"startxref\s+(\d+)", RegexOptions.RightToLeft).Groups[1].Value + ">>\nstartxref\n" + (pdf.Length + update.IndexOf("xref")) + "\n%%EOF\n";
            return pdf.Concat(Encoding.ASCII.GetBytes(update)).ToArray();
        }

        [Fact]
        public void SignFile_PAdES_Visible_WidgetShowsCaptionInEmbeddedFont_CmsVerifies_BrokenFontMetricsRefused()
        {
            X509Certificate2 cert = CalletixBrowser.AddPersonalCertificate("CN=Visible signer test");
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4).AddText("Rozhodnuti c. 22", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
            // The first output intent is sRGB, which decides the color space of the picture in the
            // signature.
            byte[] pdf = WithOutputIntent(builder.Build(), "/OutputConditionIdentifier(sRGB)/Info(sRGB IEC61966-2.1)");
            string picture = Path.Combine(Path.GetTempPath(), "visible-signature-" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bitmap = new Bitmap(4, 2))
            {
                Graphics.FromImage(bitmap).Clear(Color.LightYellow);
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            GSignCreateConfig config = VisibleConfig(cert.Thumbprint, pdf, null);
            // A 4 × 2 picture goes in the signature appearance, so its width can be checked in the
            // signed file.
            config.VisualSignConfig.DefinePictureFile(picture);

            new GFileSigner().SignFile(ref config);

            byte[] signed = config.SignedFile.GetFileData();
            // The embedded CMS signature must verify over the signed bytes before the appearance
            // is inspected.
            PdfSignature(signed, out string subFilter).CheckSignature(true);
            using (PdfDocument doc = PdfDocument.Open(signed))
            {
                Annotation widget = doc.GetPage(1).ExperimentalAccess.GetAnnotations().Single(a => a.Type == AnnotationType.Widget);
                // the lower left corner, 10 points in, of the default size 100 x 50
                Assert.Equal(new PdfRectangle(10, 10, 110, 60), widget.Rectangle);
                // N is the normal appearance, the stream drawn for the widget.
                StreamToken appearance = Get<StreamToken>(doc, Get<DictionaryToken>(doc, widget.AnnotationDictionary, "AP"), "N");
                string content = Encoding.ASCII.GetString(Inflate(appearance));
                // Each hex string shown with Tj is turned into bytes and read as UTF-16 big
                // endian. For example, <0159> gives ř, so this only works while the character
                // codes equal the Unicode values.
                string shown = string.Concat(Regex.Matches(content, @"<([0-9A-F]*)> Tj").Cast<Match>()
                    .Select(m => Encoding.BigEndianUnicode.GetString(Enumerable.Range(0, m.Groups[1].Length / 2).Select(i => Convert.ToByte(m.Groups[1].Value.Substring(2 * i, 2), 16)).ToArray())));
                // The caption lines come out joined without separators, and the empty lines add
                // nothing.
                Assert.Equal("Podepsal: Jiří NovákDatum: 15.12.2026", shown);

                DictionaryToken resources = Get<DictionaryToken>(doc, appearance.StreamDictionary, "Resources");
                DictionaryToken font = Get<DictionaryToken>(doc, Get<DictionaryToken>(doc, resources, "Font"), "T1_0");
                Assert.Equal("Type0", Get<NameToken>(doc, font, "Subtype").Data);
                // Identity-H means two-byte codes used directly as CIDs, which the decoding above
                // relies on.
                Assert.Equal("Identity-H", Get<NameToken>(doc, font, "Encoding").Data);
                IndirectReferenceToken descendant = (IndirectReferenceToken)Get<ArrayToken>(doc, font, "DescendantFonts").Data[0];
                DictionaryToken cidFont = (DictionaryToken)doc.Structure.GetObject(descendant.Data).Data;
                StreamToken fontFile = Get<StreamToken>(doc, Get<DictionaryToken>(doc, cidFont, "FontDescriptor"), "FontFile2");
                byte[] ttf = Inflate(fontFile);
                // The inflated FontFile2 must start with the TrueType version tag, so a real
                // TrueType program was embedded.
                Assert.Equal(new byte[] { 0, 1, 0, 0 }, ttf.Take(4).ToArray());
                // CID 0x159 (ř) maps to a glyph of the font
                byte[] map = Inflate(Get<StreamToken>(doc, cidFont, "CIDToGIDMap"));
                // The map has two bytes per CID, big endian: CID 0x159 = 345 sits at bytes 690 and
                // 691, and a non-zero glyph index means the letter is not drawn as the missing
                // glyph.
                Assert.NotEqual(0, map[2 * 0x159] << 8 | map[2 * 0x159 + 1]);

                StreamToken image = Get<StreamToken>(doc, Get<DictionaryToken>(doc, resources, "XObject"), "Im0");
                Assert.Equal(4, Get<NumericToken>(doc, image.StreamDictionary, "Width").Int);
                // the document's output intent is RGB: so is the picture
                Assert.Equal("DeviceRGB", Get<NameToken>(doc, image.StreamDictionary, "ColorSpace").Data);
            }

            // a document whose output intent is CMYK (041 reads it through 040's PDF engine): the picture goes as CMYK
            GSignCreateConfig cmyk = VisibleConfig(cert.Thumbprint, WithOutputIntent(pdf, "/OutputConditionIdentifier(CGATS TR 001)/Info(U.S. Web Coated \\(SWOP\\) v2)"), null);
            cmyk.VisualSignConfig.DefinePictureFile(picture);
            // The picture file is deleted before signing, so this signature only succeeds if the
            // configuration already holds the picture.
            File.Delete(picture);
            new GFileSigner().SignFile(ref cmyk);
            using (PdfDocument doc = PdfDocument.Open(cmyk.SignedFile.GetFileData()))
            {
                Annotation widget = doc.GetPage(1).ExperimentalAccess.GetAnnotations().Single(a => a.Type == AnnotationType.Widget);
                StreamToken appearance = Get<StreamToken>(doc, Get<DictionaryToken>(doc, widget.AnnotationDictionary, "AP"), "N");
                StreamToken image = Get<StreamToken>(doc, Get<DictionaryToken>(doc, Get<DictionaryToken>(doc, appearance.StreamDictionary, "Resources"), "XObject"), "Im0");
                Assert.Equal("DeviceCMYK", Get<NameToken>(doc, image.StreamDictionary, "ColorSpace").Data);
            }

            // a font folder (the setting) whose metrics cannot be read: the visible signature is not made
            string fonts = Path.Combine(Path.GetTempPath(), "visible-signature-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(fonts);
            try
            {
                // Empty companion files are enough to count as a font in the folder; only the
                // metrics file carries content.
                foreach (string name in new[] { "FreeSerif.ttf", "FreeSerif.w", "FreeSerif.ctg" })
                    File.WriteAllText(Path.Combine(fonts, name), "");
                // The width field holds "wide" instead of a number, so the metrics cannot be read.
                File.WriteAllText(Path.Combine(fonts, "FreeSerif.ufm"), "U 65 ; WX wide ; N A ; G 36 ;\n");
                GSignCreateConfig broken = VisibleConfig(cert.Thumbprint, pdf, fonts);
                GException refused = Assert.ThrowsAny<GException>(() => new GFileSigner().SignFile(ref broken));
                // The failure reaches the caller wrapped in a GException, and the inner GException
                // carries the specific code.
                Assert.Equal(29500015, Assert.IsAssignableFrom<GException>(refused.InnerException).Code);
                // A refused signature leaves no signed file in the configuration.
                Assert.False(broken.SignedFile.IsSet());
            }
            finally
            {
                // The font folder sits outside any test folder, so it is removed even when an
                // assertion fails.
                Directory.Delete(fonts, true);
            }
        }
    }
}
