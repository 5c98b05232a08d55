/*
 * Draws the grouping column's cells for a grid whose rows can be group rows or ordinary data rows.
 * Paint first draws the cell without its content, then draws a group header or tree-style indent
 * bands, and finally draws the text and image shifted right past them. PaintIndents walks up the
 * ParentGroup chain to draw one band per ancestor level. Clicking a group row's sign area stores
 * the row index and time in the column's m_ignoreDoubleClick field and then toggles the group.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms.VisualStyles;
using System.Data;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
	public partial class GDataGridView : DataGridView, IGGridFormatProvider, IGGridFormatConsumer, GDataGridViewSetupDialog.IGSettings, IGEntityNavigator, IGSettingAcceptor
	{

		#region GDataGridViewGroupingCell class

		internal partial class GDataGridViewGroupingCell : GDataGridViewTextImageCell
		{
			/// <summary>
			/// Draws one band per ancestor level, from right to left; for example, level 3 with
			/// indent width W puts bands at Left+2W, Left+W and Left. Level 0 draws nothing.
			/// </summary>
			private void PaintIndents(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, int level, System.Drawing.Color defBackColor, System.Data.DataRow row, int rowIndex)
			{
				if (level == 0)
				{
					return;
				}

				int PX_GroupSignX = bounds.Left + GV.PX_GROUPINGINDENTWIDTH * (level - 1);
				int mid_y = bounds.Top;
				int mid_x = PX_GroupSignX + GV.PX_GroupHeaderWidthD2;

				Telvovio.General.GGroupingDataRow parent;
				if (row is Telvovio.General.GGroupingDataRow) {
					parent = ((Telvovio.General.GGroupingDataRow)row).ParentGroup;
				} else {
					// Ordinary data rows do not carry their group, so the DataView supplies it.
					parent = DataView.GroupingParentRow(row);
				}
				int panLevel = level - 1;

				PaintTransparentBackground(g, defBackColor, GV.GetGroupColor(parent), PX_GroupSignX, mid_y, GV.PX_GROUPINGINDENTWIDTH, bounds.Height);

				// For the last row in a group, the vertical line stops at mid-height, forming an
				// elbow instead of continuing to the next row.
				if (GV.IsLastGroupRow(row, rowIndex, panLevel, parent))
				{
					g.DrawLine(GV.GroupLinesPen, mid_x, mid_y, mid_x, mid_y + bounds.Height / 2);
				}
				else
				{
					g.DrawLine(GV.GroupLinesPen, mid_x, mid_y, mid_x, mid_y + bounds.Height);
				}
				// The horizontal stub sits one pixel above mid-height and ends 4 px before the
				// band's right edge.
				g.DrawLine(GV.GroupLinesPen, mid_x, mid_y + bounds.Height / 2 - 1, PX_GroupSignX + GV.PX_GROUPINGINDENTWIDTH - 4, mid_y + bounds.Height / 2 - 1);

				// Each pass steps one ancestor up and one indent left. The outer band gets a full
				// vertical line only while that ancestor still has later siblings.
				while (panLevel > 0)
				{
					row = parent;
					parent = parent.ParentGroup;
					panLevel--;
					PX_GroupSignX -= GV.PX_GROUPINGINDENTWIDTH;

					PaintTransparentBackground(g, defBackColor, GV.GetGroupColor(parent), PX_GroupSignX, mid_y, GV.PX_GROUPINGINDENTWIDTH, bounds.Height);

					mid_x = PX_GroupSignX + GV.PX_GroupHeaderWidthD2;
					if (!GV.IsLastGroupRow(row, rowIndex, panLevel, parent))
					{
						g.DrawLine(GV.GroupLinesPen, mid_x, mid_y, mid_x, mid_y + bounds.Height);
					}
				}

			}

			/// <summary>
			/// Paints in two passes: background and borders first, with the bottom border removed,
			/// then the content foreground alone inside the narrowed bounds.
			/// </summary>
			protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, 
				int rowIndex, System.Windows.Forms.DataGridViewElementStates elementState, object value, object formattedValue, 
				string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle, System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle, 
				System.Windows.Forms.DataGridViewPaintParts paintParts)
			{
				advancedBorderStyle.Bottom = System.Windows.Forms.DataGridViewAdvancedCellBorderStyle.None;
				bool fore = (paintParts & System.Windows.Forms.DataGridViewPaintParts.ContentForeground) == System.Windows.Forms.DataGridViewPaintParts.ContentForeground;
				
				paintParts &= ~System.Windows.Forms.DataGridViewPaintParts.ContentForeground;
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

				if (fore)
				{
					int width = 0;
					int groupingLevel;

					// Grouping row header
					System.Data.DataRow dr = GV.DataRow(rowIndex);
					if (dr is Telvovio.General.GGroupingDataRow groupingRow)
					{
						groupingLevel = groupingRow.GroupingLevel;
						// A group counts as expanded only if the next grid row belongs to it, so
						// an expanded group with no visible children is drawn as collapsed.
						bool isExpanded = groupingRow.IsExpanded && rowIndex + 1 < GV.Rows.Count && groupingRow.Rows.Contains(GV.DataRow(rowIndex + 1));

						var brs = cellBounds;
						if (GV.GroupIndenting)
						{
							brs.X = brs.X + groupingLevel * GV.PX_GROUPINGINDENTWIDTH;
							brs.Width = brs.Width - groupingLevel * GV.PX_GROUPINGINDENTWIDTH;
						}
						
						PaintGroupingRowHeader(graphics, brs, groupingRow, isExpanded, cellStyle.BackColor, rowIndex);

						// Group rows reserve the full header width, while data rows reserve half
						// of it.
						width += GV.PX_GROUPHEADERWIDTH;
					}
					else
					{
						width += GV.PX_GroupHeaderWidthD2;
						groupingLevel = DataView.GroupingLevel(dr);
					}

					if (GV.GroupIndenting)
					{
						PaintIndents(graphics, cellBounds, groupingLevel, cellStyle.BackColor, dr, rowIndex);
						// For example, a data row at level 2 is shifted by PX_GroupHeaderWidthD2 +
						// 2 * PX_GROUPINGINDENTWIDTH.
						width += groupingLevel * GV.PX_GROUPINGINDENTWIDTH;
					}

					cellBounds.Width -= width;
					cellBounds.X += width;
					
					base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts.ContentForeground);
				}
			}

			/// <summary>
			/// Only a click inside a group row's sign area changes anything. The base handler runs
			/// for every click.
			/// </summary>
			protected override void OnMouseClick(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
			{
				Telvovio.General.GGroupingDataRow groupRow = GV.DataRow(e.RowIndex) as Telvovio.General.GGroupingDataRow;
				if (groupRow != null && Plusko(e.X, groupRow))
				{
					((GDataGridViewGroupingColumn)(GV.Columns[this.ColumnIndex])).m_ignoreDoubleClick = new GDataGridViewGroupingColumn.s_ignore() {
						r = e.RowIndex, 
						t = System.DateTime.Now
					};
					GV.ToggleRow(groupRow);
				}
				base.OnMouseClick(e);
			}

			/// <summary>
			/// Removes the row's indent, then tests x against the sign with 2 px of slack on each
			/// side. For example, at level 1 an x of PX_GROUPINGINDENTWIDTH + PX_GroupSignX maps to
			/// PX_GroupSignX, which is a hit.
			/// </summary>
			internal bool Plusko(int x, Telvovio.General.GGroupingDataRow dr)
			{
				if (GV.GroupIndenting)
				{
					x -= dr.GroupingLevel * GV.PX_GROUPINGINDENTWIDTH;
				}
				return x >= GV.PX_GroupSignX - 2 && x <= GV.PX_GroupSignX + GV.PX_GROUPSIGNW + 2;
			}

			/// <summary>
			/// Same as Plusko but with no left bound, so anything left of the sign's right edge,
			/// indent included, counts.
			/// </summary>
			internal bool PluskoAIndent(int x, Telvovio.General.GGroupingDataRow dr)
			{
				if (GV.GroupIndenting)
				{
					x -= dr.GroupingLevel * GV.PX_GROUPINGINDENTWIDTH;
				}
				return x <= GV.PX_GroupSignX + GV.PX_GROUPSIGNW + 2;
			}
		}

		#endregion

		public delegate void ColumnsOrderValidateEventHandler(object sender, GDataGridView.ColumnsOrderValidateEventArgs e);

		public delegate void GDataGridViewCellPaintingEventHandler(object sender, GDataGridViewCellPaintingEventArgs e);

		public delegate void GDataGridViewExportEventHandler(object sender, GDataGridView.GDataGridViewExportEventArgs e);

		/// <summary>
		/// Per-row predicate that takes a DataRow and returns a bool.
		/// </summary>
		public delegate bool GRowsConditionalStyleDelegate(DataRow row);

		// Interfaces
		public interface IGDataGridViewControl : IGObject
		{
			void PrepareForEdit();
		}

		public interface IGTooltipProvider
		{
			string GetToolTip(DataRow row);
		}

		public enum ShowCurrent : int
		{
			Always = 0,
			WhenFocused = 1,
			Never = 2,
		}
	}
}
