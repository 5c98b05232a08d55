/*
 * Provides row comparers for sorting and the base class for panels drawn at the top of
 * GDataGridView. GCheckBoxComparer puts checked rows first, and GColumnComparer orders rows by a
 * column's image info or tooltip text. Panels are stacked in the grid's m_Panels list and compare
 * by Priority. Each subclass supplies its own painting, mouse click handling, and commit and move
 * handling for controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    public partial class GDataGridView
    {
        #region GroupBar

        private class GCheckBoxComparer : IComparer<System.Data.DataRow>
        {
            private GDataGridView m_gv;

            public GCheckBoxComparer(GDataGridView gv)
            {
                this.m_gv = gv;
            }

            #region IComparer<DataRow> Members

            /// <summary>
            /// checked2 is compared to checked1 so that true sorts before false. A checked r1
            /// against an unchecked r2 gives false.CompareTo(true) = -1, placing r1 first; equal
            /// states give 0.
            /// </summary>
            public int Compare(System.Data.DataRow r1, System.Data.DataRow r2)
            {
                bool checked1 = m_gv.IsRowChecked(r1);
                bool checked2 = m_gv.IsRowChecked(r2);

                return checked2.CompareTo(checked1);
            }

            #endregion
        }
        #endregion

        #region GColumnComparer
        private class GColumnComparer : IComparer<System.Data.DataRow>
        {
            private GDataGridView m_gv;
            public System.ComponentModel.ListSortDirection Direction;
            public DataGridViewColumn Column;
            /// <summary>
            /// Set only when the column's Tag is a GColumn; it then takes precedence in Compare.
            /// </summary>
            private GColumn.SelectImageDelegate sid;

            public GColumnComparer(GDataGridView gv, System.ComponentModel.ListSortDirection dir, DataGridViewColumn col)
            {
                this.m_gv = gv;
                this.Direction = dir;
                this.Column = col;

                GColumn gcol = col.Tag as GColumn;
                if (gcol != null)
                    this.sid = gcol.SelectImageCallBack;
            }

            #region IComparer<DataRow> Members

            /// <summary>
            /// With an image callback, rows whose info is null sort first, followed by a comparison
            /// of text, then tooltip (both case-insensitive in the current culture), and finally
            /// the images. Without a callback, a column implementing IGTooltipProvider compares
            /// tooltips with null treated as empty, and any other column reports all rows as equal.
            /// </summary>
            public int Compare(System.Data.DataRow r1, System.Data.DataRow r2)
            {
                if (sid != null)
                {
                    GImageColumnInfo ici1 = sid(r1, Column.Name);
                    GImageColumnInfo ici2 = sid(r2, Column.Name);
                    if (ici1 == null)
                    {
                        if (ici2 == null)
                            return 0;
                        else
                            return -1;
                    }
                    if (ici2 == null)
                        return 1;
                    int ret = string.Compare(ici1.Text ?? "", ici2.Text ?? "", StringComparison.CurrentCultureIgnoreCase);
                    if (ret != 0)
                        return ret;
                    ret = string.Compare((ici1.ToolTip ?? ""), (ici2.ToolTip ?? ""), StringComparison.CurrentCultureIgnoreCase);
                    if (ret != 0)
                        return ret;
                    return GImageTool.Compare(ici1.Image, ici2.Image);
                }
                if (this.Column is IGTooltipProvider)
                {
                    string r1t = ((IGTooltipProvider)this.Column).GetToolTip(r1);
                    string r2t = ((IGTooltipProvider)this.Column).GetToolTip(r2);
                    if (r1t == null)
                        r1t = String.Empty;
                    return string.Compare(r1t, (r2t ?? ""), StringComparison.CurrentCultureIgnoreCase);

                }
                return 0;
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// Classes for rendering panels at the top of DataGridView
        /// </summary>
        public abstract class GDataGridViewPanel : IComparable<GDataGridViewPanel>
        {
            private GDataGridView m_dv;
            /// <summary>
            /// Used by CompareTo, so in an ascending sort lower values come first.
            /// </summary>
            protected abstract int Priority { get; }

            protected GDataGridView DataGridView { get { return this.m_dv; } }

            /// <summary>
            /// Default height of panel in pixels
            /// </summary>
            public virtual int DefaultHeight
            {
                get { return 20; }
            }

            /// <summary>
            /// Invalidate sums these heights to find where each panel starts.
            /// </summary>
            public int Height { get; set; }

            protected internal abstract void Paint(Graphics g, Rectangle bounds);

            /// <summary>
            /// Handles mouse click event from DataGridView
            /// </summary>
            /// <param name="yOffset">Position of the left/top corner of the panel bounds relative to the DataGridView</param>
            /// <param name="mouseEventArgs">Arguments of the Mouse event</param>
            protected internal abstract void MouseClick(int yOffset, MouseEventArgs mouseEventArgs);

            /// <summary>
            /// By default cancellation is accepted for any control.
            /// </summary>
            protected internal virtual bool CancelControl(Control ctl)
            {
                return true;
            }

            /// <summary>
            /// The default ignores column changes.
            /// </summary>
            protected internal virtual void ColumnsChanged(Rectangle bounds)
            {
            }

            protected internal abstract bool CommitControl(Control ctl);

            protected internal abstract void MoveControl(Control ctl);

            public GDataGridViewPanel(GDataGridView dv)
            {
                this.m_dv = dv;
            }

            /// <summary>
            /// Finds this panel's top by summing the heights of the panels listed before it in
            /// m_Panels, then invalidates a full-width strip of its own height. Below panels of 20
            /// and 24 pixels, for example, the strip starts at y 44. If the panel is not in the
            /// list, nothing is invalidated.
            /// </summary>
            public void Invalidate()
            {
                int y = 0;
                foreach (GDataGridViewPanel panel in DataGridView.m_Panels)
                {
                    if (panel == this)
                    {
                        Rectangle invalidateRect = new Rectangle(0, y, DataGridView.Width, panel.Height);
                        DataGridView.Invalidate(invalidateRect);
                        break;
                    }

                    y = y + panel.Height;
                }
            }

            protected internal virtual void Close()
            {

            }

            #region IComparable<GDataGridViewPanel> Members

            /// <summary>
            /// Compares by Priority alone, so panels with equal priority count as equal; other must
            /// not be null.
            /// </summary>
            int IComparable<GDataGridViewPanel>.CompareTo(GDataGridViewPanel other)
            {
                return Priority.CompareTo(other.Priority);
            }

            #endregion

            /// <summary>
            /// Subclasses can return a menu for the point x, y; the base returns none.
            /// </summary>
            protected internal virtual ContextMenuStrip CreateContextMenu(int x, int y)
            {
                return null;
            }
        }
    }
}
