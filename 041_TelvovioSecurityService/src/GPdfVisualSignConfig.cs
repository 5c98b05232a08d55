using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Where and how the visible signature of a PDF is placed: corner of the page, offsets from it,
    /// the shift of a next signature, the picture and the text colour.
    /// </summary>
    public class GPdfVisualSignConfig
    {
        #region Enums

        /// <summary>Corner of the page the visible signature starts from.</summary>
        public enum PageCornerEnum
        {
            LeftTop = 0,
            LeftBottom = 1,
            RightTop = 2,
            RightBottom = 3,
            UpperLeft = LeftTop,
            LowerLeft = LeftBottom,
            UpperRight = RightTop,
            LowerRight = RightBottom
        }

        /// <summary>Direction in which a next signature is put beside the previous one.</summary>
        public enum ShiftNextSgnToEnum
        {
            None = 0,
            Horizontal = 1,
            Vertical = 2
        }

        #endregion

        public const int DefaultHorizontalOffset = 10;
        public const int DefaultVerticalOffset = 10;

        public GPdfVisualSignConfig()
            : this(PageCornerEnum.LeftTop)
        {
        }

        public GPdfVisualSignConfig(PageCornerEnum positionOnPageCorner)
        {
            PositionOnPageCorner = positionOnPageCorner;
            ShiftNextSgnTo = ShiftNextSgnToEnum.Horizontal;
            HorizontalOffset = DefaultHorizontalOffset;
            VerticalOffset = DefaultVerticalOffset;
            NextSgnHorizontalShift = 10;
            NextSgnVerticalShift = 10;
            ImageWidth = GPdfVisualSign.C_DEFAULT_PIC_WIDTH;
            ImageHeight = GPdfVisualSign.C_DEFAULT_PIC_HEIGHT;
        }

        public PageCornerEnum PositionOnPageCorner { get; set; }
        public ShiftNextSgnToEnum ShiftNextSgnTo { get; set; }
        public int HorizontalOffset { get; set; }
        public int VerticalOffset { get; set; }
        public int NextSgnHorizontalShift { get; set; }
        public int NextSgnVerticalShift { get; set; }
        /// <summary>Signatures on one line before a new line starts; 0 = no limit.</summary>
        public int PicturesPerLine { get; set; }
        public bool VisibleOnAllPages { get; set; }
        public bool PutSignToLastPage { get; set; }
        public bool EmptyBackground { get; set; }
        /// <summary>Folder of the FreeSerif font; empty = the default one.</summary>
        public string FontFolder { get; set; }
        /// <summary>Text colour as "R.G.B" (0–255 each).</summary>
        public string TextColor { get; set; }
        /// <summary>Size of the visible signature.</summary>
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        /// <summary>The picture as loaded and its own size.</summary>
        public byte[] PictureContent { get; set; }
        public int LoadedImageWidth { get; set; }
        public int LoadedImageHeight { get; set; }
        /// <summary>Positions already chosen; null = computed from the document (AddVisualSignature, as the callers that fill an empty list).</summary>
        public List<GPdfVisualSignPositionDto> SignaturePositions { get; set; }

        /// <summary>
        /// The text colour as PDF fill-colour operators ("r g b rg", 0–1), or null when no colour is set
        /// or it cannot be read.
        /// </summary>
        public string GetPFGTextColor
        {
            get
            {
                if (string.IsNullOrEmpty(TextColor)) return null;
                string[] parts = TextColor.Split('.');
                if (parts.Length != 3) return null;
                double[] rgb = new double[3];
                for (int i = 0; i < 3; i++)
                {
                    int c;
                    if (!int.TryParse(parts[i].Trim(), out c) || c < 0 || c > 255) return null;
                    rgb[i] = c / 255.0;
                }
                return string.Format(CultureInfo.InvariantCulture, "{0:0.###} {1:0.###} {2:0.###} rg", rgb[0], rgb[1], rgb[2]);
            }
        }

        /// <summary>
        /// Loads the picture file; its size becomes the loaded size. An empty name or a missing file
        /// leaves no picture.
        /// </summary>
        public void DefinePictureFile(string fileName)
        {
            PictureContent = null;
            LoadedImageWidth = 0;
            LoadedImageHeight = 0;
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return;

            PictureContent = File.ReadAllBytes(fileName);
            using (MemoryStream ms = new MemoryStream(PictureContent))
            using (Image img = Image.FromStream(ms))
            {
                LoadedImageWidth = img.Width;
                LoadedImageHeight = img.Height;
            }
        }

        /// <summary>The picture scaled to the given size (its own size when 0).</summary>
        public static Bitmap GetBitmap(byte[] pictureContent, int width, int height)
        {
            using (MemoryStream ms = new MemoryStream(pictureContent))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img, width > 0 ? width : img.Width, height > 0 ? height : img.Height);
            }
        }

        /// <summary>The picture scaled to the given size, as RGB PNG bytes.</summary>
        public static byte[] GetImageFromRGB(byte[] pictureContent, int width, int height)
        {
            using (Bitmap bmp = GetBitmap(pictureContent, width, height))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>The bytes of a written image stream (the CMYK copy of the picture).</summary>
        public static byte[] GetCMYK(Stream image)
        {
            image.Seek(0, SeekOrigin.Begin);
            using (MemoryStream ms = new MemoryStream())
            {
                image.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
