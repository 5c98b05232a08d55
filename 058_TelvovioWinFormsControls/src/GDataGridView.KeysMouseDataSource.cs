/*
 * Handles keyboard, mouse, context-menu, scaling and data-source events for the grid, turning them
 * into cell moves, horizontal scrolling, group expand or collapse, row check marks, menus and
 * reformatting. A user drag of a column is validated on cloned column descriptions; a refusal is
 * undone later by a delayed call that re-applies the stored grid format. Moves of columns that
 * belong to a column set are gathered into one plan, which a delayed call applies by rebuilding
 * the format's column order. New views and filters go through SetDataSource_NewView and
 * SetDataSource_NewFilter, which keep the current row key and column and raise the row and
 * selection events themselves. The counter m_inHC, m_InDisplayIndexAdjustments and m_inReorder are
 * shared guards that stop nested calls from running the same work again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;

using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.WinForms.Controls {
    public partial class GDataGridView : DataGridView, IGGridFormatProvider, IGGridFormatConsumer, GDataGridViewSetupDialog.IGSettings, IGEntityNavigator, IGSettingAcceptor {

        #region protected methods
        /// <summary>
        /// m_InDisplayIndexAdjustments works as a small state value: 0 means idle, 1 means a user
        /// move passed validation and waits for its delayed reset, 2 means a refused move waits for
        /// the delayed reformat. m_inReorder makes events raised by this method's own resizing or
        /// reordering return at once.
        /// </summary>
        protected override void OnColumnDisplayIndexChanged(System.Windows.Forms.DataGridViewColumnEventArgs e) {
            if (m_inReorder)
                return;
            // The grid raises this event once for every column whose display index shifted in one
            // drag, so after a refusal the remaining events of that burst are dropped here until
            // the delayed reformat resets the state.
            if (m_InDisplayIndexAdjustments == 2) {
                return;  //cancelling adjustment in progress
            }
            // Validation runs only for the first event of a user drag: not during a pending format
            // (m_needgf), not inside a guarded update (m_inHC), not while an adjustment is already
            // running. The snapshot walks every column, hidden ones too, in display order and
            // clones each GColumn, so the validator gets copies and not the live Tag objects.
            if (m_InDisplayIndexAdjustments == 0 && !m_needgf && m_inHC == 0) { //changed by user
                CreateControl();
                m_InDisplayIndexAdjustments = 1;
                GColumnList cols = new GColumnList();
                for (DataGridViewColumn dcol = Columns.GetFirstColumn(DataGridViewElementStates.None); dcol != null; dcol = Columns.GetNextColumn(dcol, DataGridViewElementStates.None, DataGridViewElementStates.None)) {
                    GColumn gcol = (GColumn)dcol.Tag;
                    if (gcol != null)
                        cols.Add((GColumn)gcol.Clone());
                }
                ColumnsOrderValidateEventArgs ev = ColumnsOrderValidateInternal(cols);
                // On refusal the delayed call clears the state, re-applies m_gf so the columns
                // return to the stored order, and shows the cancel message if one was given. State
                // 2 is set at once so the rest of this burst is skipped.
                if (ev.Cancel) {
                    this.InvokeDelayed(() => {
                        m_InDisplayIndexAdjustments = 0;
                        InternalFormatGrid(m_gf);
                        if (ev.CancelMessage != null)
                            GMessageBox.ShowError(ev.CancelMessage, null);
                    });
                    m_InDisplayIndexAdjustments = 2;
                    return;
                } else {
                    // On acceptance the state stays 1 until the queued reset, so the follow-up
                    // events of the same drag skip validation and only run the base handler and
                    // the steps below.
                    this.InvokeDelayed(() => m_InDisplayIndexAdjustments = 0 );
                }
            }
            base.OnColumnDisplayIndexChanged(e);
            
            // Every accepted display-index change marks the settings as changed before grouping
            // and column sets are handled.
            DoSettingChanged(true);

            //handle grouping and sets of columns
            m_inReorder = true;
            try {
                if (FitColumnsToClientArea) DoResizeColumnsLocked();
                // Only a move of the grouping column changes the order of the groups.
                if (e.Column == m_GroupColumn) {
                    UpdateGroupsOrder();
                }
                GColumn col = e.Column.Tag as GColumn;
                if (col != null && col.Set != null) {
                    // Batching: the first set-member event of a burst creates the plan, records
                    // the moved column as the reference and queues one delayed
                    // UpdateColumnSetOrder. Later events in the same burst only add their sets.
                    // The sets list may hold one set more than once; it is only tested with
                    // Contains.
                    if (m_reorderPlan == null) {
                        m_reorderPlan = new ReorderPlan();
                        m_reorderPlan.sets.Add(col.Set);
                        m_reorderPlan.refCol = e.Column;
                        this.InvokeDelayed(() => {
                            // The field is cleared before the plan is applied, so any event after
                            // this point starts a new plan instead of adding to one that has
                            // already run.
                            var plan = m_reorderPlan;
                            m_reorderPlan = null;
                            UpdateColumnSetOrder(plan);
                        });
                    } else {
                        m_reorderPlan.sets.Add(col.Set);
                    }
                }
            } finally {
                m_inReorder = false;
            }
        }


        /// <summary>
        /// Row indexes at or past DataRowsCount are skipped. After three exceptions in base
        /// formatting, base.OnCellFormatting is no longer called for any cell, and the trimming
        /// below is the only formatting left.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex >= this.DataRowsCount) {
                return; //in process of destroying.
            }
            if (this.m_cellFormattingError < 3 && e.ColumnIndex >= 0 && e.RowIndex >= 0) {
                try {
                    base.OnCellFormatting(e);
                } catch (Exception ex) {
                    // Each failure counts toward the limit of three. A non-GException is wrapped
                    // in a GException whose message is the throwing method's declaring type and
                    // name, and the error is logged only when the current user process exists and
                    // is initialized.
                    ++this.m_cellFormattingError;
                    GException gex = ex as GException;
                    // The cast to object makes this a plain reference comparison, which skips any
                    // == operator that GException might define.
                    if ((object)gex == null) {
                        var site = ex.TargetSite;
                        ex = new GException(site.DeclaringType.FullName + "." + site.Name, ex);
                    }
                    //write the error:
                    GUserProcess CurrentProcess = GUserProcess.Current;
                    if (CurrentProcess != null && CurrentProcess.IsInitialized) {
                        CurrentProcess.LogError((GException)ex);
                    }
                    //continue to work:
                    if (e.FormattingApplied && !e.DesiredType.IsInstanceOfType(e.Value)) {
                        //fix a column
                        e.FormattingApplied = false;
                    }
                    // Returning here also skips the trimming below for the cell that failed.
                    return;
                }
            }
            // When nothing formatted the value and a DataView is bound, only combo columns with
            // their own DataSource go on to trimming; all other bound columns keep the raw value.
            // Without a DataView every string is trimmed, so "abc   " is shown as "abc".
            if (!e.FormattingApplied) {
                if (this.DataView != null) {
                    DataGridViewComboBoxColumn combo = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewComboBoxColumn : null;
                    if (combo == null || combo.DataSource == null)
                        return;
                }
                if (e.Value is string) {
                    e.Value = ((string)e.Value).TrimEnd();
                }
            }
        }

        #region scroll to the right

        /// <summary>
        /// Makes col the current column. If col is the last visible column, the view also scrolls
        /// by the amount the displayed columns overflow the client width. Example: displayed widths
        /// 900, hidden part of the first scrolling column 30, Width 800, vertical scroll bar 17:
        /// 930 - (800 - 10 - 17) = 157, so the offset grows by 157 and the last column is fully
        /// shown.
        /// </summary>
        protected void CellToRight(DataGridViewColumn col) {
            this.CurrentColumnIndex = col.Index;
            if (this.Columns.GetNextColumn(col, DataGridViewElementStates.Visible, DataGridViewElementStates.None) == null) {
                int overflow = Columns.GetColumnsWidth(DataGridViewElementStates.Displayed) + FirstDisplayedScrollingColumnHiddenWidth - (this.Width - 10 - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0));
                if (overflow > 0) HorizontalScrollingOffset += overflow;
            }
            // DataGridViewHScrolled is called after every horizontal move here, so whatever it
            // keeps in step with the scroll position is updated.
            DataGridViewHScrolled(this, null);
        }
        /// <summary>
        /// Does nothing when there is no current column or the current column is already the last
        /// visible one.
        /// </summary>
        protected internal void CellToRight() {
            if (CurrentColumnIndex < 0) 
                return;

            //based on current view and current cell, find the next visible column and go there
            DataGridViewColumn c = Columns.GetNextColumn(Columns[CurrentColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            if (c == null) {
                return;
            }
            CellToRight(c);
        }

        /// <summary>
        /// Mirrors CellToRight, but without the overflow correction: the base grid brings the new
        /// current column into view by itself.
        /// </summary>
        protected internal void CellToLeft() {
            if (CurrentColumnIndex < 0) 
                return;
            DataGridViewColumn c = Columns.GetPreviousColumn(Columns[CurrentColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            if (c == null) {
                return;
            }
            CurrentColumnIndex = c.Index;
            DataGridViewHScrolled(this, null); 
        }

        /// <summary>
        /// Scrolls right by 1/32 of the width of the screen that holds the grid (60 px on a 1920 px
        /// screen). It then picks a new current column: the current one, clamped to the first
        /// displayed scrolling column, moved one further if that column is partly scrolled off, and
        /// moved past hidden columns.
        /// </summary>
        internal void ScrollToRight() {
            HorizontalScrollingOffset += Screen.GetBounds(this).Width / 32;
            int pos = CurrentCellAddress.X;
            if (pos < FirstDisplayedScrollingColumnIndex) 
                pos = FirstDisplayedScrollingColumnIndex;
            if (pos == FirstDisplayedScrollingColumnIndex && FirstDisplayedScrollingColumnHiddenWidth > 0) {
                pos++; 
            }
            //if it happens that the cell below is already invisible, we should increment more:
            while (pos < Columns.Count && !Columns[pos].Visible) {
                pos++;
            }
            // The current cell is only moved when there is one, the target differs from it, and
            // the target is a real column index.
            if (CurrentColumnIndex >= 0 && pos != CurrentColumnIndex && pos < Columns.Count) {
                //the sudden change will cause problems, setup will be done after changing the columns.
                SetCurrentCellDelayed(pos, CurrentCellAddress.Y);
            }

            DataGridViewHScrolled(this, null);  
        }

        /// <summary>
        /// Scrolls left by 1/32 of the screen width; Math.Max keeps the offset from going below 0.
        /// </summary>
        internal void ScrollToLeft() {
            HorizontalScrollingOffset = Math.Max(0, HorizontalScrollingOffset - Screen.GetBounds(this).Width / 32);
            // Starts from the current column and steps back to a displayed one.
            int pos = CurrentCellAddress.X;
            while (pos > 0 && !Columns[pos].Displayed) pos--;  //to step back over hidden columns ...
            // If that column is the rightmost displayed one while the displayed columns are wider
            // than the client area, it is cut off on the right, so the column to its left is
            // chosen. The width test uses the same formula as CellToRight.
            if ((pos == Columns.Count - 1 || !Columns[pos + 1].Displayed) && Columns.GetColumnsWidth(DataGridViewElementStates.Displayed) + FirstDisplayedScrollingColumnHiddenWidth - (this.Width - 10 - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0)) > 0) { 
                pos--;
            }
            // Skips hidden columns; pos can end at -1, and the check below then leaves the current
            // cell unchanged.
            while (pos >= 0 && !Columns[pos].Visible) {
                pos--;
            }
            if (CurrentColumnIndex >= 0 && pos != CurrentColumnIndex && pos >= 0) {
                //the sudden change will cause problems, setup will be done after changing the columns.
               SetCurrentCellDelayed(pos, CurrentCellAddress.Y);
            }

            DataGridViewHScrolled(this, null);  
        }


        #endregion scroll to the right

        /// <summary>
        /// Lets other code send a key through the same mapping as OnKeyDown, with the result stored
        /// in e.Handled.
        /// </summary>
        internal void InternalKeyDown(KeyEventArgs e) {
            e.Handled = this.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// If a KeyDown handler already handled the key, SuppressKeyPress stops the KeyPress that
        /// would follow. Otherwise the grid's own key mapping runs.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            if (e.Handled) {
                e.SuppressKeyPress = true;
            } else {
                //process the key
                e.Handled = this.ProcessDataGridViewKey(e);
            }
        }

        /// <summary>
        /// Returns true when the key was consumed here; every other key goes on to the base grid at
        /// the end.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Right:
                    // A plain Right on a grouped grid without cell highlight first tries to expand
                    // the current group row, and stops if that worked.
                    if (e.Modifiers == Keys.None && HasGroups && !SelectedCellHighlight) {
                        if (ExpandRow())
                            return true;
                    }
                    // With cell highlight or Ctrl, Right moves one visible column. Otherwise it
                    // scrolls by a step and lets the current column follow.
                    if (SelectedCellHighlight || e.Control) { //always cell to cell ...
                        CellToRight();
                    } else { //pages ...
                        ScrollToRight();
                    }
                    return true;
                case Keys.Left:
                    // A plain Left on a grouped grid that is scrolled fully left first tries to
                    // collapse the row. If nothing collapses, it jumps to the row's grouping
                    // parent when there is one.
                    if (e.Modifiers == Keys.None && HasGroups && HorizontalScrollingOffset == 0 && !SelectedCellHighlight) {
                        if (CollapseRow())
                            return true;
                        else {
                            var go = DataView.GroupingParentRow(CurrentDataRow);
                            if (go != null) {
                                SelectRow((DataRow)go);
                                return true;
                            }
                        }
                    }
                    if (SelectedCellHighlight || e.Control) { //always cell to cell ...
                        CellToLeft();
                    } else { //pages ...
                        ScrollToLeft();
                    }
                    return true;
                case Keys.Return:
                    e.Handled = true;
                    // In a multiselect grid, a check-box current cell with a column after it gets
                    // the double-click sent to the next column instead, because OnCellDoubleClick
                    // ignores check columns when MultiSelect is on.
                    if (MultiSelect && (CurrentCell is DataGridViewCheckBoxCell) && Columns.Count > CurrentCellAddress.X + 1) { // multiselect && checkbox - fake double-click on the next cell
                        OnCellDoubleClick(new DataGridViewCellEventArgs(CurrentCellAddress.X + 1, CurrentCellAddress.Y));
                    } else {
                        OnCellDoubleClick(new DataGridViewCellEventArgs(CurrentCellAddress.X, CurrentCellAddress.Y));
                    }
                    return true;
                case Keys.Home:
                    // Without a current column, Home and End return false so the base grid handles
                    // them.
                    if (CurrentCellAddress.X < 0) return false; // continue normal processing
                    // The anchor row is read before the current cell moves. Without Shift the 0 is
                    // never used.
                    int oldAnchor = (e.KeyData & Keys.Shift) == Keys.Shift ? this.AnchorCell.Y : 0;
                    int firstVisible = this.Rows.GetFirstRow(DataGridViewElementStates.Visible);
                    this.CurrentCell = this[CurrentCellAddress.X, firstVisible];
                    if ((e.KeyData & Keys.Shift) == Keys.Shift && MultiSelect) {
                        // Shift+Home adds every row from the first visible row to the old anchor
                        // to the selection; SelectRowRange never unselects rows.
                        if (base.CurrentCellAddress.Y >= 0 && oldAnchor >= 0)
                            this.SelectRowRange(firstVisible, oldAnchor);
                    }
                    return true;
                case Keys.End:
                    if (CurrentCellAddress.X < 0) return false; // continue normal processing
                    // Same as Home, but toward the last visible row: Shift selects from the old
                    // anchor down to it.
                    int nextAnchor = (e.KeyData & Keys.Shift) == Keys.Shift ? this.AnchorCell.Y : 0;
                    int lastVisibleRow = this.Rows.GetLastRow(DataGridViewElementStates.Visible);
                    // The current cell moves to the last visible row, and the Shift range ends
                    // there too.
                    this.CurrentCell = this[CurrentCellAddress.X, lastVisibleRow];
                    if ((e.KeyData & Keys.Shift) == Keys.Shift && MultiSelect) {
                        if (base.CurrentCellAddress.Y >= 0 && nextAnchor >= 0)
                            this.SelectRowRange(nextAnchor, lastVisibleRow);
                    }
                    return true;
                case Keys.Space:
                    // In a multiselect grid outside editing, Space flips the check marks: of all
                    // selected rows when more than one is selected, otherwise of the current row.
                    // While a cell is being edited it goes on to the base grid, so the editor gets
                    // the space.
                    if (MultiSelect && base.EditingControl == null) {
                        if (CurrentCellAddress.X < 0) return false;
                        if (SelectedRows.Count > 1) {
                            CheckOrUncheckSelectedRows();
                        } else {
                            InvertCheckRow(CurrentCellAddress.Y);
                        }
                        return true;
                    } else {
                        break;
                    }
                case Keys.Insert:
                    // Without MultiSelect, Insert is handled like C, and ProcessInsertKey still
                    // gets the real KeyData. With MultiSelect it flips the check marks, and for a
                    // single row it also moves to the next row, so repeated presses work down the
                    // list.
                    if (!this.MultiSelect) 
                        goto case Keys.C;
                    if (CurrentCellAddress.X < 0) return false;
                    if (this.SelectedRows.Count > 1) {
                        CheckOrUncheckSelectedRows();
                    } else {
                        this.InvertCheckRow(this.CurrentCellAddress.Y);
                        this.SelectNextRow(null);
                    }
                    return true;
                case Keys.Add:
                    // On a grouped grid Ctrl+numpad plus goes to DataView.ExpandGroups, and a
                    // plain press tries to expand the current row. In a multiselect grid a partial
                    // selection gets checked, otherwise all rows: 5 of 20 rows selected checks
                    // those 5, while 1 or 20 selected checks all 20.
                    if (HasGroups) {
                        if (e.Control) {
                            DataView.ExpandGroups();
                            return true;
                        }
                        if (ExpandRow()) return true;
                    }
                    if (MultiSelect) {
                        if (SelectedRows.Count > 1 && SelectedRows.Count < Rows.Count) {
                            CheckSelectedRows();
                        } else {
                            CheckAllRows();
                        }
                        return true;
                    }
                    break;
                // Mirrors Add: collapse instead of expand, uncheck instead of check.
                case Keys.Subtract:
                    if (HasGroups) {
                        if (e.Control) {
                            DataView.CollapseGroups();
                            return true;
                        }
                        if (CollapseRow()) return true;
                    }
                    if (MultiSelect) {
                        if (SelectedRows.Count > 1 && SelectedRows.Count < Rows.Count) {
                            UnCheckSelectedRows();
                        } else {
                            UnCheckAllRows();
                        }
                        return true;
                    }
                    break;
                // Mirrors Add with DataView.ExpandAllGroups and ExpandAllRow, and flips check
                // marks instead of setting them.
                case Keys.Multiply:
                    if (HasGroups) {
                        if (e.Control) {
                            DataView.ExpandAllGroups();
                            return true;
                        }
                        if (ExpandAllRow()) return true;
                    }
                    if (MultiSelect) {
                        if (SelectedRows.Count > 1 && SelectedRows.Count < Rows.Count) {
                            InvertCheckSelectedRows();
                        } else {
                            InvertCheckAllRows();
                        }
                        return true;
                    }
                    break;
                case Keys.F:
                    // Ctrl+F shows the filter and Ctrl+Shift+F hides it. Without Ctrl, F goes to
                    // the base grid.
                    if ((e.KeyData & Keys.Control) == Keys.Control) {
                        if ((e.KeyData & Keys.Shift) == Keys.Shift) {
                            HideFilter(this, e);
                        } else {
                            ShowFilter(this, e);
                        }
                        return true;
                    }
                    break;
                case Keys.G:
                    // Ctrl+G shows grouping and Ctrl+Shift+G hides it.
                    if ((e.KeyData & Keys.Control) == Keys.Control) {
                        if ((e.KeyData & Keys.Shift) == Keys.Shift) {
                            HideGrouping(this, e);
                        } else {
                            ShowGroupingWithHide(this, e);
                        }
                        return true;
                    }
                    break;
                case Keys.C:
                    if (this.ProcessInsertKey(e.KeyData)) 
                        return true;
                    break;
                case Keys.E:
                    // Ctrl+Shift+E copies the export only when clipboard copying is enabled and
                    // exports are allowed.
                    if (e.Control && e.Shift && ClipboardCopyMode != DataGridViewClipboardCopyMode.Disable && AllowExports) { // to copy all export ...
                        CopyExcel(); return true;
                    }
                    break;
            }
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Puts the bounds in order, so (7, 3) selects rows 3 to 7. Only rows not yet selected are
        /// passed to SetSelectedRowCore, and rows outside the range keep their state.
        /// </summary>
        protected void SelectRowRange(int rowIndexFrom, int rowIndexTo) {
            if (rowIndexTo < rowIndexFrom) {
                int temp = rowIndexFrom;
                rowIndexFrom = rowIndexTo;
                rowIndexTo = temp;
            }
            for (int r = rowIndexFrom; r <= rowIndexTo; r++) {
                if ((Rows.GetRowState(r) & DataGridViewElementStates.Selected) == 0)
                    SetSelectedRowCore(r, true);
            }
        }

        #endregion protected methods

        /// <summary>
        /// Moves the current cell in a later queued call. Exceptions from the move are caught and
        /// dropped, so the caller is never affected.
        /// </summary>
        private void SetCurrentCellDelayed(int x, int y) {
            this.InvokeDelayed(() => {
                try {
                    SetCurrentCellAddressCore(x, y, false, false, false);
                } catch {
                }
            });
        }
        #region Event Handling

        /// <summary>
        /// When the vertical scroll bar appears or disappears, the usable width changes, and the
        /// overflow formulas above depend on that width.
        /// </summary>
        void VerticalScrollBar_VisibleChanged(object sender, EventArgs e) {
            //redraws itself ...
            DataGridViewHScrolled(this, null);
        }

        /// <summary>
        /// The filters run in order: a row other than the current one, any header cell, and a check
        /// column in a multiselect grid are all ignored before the grouping check.
        /// </summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e) {
            // On first key down, the changed CurrentCell fires CellDoubleClick, so the action there would be 
            // executed twice. So the gag, just do nothing.
            if (e.RowIndex != this.CurrentRowIndex) return;
            // On material/group header row double click - ignore
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (MultiSelect && Columns[e.ColumnIndex] is GDataGridViewCheckColumn) return;

            if (HasGroups) {
                GDataGridViewGroupingColumn gc = Columns[e.ColumnIndex] as GDataGridViewGroupingColumn;
                // m_ignoreDoubleClick holds the row (r) and time (t) of a stopped +/- click. A
                // double-click on that row within the system double-click time is dropped: with a
                // 500 ms setting, a second click after 300 ms is ignored.
                if (gc != null && gc.m_ignoreDoubleClick != null) {
                    var dt = DateTime.Now - gc.m_ignoreDoubleClick.t;
                    if (gc.m_ignoreDoubleClick.r == e.RowIndex && dt.TotalMilliseconds < SystemInformation.DoubleClickTime) { // we stopped the +/- left click, stop the rowenter double click
                        return;
                    }
                }
            }
            // the selection ...
            base.OnCellDoubleClick(e);
        }


        /// <summary>
        /// Takes over WM_CONTEXTMENU to build the menu itself; every other message goes to the base
        /// grid.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        protected override void WndProc(ref Message m) {
            const int WM_CONTEXTMENU = 0x007B;
            if (m.Msg == WM_CONTEXTMENU) {
                // Any panel control is cancelled before a menu is shown.
                CancelPanelControl(true);
                // An LParam of -1 marks a keyboard request, and the menu then opens at the centre
                // of the current cell.
                if (m.LParam.ToInt32() == -1) { // invoked from the keyboard
                    var scm = CreateContextMenu(CurrentCellAddress.X, CurrentCellAddress.Y);
                    var cellRect = GetCellDisplayRectangle(CurrentCellAddress.X, CurrentCellAddress.Y, true);
                    scm.Show(this, new Point(cellRect.X + cellRect.Width / 2, cellRect.Y + cellRect.Height / 2));
                    return;
                }
                // The low word is cast to short to keep negative screen coordinates on monitors
                // left of or above the primary one. The shift of the int keeps the sign of y.
                // Example: LParam 0x00C8FF9C gives x = -100 and y = 200.
                int x = unchecked((short)m.LParam.ToInt32());
                int y = m.LParam.ToInt32() >> 16;
                var screenPoint = new Point(x, y);
                var client = PointToClient(screenPoint);
                var info = base.HitTest(client.X, client.Y);
                ContextMenuStrip cms = null;
                // A click that hits nothing in the band above PanelsHeight is in the panel strip.
                // The panels are walked top-down, subtracting each height until the y falls inside
                // one: with heights 20 and 30 and y = 35, the second panel gets yy = 15. A point
                // below every panel gets no menu.
                if (info.Type == DataGridViewHitTestType.None && PanelsShown && client.Y < PanelsHeight) { // process panels
                    int yy = client.Y;
                    foreach (GDataGridViewPanel p in m_Panels) {
                        if (yy < p.Height) {
                            cms = p.CreateContextMenu(client.X, yy);
                            break;
                        } else {
                            yy -= p.Height;
                        }
                    }
                } else {
                    // Header and empty-area clicks pass their -1 indexes straight to
                    // CreateContextMenu.
                    cms = CreateContextMenu(info.ColumnIndex, info.RowIndex);
                }
                if (cms != null) cms.Show(this, client);
            } else {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// A row with no menu of its own falls back to RowContextMenuStrip before the base handler
        /// runs.
        /// </summary>
        protected override void OnRowContextMenuStripNeeded(DataGridViewRowContextMenuStripNeededEventArgs e) {
            if (e.ContextMenuStrip == null)
                e.ContextMenuStrip = RowContextMenuStrip;
            base.OnRowContextMenuStripNeeded(e);
        }

        /// <summary>
        /// A right-click on a cell makes it current. In an already selected row the selection
        /// stays, and the anchor moves only when Shift is not held. In an unselected row the
        /// CurrentCell property is used.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e) {
            if (e.Button == MouseButtons.Right && e.ColumnIndex >= 0 && e.RowIndex >= 0) {
                if (this.Rows[e.RowIndex].Selected) {
                    this.SetCurrentCellAddressCore(e.ColumnIndex, e.RowIndex,(Control.ModifierKeys & Keys.Shift) == 0, false, true);
                } else {
                    this.CurrentCell = this[e.ColumnIndex, e.RowIndex];
                }
            }
            base.OnCellMouseDown(e);
        }

        protected override void OnCellMouseMove(DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                GDataGridViewGroupingCell cg = this[e.ColumnIndex, e.RowIndex] as GDataGridViewGroupingCell;
                if (cg != null) {
                    // Base mouse-move handling is skipped only when PluskoAIndent reports true for
                    // this X position on a grouping row.
                    if (DataRow(e.RowIndex) is GGroupingDataRow rg && cg.PluskoAIndent(e.X, rg)) {
                        return; //don't treat as being over a link
                    }
                }
            }
            base.OnCellMouseMove(e);
        }
        #endregion Event Handling

        #region IGDataView Members
        /// <summary>
        /// Stores the filter as the code filter, then re-applies the combined filter.
        /// </summary>
        public void SetDataSource_NewClientFilter(GDataFilter clientFilter) {
            Filters.FromCode = clientFilter;
            SetDataSource_NewFilter();
        }

        /// <summary>
        /// Switches to a new view and keeps the user's place: the key of the current row and the
        /// column (the column argument, or the current column when it is null). m_normalSetDs =
        /// false makes OnDataSourceChanged skip clearing check marks, the grouping and settings
        /// steps, and its own events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetDataSource_NewView(GDataView newDS, int? column) {
            string dr = CurrentDataKeyOrNull;
            int col = column ?? CurrentColumnIndex;
            DisablePaint();
            m_normalSetDs = false;
            try {
                SetDataSource(newDS); //even with DataKey null ...
                bool stat = true;
                if (dr != null) {
                    // SelectRow returns true when the key is found. In that case no events are
                    // raised here; otherwise the row and selection events are raised by hand.
                    stat = !SelectRow(dr, col); //if found, do not adjust column ...
                } else if (col >= 0) {
                    CurrentColumnIndex = col;
                }
                if (stat) {
                    OnCurrentRowChanged(EventArgs.Empty);
                    OnSelectionChanged(EventArgs.Empty);
                }
                SetStatusIfNeeded(true);
            } finally {
                // The flag and painting are restored in finally, so an exception cannot leave
                // painting disabled.
                m_normalSetDs = true;
                EnablePaint();
            }
        }

        /// <summary>
        /// Does nothing without a DataView. It sets the combined filter on the view and then
        /// restores the current row and column the same way as SetDataSource_NewView.
        /// </summary>
        internal void SetDataSource_NewFilter(int? column = null) {
            if (DataView == null) {
                return;
            }

            GDataFilter filt = Filters.CombinedFilter;                      //CodeFilter & FormFilter joined

            string dr = CurrentDataKeyOrNull;
            int col = column ?? CurrentColumnIndex;
            DisablePaint();
            try {
                DataView.DataFilter = filt;
                bool stat = true;
                if (dr != null) {
                    stat = !SelectRow(dr, col); //if found, do not adjust column ...
                } else if (col >= 0) {
                    CurrentColumnIndex = col;
                }
                if (stat) {
                    OnCurrentRowChanged(EventArgs.Empty);
                    OnSelectionChanged(EventArgs.Empty);
                }
                SetStatusIfNeeded(true);
            } finally {
                EnablePaint();
            }
        }
        #endregion IGDataView Members

        #region OnDataSourceChanged
        /// <summary>
        /// Calls made by the specialized SetDataSource return at once. Any other DataSource must be
        /// the same object as m_dv, or a GArgumentException naming DataSource is thrown. Setting it
        /// to null is allowed.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e) {
            if (m_inSetSource) { //already done in specialized SetDataSource method              
                return;
            }
            if (DataSource != null) {
                if (m_dv == null || !object.ReferenceEquals(DataSource, m_dv)) {
                    throw new GArgumentException(21000013, "DataSource");                    
                }
            }
            if (m_normalSetDs) { //not when called from SetDataSource_NewView
                ClearChecksDisables();
            }
            // While m_inHC is above 0, SetCurrentCellAddressCore and OnColumnDisplayIndexChanged
            // do not react to the changes made by the rebuild.
            m_inHC++; //no repeated call of grid format
            try {
                if (DataSource != null) {
                    UpdateList();
                }
                base.OnDataSourceChanged(e);
                // This return still runs the finally block, and it also skips the events at the
                // end, which SetDataSource_NewView raises itself.
                if (!m_normalSetDs) return;

                if (DataView != null) {
                    GDataView.GSort gPre = DataView.GroupingObject;
                    // The grouping panel is shown only when the view has a grouping with at least
                    // one entry.
                    if (gPre != null && gPre.Count > 0) {
                        ShowGrouping();
                    } else {
                        HideGrouping();
                    }
                }
                UpdateGroups();
                
                if (FitColumnsToClientArea) {
                    this.OnResize(EventArgs.Empty);
                }
                if (FiltersActive) {
                    FiltersPanel.ClearServerFilters();
                }
                LoadSettings_AfterFormat();
            } finally {
                --m_inHC;
            }
            // The row and selection events are raised only at the outermost level and only on a
            // live control that has a handle.
            if (m_inHC == 0 && !InDispose
                    && !this.Disposing
                    && IsHandleCreated
                    ) {

                OnCurrentRowChanged(e);
                OnSelectionChanged(e);
            }
        }
        #endregion OnDataSourceChanged

        /// <summary>
        /// Only lookup columns that carry a GColumn in Tag are bound.
        /// </summary>
        protected void BindLookups(DataSet ds) {
            //bind all lookups ...
            foreach (DataGridViewColumn dcol in this.Columns) {
                GDataGridViewLookupColumn grdl = dcol as GDataGridViewLookupColumn;
                if (grdl != null) {
                    GColumn col = dcol.Tag as GColumn;
                    if (col != null) {
                        BindLookupColumn(ds, grdl, col);
                    }
                }
            }
        }

        /// <summary>
        /// The table is taken from the DataSet by the column's LookupTable name.
        /// </summary>
        protected virtual void BindLookupColumn(DataSet ds, DataGridViewComboBoxColumn dcol, GColumn c) {
            DataTable tbl = ds.Tables[c.LookupTable];
            dcol.DataSource = tbl; //sets NO current ...
        }

        protected virtual void OnCurrentRowChanged(EventArgs e) {
            if (this.CurrentRowChanged != null)
                this.CurrentRowChanged(this, e);
        }

        /// <summary>
        /// Incremental search is cancelled before any move. CurrentRowChanged fires only when the
        /// row index really changed to a row other than -1, outside guarded updates, while not
        /// disposing, with a data source set. A move from cell (2,5) to (3,5) raises nothing, while
        /// a move to (3,6) raises it.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick) {
            CancelIncrementalSearch();
            int oldRowIndex = CurrentCellAddress.Y;
            bool result = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            if (m_inHC == 0 && !InDispose && !Disposing && DataSource != null) {
                if (CurrentCellAddress.Y != -1) {
                    if (oldRowIndex != CurrentCellAddress.Y) {
                        OnCurrentRowChanged(EventArgs.Empty);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Status and tool panel are set up once the handle exists.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            SetStatusIfNeeded(true);
            ShowToolPanelIfNeeded();
        }

        /// <summary>
        /// Skipped until the binding context knows the data source and member. The m_inHC guard
        /// stops nested row events while the list is rebuilt.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e) {
            if (BindingContext == null || DataSource == null || !BindingContext.Contains(DataSource, this.DataMember)) {
                return;
            }
            m_inHC++; //no repeated call of grid format
            try {
                UpdateList();
                base.OnBindingContextChanged(e);
                SetStatusIfNeeded(true);
            } finally {
                --m_inHC;
            }
        }

        /// <summary>
        /// With ShowCurrent.WhenFocused the look of the current row depends on focus, so the grid
        /// repaints on every focus change.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            SetStatus();
            if (ShowCurrentRow == ShowCurrent.WhenFocused) {
                Invalidate();
            }
        }

        protected override void OnLostFocus(EventArgs e) {
            base.OnLostFocus(e);
            if (ShowCurrentRow == ShowCurrent.WhenFocused) {
                Invalidate();
            }
        }

        /// <summary>
        /// After the base handler, a GDataGridViewCell validates itself with the same arguments.
        /// This uses CurrentCell, not the cell at e.ColumnIndex.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e) {
            base.OnCellValidating(e);
            if (CurrentCell is GDataGridViewCell) {
                (CurrentCell as GDataGridViewCell).ValidateCell(e);
            }
        }

        #region ICouldAutoScaleControl
        /// <summary>
        /// The factor from the last ScaleControl call.
        /// </summary>
        protected internal SizeF ScaleFactor { get { return m_factor; } }
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) {
            try {
                // An identity factor returns early, but finally still stores (1, 1) as m_factor.
                if (factor.Width == 1.0 && factor.Height == 1.0) return;
                base.ScaleControl(factor, specified);
                HorizontalScrollBar.Scale(factor);
                VerticalScrollBar.Scale(factor);
                if ((specified & BoundsSpecified.Height) > 0) {
                    // The row template height is always set from the base value 22 (33 at factor
                    // 1.5), not from its current value. The panel heights are scaled and their
                    // total is recomputed.
                    ColumnHeadersHeight = GScale.ScaleHeight(ColumnHeadersHeight, factor);
                    RowTemplate.Height = GScale.ScaleHeight(22, factor);
                    m_PanelsHeight = 0;
                    foreach (GDataGridViewPanel panel in m_Panels) {
                        panel.Height = GScale.ScaleHeight(panel.Height, factor);
                        m_PanelsHeight += panel.Height;
                    }
                }
                // The grid format is re-applied, when there is one, so the column sizes follow the
                // new scale.
                if (m_gf != null) InternalFormatGrid(GridFormat);
                if ((specified & BoundsSpecified.Width) > 0) {
                    // These pixel constants are scaled from their current values, so every width
                    // scaling multiplies them again.
                    PX_GROUPINGINDENTWIDTH = GScale.ScaleWidth(PX_GROUPINGINDENTWIDTH, factor);
                    PX_GROUPHEADERWIDTH = GScale.ScaleWidth(PX_GROUPHEADERWIDTH, factor);
                    PX_GROUPSIGNW = GScale.ScaleWidth(PX_GROUPSIGNW, factor);
                    PX_PANELSCLOSEWIDTH = GScale.ScaleWidth(PX_PANELSCLOSEWIDTH, factor);
                }
            } finally {
                m_factor = factor;
            }
        }

        /// <summary>
        /// The base scaling does not scale child controls; the two scroll bars are scaled by hand
        /// above.
        /// </summary>
        protected override bool ScaleChildren {
            get {
                return false;
            }
        }
        #endregion ICouldAutoScaleControl

        #region column set order
        /// <summary>
        /// Gathers the members of each planned column set around the reference position, then
        /// writes the new order into m_gf. setcols maps each member's DataName to its visible
        /// position, or -1 when it is hidden; Add throws if two members share a DataName.
        /// </summary>
        private void UpdateColumnSetOrder(ReorderPlan plan) {
            var setcols = new Dictionary<string, int>();
            var refsets = new Dictionary<GColumnSet, int>();
            foreach (GColumn gc in GridFormat.Columns) {
                if (plan.sets.Contains(gc.Set)) {
                    setcols.Add(gc.DataName, -1);
                }
            }
            int setcount = setcols.Count;
            GColumn[] cols = new GColumn[Columns.Count];
            int[] newpos = new int[Columns.Count];
            int pos = 0;
            for (DataGridViewColumn col = Columns.GetFirstColumn(DataGridViewElementStates.Visible); col != null; col = Columns.GetNextColumn(col, DataGridViewElementStates.Visible, DataGridViewElementStates.None)) {
                GColumn gc = (GColumn)col.Tag;
                if (gc != null) {
                    // refsets holds, for each set, the position of its first visible member. The
                    // moved reference column overwrites that entry for its own set, so the drop
                    // position wins.
                    if (col == plan.refCol) {
                        refsets[gc.Set] = pos;
                    } else if (gc.Set != null && !refsets.ContainsKey(gc.Set)) {
                        refsets.Add(gc.Set, pos);
                    }
                    cols[pos] = gc;
                    // Sort keys leave setcount slots between neighbouring positions. Example: set
                    // {A, B}, setcount 2, visible order X A Y B with B moved. The keys are X 0, A
                    // 2, Y 4, B 6, and refsets gives 3. Counting A before B, A gets 6 and B gets
                    // 7, so the order becomes X Y A B.
                    newpos[pos] = pos * setcount;
                    if (setcols.ContainsKey(gc.DataName)) {
                        setcols[gc.DataName] = pos;
                    }
                    pos++;
                }
            }
            // Hidden columns are added after the visible ones and keep their relative order.
            // Hidden set members keep -1 and are not moved.
            foreach (DataGridViewColumn col in Columns) {
                if ((col.State & DataGridViewElementStates.Visible) == 0) {
                    GColumn gc = (GColumn)col.Tag;
                    if (gc != null) {
                        cols[pos] = gc;
                        newpos[pos] = pos * setcount;
                        pos++;
                    }
                }
            }
            Array.Resize(ref cols, pos);
            Array.Resize(ref newpos, pos);
            //fill the column set values:
            pos = 0;
            foreach (int onpos in setcols.Values) {
                if (onpos >= 0)
                    newpos[onpos] = refsets[cols[onpos].Set] * setcount + pos++;
            }
            // Sorts cols by the matching keys in newpos. m_gf's column list is then replaced and
            // the grid reformatted.
            Array.Sort(newpos, cols);
            //write-back
            m_gf.Columns.Clear();
            m_gf.Columns.AddRange(cols);
            InternalFormatGrid(m_gf);
        }

        #endregion
    }
}
