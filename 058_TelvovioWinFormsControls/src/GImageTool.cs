using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// Image helpers of the library: square resizing of icons, disabled (grey) copies, ordering.
	/// Every method returns a new image that the caller disposes.
	/// </summary>
	public static class GImageTool
	{
		/// <summary>
		/// Resizes to a size x size square; with keepAspect the image is scaled to fit and centred.
		/// </summary>
		public static Image ResizeImage(Image image, int size, bool keepAspect)
		{
			return ResizeImage(image, new Size(size, size), keepAspect);
		}

		/// <summary>
		/// Resizes to the given size; with keepAspect the image is scaled to fit and centred.
		/// </summary>
		public static Image ResizeImage(Image image, Size size, bool keepAspect)
		{
			if (image == null)
				return null;
			int sw = Math.Max(1, size.Width), sh = Math.Max(1, size.Height);
			var result = new Bitmap(sw, sh, PixelFormat.Format32bppArgb);
			using (var g = Graphics.FromImage(result))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.PixelOffsetMode = PixelOffsetMode.HighQuality;
				var r = new Rectangle(0, 0, sw, sh);
				if (keepAspect && image.Width > 0 && image.Height > 0)
				{
					float f = Math.Min((float)sw / image.Width, (float)sh / image.Height);
					int w = Math.Max(1, (int)(image.Width * f)), h = Math.Max(1, (int)(image.Height * f));
					r = new Rectangle((sw - w) / 2, (sh - h) / 2, w, h);
				}
				g.DrawImage(image, r);
			}
			return result;
		}

		/// <summary>Square resize of a resource bitmap, keeping its proportions.</summary>
		public static Bitmap Resize(Bitmap bitmap, int size)
		{
			return (Bitmap)ResizeImage(bitmap, size, true);
		}

		/// <summary>Grey copy of the image, as a disabled control shows it.</summary>
		public static Image MakeDisabledImage(Image image)
		{
			var result = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
			using (var g = Graphics.FromImage(result))
				ControlPaint.DrawImageDisabled(g, image, 0, 0, Color.Transparent);
			return result;
		}

		/// <summary>
		/// Order of two images for sorting: no image first, then by size, then by the pixels.
		/// </summary>
		public static int Compare(Image a, Image b)
		{
			if (ReferenceEquals(a, b)) return 0;
			if (a == null) return -1;
			if (b == null) return 1;
			int c = (a.Width * a.Height).CompareTo(b.Width * b.Height);
			if (c != 0) return c;
			var ba = a as Bitmap ?? new Bitmap(a);
			var bb = b as Bitmap ?? new Bitmap(b);
			for (int y = 0; y < ba.Height; y++)
				for (int x = 0; x < ba.Width; x++)
				{
					c = ba.GetPixel(x, y).ToArgb().CompareTo(bb.GetPixel(x, y).ToArgb());
					if (c != 0) return c;
				}
			return 0;
		}
	}
}
