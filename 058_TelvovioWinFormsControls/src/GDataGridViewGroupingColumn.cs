/*
 * Defines the read-only grouping column and the painting helpers for grouping rows. PaintHeader is
 * static and draws a group row's title starting in the grouping column, indented by group level
 * and widened across the following visible columns until the text fits, while keeping frozen and
 * scrolled columns apart. PaintGroupingRowHeader draws the expand sign and connector line.
 * PaintTransparentBackground layers a possibly translucent group color over the row's back color.
 */
using System;
using System.Windows.Forms;
using Telvovio.General;
using System.Drawing;
//using Telvovio.General.Cs2In;
//using Telvovio.General.Cs2In.Diagnostics;

namespace Telvovio.WinForms.Controls
{
    public partial class GDataGridView
    {
        public class GDataGridViewGroupingColumn : GDataGridViewTextImageColumn
        {
            /// <summary>
            /// Holds a DateTime t and an int r; an instance can be kept in m_ignoreDoubleClick.
            /// </summary>
            internal class s_ignore
            {
                public DateTime t;
                public int r;

                public s_ignore()
                {
                }
            }

            public GDataGridViewGroupingColumn()
            {
                this.CellTemplate = new GDataGridViewGroupingCell();
            }

            /// <summary>
            /// Always reports read-only and ignores assignments, so grouping cells cannot be
            /// edited.
            /// </summary>
            public override bool ReadOnly
            {
                get
                {
                    return true;
                }
                set
                {
                }
            }

            internal s_ignore m_ignoreDoubleClick;
        }
    }

    public partial class GDataGridView
    {
        internal partial class GDataGridViewGroupingCell : GDataGridViewTextImageCell
        {
            protected GDataView DataView { get { return GV.DataView; } }

            // Static functions
            internal static void PaintHeader(GDataGridView gv, DataGridViewRowPostPaintEventArgs e, GGroupingDataRow g)
            {
                // Nothing is drawn when there is no grouping column, or when it is not found among
                // the visible columns.
                GDataGridViewGroupingColumn gc = gv.m_GroupColumn;
                if (gc == null) return;
                int dx = 0, frozenWidth = 0;
                // Walks the visible columns left to right up to the grouping column. dx becomes
                // the summed width of all columns before it, and frozenWidth the part of that
                // width taken by frozen columns.
                DataGridViewColumn c = gv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                while (c != gc)
                {
                    if (c == null)
                        return;
                    if (c.Frozen)
                        frozenWidth += c.Width;
                    dx += c.Width;
                    c = gv.Columns.GetNextColumn(c, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }


                Rectangle t = e.RowBounds;
                t.Inflate(0, -1);
                // The text starts after the group header width plus, when indenting is on, one
                // indent per grouping level. For example, with a 20-pixel header and a 10-pixel
                // indent, a level 2 group starts 40 pixels into the column.
                int px = gv.PX_GROUPHEADERWIDTH + (gv.GroupIndenting ? g.GroupingLevel * gv.PX_GROUPINGINDENTWIDTH : 0);
                string s = g.GroupTitle;
                if (!string.IsNullOrEmpty(s))
                {
                    int tw = TextRenderer.MeasureText(e.Graphics, s, gv.DefaultCellStyle.Font).Width;
                    Rectangle title = new Rectangle(dx + px, t.Y, c.Width - px, t.Height);
                    // A frozen grouping column does not scroll, so the scroll offset is subtracted
                    // only for an unfrozen one.
                    bool onlyFrozen = c.Frozen;
                    if (!onlyFrozen)
                        title.X -= gv.HorizontalScrollingOffset;
                    c = gv.Columns.GetNextColumn(c, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    // Extends the title across the following visible columns until it is as wide
                    // as the measured text or the columns run out. When it crosses from frozen
                    // into scrolling columns, the scrolled-away width is taken off once.
                    while ((c != null) && (title.Width < tw))
                    {
                        title.Width += c.Width;
                        if ((onlyFrozen) && !c.Frozen)
                        {
                            onlyFrozen = false;
                            title.Width -= gv.HorizontalScrollingOffset;
                        }
                        c = gv.Columns.GetNextColumn(c, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    }

                    Graphics gg = e.Graphics;
                    System.Drawing.Drawing2D.GraphicsState gs = gg.Save();
                    try
                    {
                        Rectangle clb = new Rectangle(frozenWidth, title.Y, title.Width, title.Height);
                        // When the title starts under the frozen columns, clipping to a rectangle
                        // that begins at frozenWidth keeps it from drawing over them.
                        if (frozenWidth > title.X)
                        {
                            gg.Clip = new Region(clb);
                        }

                        Color defBackColor = e.InheritedRowStyle.BackColor;

                        PaintTransparentBackground(
                                gg,
                                defBackColor,
                                gv.GetGroupColor(g),
                                title.X, title.Y, title.Width, title.Height);

                        // Selected rows get the grid's selection background on top of the group
                        // color before the text is drawn.
                        if ((e.State & DataGridViewElementStates.Selected) > 0)
                            gv.PaintBackground(e.State, false, gg, title);

                        TextRenderer.DrawText(gg, s,
                            gv.DefaultCellStyle.Font,
                            title,
                            gv.DefaultCellStyle.ForeColor,
                            TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.PreserveGraphicsClipping
                            );
                    }
                    finally
                    {
                        gg.Restore(gs);
                    }
                }
            }

            /// <summary>
            /// Draws nothing for an empty group. When isExpanded is true, a vertical line runs from
            /// just above mid-height to the bottom at the header's midpoint offset. The plus/minus
            /// sign reflects the row's own IsExpanded state.
            /// </summary>
            private void PaintGroupingRowHeader(Graphics g, Rectangle bounds,
                GGroupingDataRow row,
                bool isExpanded, Color defBackColor, int rowIndex)
            {
                if (row.EmptyGroup)
                    return;

                int x = bounds.Left + GV.PX_GroupSignX;
                int y = bounds.Top;
                int w = GV.PX_GROUPSIGNW;
                int h = bounds.Height;

                if (isExpanded)
                    g.DrawLine(GV.GroupLinesPen, bounds.Left + GV.PX_GroupHeaderWidthD2, y + h / 2 - 1, bounds.Left + GV.PX_GroupHeaderWidthD2, y + h);
                PaintHelpers.DrawPlusMinusSign(g, new Rectangle(x, y, w, h),
                    !row.IsExpanded);
            }

            /// <summary>
            /// Fills with defBackColor first only when c is at least partly transparent, then with
            /// c unless c is fully transparent. Alpha 255 paints c alone, alpha 0 paints only the
            /// back color, and alpha 128 blends c over the back color.
            /// </summary>
            internal static void PaintTransparentBackground(Graphics g, Color defBackColor, Color c, int x, int y, int w, int h)
            {
                if (c.A < 255)
                    using (SolidBrush br = new SolidBrush(defBackColor))
                        g.FillRectangle(br, x, y, w, h);
                if (c.A > 0)
                    using (SolidBrush br = new SolidBrush(c))
                        g.FillRectangle(br, x, y, w, h);
            }
        }
    }
}
