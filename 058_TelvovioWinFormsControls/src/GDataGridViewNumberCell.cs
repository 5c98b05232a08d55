/*
 * Cell for a row-number column. Instead of its bound value, it paints the 1-based row index,
 * right-aligned and vertically centered, in gray text over a header-like background. When visual
 * styles and header styles are enabled, the background is the column's cached header bitmap.
 * Otherwise the whole cell is filled with the grid line color.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Telvovio.WinForms.Controls
{
	public class GDataGridViewNumberCell : DataGridViewTextBoxCell
	{
		protected GDataGridView GV => (GDataGridView)DataGridView;
		/// <summary>
		/// The as-cast gives null when the owning column is of another type.
		/// </summary>
		protected GDataGridViewNumberColumn Column => DataGridView.Columns[ColumnIndex] as GDataGridViewNumberColumn;

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			//We need create clone for cell
			Rectangle newBounds = cellBounds;
			Rectangle borderWidths = BorderWidths(advancedBorderStyle);

			//We need create padded rect for painting
			newBounds.Offset(borderWidths.X, borderWidths.Y);
			// The painted area is moved past the left and top borders and shortened by the bottom
			// border, while its width stays as it was.
			newBounds.Height -= borderWidths.Bottom;

			if ((paintParts & DataGridViewPaintParts.Background) > 0)
			{
				if (Application.RenderWithVisualStyles && DataGridView.EnableHeadersVisualStyles)
				{
					graphics.DrawImage(Column.CacheHeaderBitmap(newBounds.Size), newBounds, new Rectangle(0, 0, newBounds.Width, newBounds.Height), GraphicsUnit.Pixel);
				}
				else
				{
					using (Brush brush = new SolidBrush(DataGridView.GridColor))
					{
						graphics.FillRectangle(brush, cellBounds);
					}
				}
			}

			#region paint id record
			if ((paintParts & DataGridViewPaintParts.ContentForeground) > 0)
			{
				if (!Application.RenderWithVisualStyles || !DataGridView.EnableHeadersVisualStyles)
				{
					//newBounds because we need centered like default header
					newBounds.Offset(1, 0);
				}

				//Forecolor to the gray
				cellStyle.ForeColor = SystemColors.GrayText;

				// Row 0 shows as 1. The value and formatted value passed in are ignored.
				formattedValue = (rowIndex + 1).ToString();

				TextRenderer.DrawText(graphics, (string)formattedValue, cellStyle.Font, newBounds, cellStyle.ForeColor,
					TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
			}
			#endregion
		}
	}
}
