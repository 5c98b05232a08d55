/*
 * Column whose cells are GDataGridViewNumberCell and which owns the bitmap of the visual-style
 * header background that those cells draw. The bitmap is rebuilt only when a cell asks for a
 * different size, and it is released on Dispose.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Telvovio.WinForms.Controls
{
	public class GDataGridViewNumberColumn : DataGridViewTextBoxColumn
	{
		public GDataGridViewNumberColumn()
		{
			this.CellTemplate = new GDataGridViewNumberCell();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (m_cacheHeaderBitmap != null)
			{
				m_cacheHeaderBitmap.Dispose();
				m_cacheHeaderBitmap = null;
			}
		}

		#region static field for header rendering
		private static readonly VisualStyleElement HeaderElement =
			VisualStyleElement.Header.Item.Normal;
		private Bitmap m_cacheHeaderBitmap;

		/// <summary>
		/// The background is drawn into a bitmap with width and height swapped, then rotated 90
		/// degrees with an X flip, which restores the requested size. For example, a request of 40
		/// by 20 draws on a 20 by 40 bitmap that ends up 40 by 20.
		/// </summary>
		internal Bitmap CacheHeaderBitmap(Size size)
		{
			if (m_cacheHeaderBitmap != null)
			{
				// A change of size disposes the old bitmap, so callers should use a returned
				// bitmap only for their current draw.
				if (m_cacheHeaderBitmap.Size == size)
				{
					return m_cacheHeaderBitmap;
				}
				else m_cacheHeaderBitmap.Dispose();
			}

			//It must be rotated 90 degree so swap size and background
			m_cacheHeaderBitmap = new Bitmap(size.Height, size.Width);
			using (Graphics bg = Graphics.FromImage(m_cacheHeaderBitmap))
			{
				//get Visual Style windows Vista and up
				VisualStyleRenderer renderer = new VisualStyleRenderer(HeaderElement);
				renderer.SetParameters(HeaderElement.ClassName, HeaderElement.Part, HeaderElement.State);
				renderer.DrawBackground(bg, new Rectangle(0, 0, size.Height, size.Width), Rectangle.Truncate(bg.ClipBounds));

				//we don't flip size because it's invisible
				m_cacheHeaderBitmap.RotateFlip(RotateFlipType.Rotate90FlipX);
			}
			return m_cacheHeaderBitmap;
		}
		#endregion
	}
}
