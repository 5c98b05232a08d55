// Stand-in for GemBox.Pdf (GemBox Software's PDF component): ComponentInfo.SetLicense, PdfDocument.Load and the
// pages' Rotate and CropBox, read with PdfPig.
using System;
using System.Collections.Generic;
using System.IO;

namespace GemBox.Pdf
{
    public static class ComponentInfo
    {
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
    }

    public class PdfDocument : IDisposable
    {
        private readonly List<PdfPage> m_Pages = new List<PdfPage>();

        public IList<PdfPage> Pages
        {
            get { return m_Pages; }
        }

        public static PdfDocument Load(string path)
        {
            PdfDocument result = new PdfDocument();
            using (UglyToad.PdfPig.PdfDocument doc = UglyToad.PdfPig.PdfDocument.Open(File.ReadAllBytes(path)))
            {
                foreach (UglyToad.PdfPig.Content.Page page in doc.GetPages())
                {
                    var box = page.CropBox.Bounds;
                    result.m_Pages.Add(new PdfPage
                    {
                        Rotate = page.Rotation.Value,
                        CropBox = new PdfRectangle { Width = box.Width, Height = box.Height }
                    });
                }
            }
            return result;
        }

        public void Dispose()
        {
        }
    }
}
