/*
 * Builds the grid's right-click menu and performs its clipboard copies. CreateContextMenu
 * assembles a new ContextMenuStrip on each call for the clicked column header or cell. It merges
 * in the header's, cell's and grid's own strips, then adds sort, filter, grouping, column
 * visibility, freezing, row check, copy and view-setting items through the _cmAdd helpers. The
 * column index it stores in the strip's Tag is what the freeze, unfreeze and hide handlers read
 * back. The copy methods temporarily replace the row selection, take the base DataGridView
 * clipboard content, restore the saved selection, put the data on the Clipboard and raise
 * OnExportCompleted with the copied columns and rows. Exceptions in the copy handlers are shown in
 * a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.WinForms.Controls
{
    public partial class GDataGridView : DataGridView, IGGridFormatProvider, IGGridFormatConsumer, GDataGridViewSetupDialog.IGSettings, IGEntityNavigator, IGSettingAcceptor
    {
        #region ContectMenu

        /// <summary>
        /// Creates a menu item with a click handler and appends it to s. A non-null image is first
        /// resized to the strip's ImageScalingSize height, which CreateContextMenu sets to 18.
        /// </summary>
        internal static ToolStripMenuItem _cmAdd(ContextMenuStrip s, string text, System.Drawing.Image img, EventHandler cl)
        {
            if (img != null)
                img = GImageTool.ResizeImage(img, s.ImageScalingSize.Height, true);
            var mi = new ToolStripMenuItem(text, img, cl);
            s.Items.Add(mi);
            return mi;
        }

        /// <summary>
        /// Same as the static overload, but keys only sets the text shown beside the item, such as
        /// "Num +". It registers no real shortcut, so the keystroke must be handled elsewhere.
        /// </summary>
        internal ToolStripMenuItem _cmAdd(ContextMenuStrip s, string text, System.Drawing.Image img, EventHandler cl, string keys)
        {
            if (img != null)
                img = GImageTool.ResizeImage(img, s.ImageScalingSize.Height, true);
            var mi = new ToolStripMenuItem(text, img, cl);
            mi.ShortcutKeyDisplayString = keys;
            s.Items.Add(mi);
            return mi;
        }

        /// <summary>
        /// This overload assigns real ShortcutKeys, which the menu shows and also processes as a
        /// shortcut.
        /// </summary>
        internal static ToolStripMenuItem _cmAdd(ContextMenuStrip s, string text, System.Drawing.Image img, EventHandler cl, Keys keys)
        {
            if (img != null)
                img = GImageTool.ResizeImage(img, s.ImageScalingSize.Height, true);
            var mi = new ToolStripMenuItem(text, img, cl);
            mi.ShortcutKeys = keys;
            s.Items.Add(mi);
            return mi;
        }
        /// <summary>
        /// Appends a separator only when it would sit between visible content. The scan runs
        /// backwards from the last item and skips items that are not Available. If it meets a
        /// separator first, nothing is added, so separators never double. If it reaches the start
        /// without an available item, nothing is added, so the menu never opens with a separator.
        /// Example: items [Sort, Separator, Hidden(unavailable)] end at the Separator and add
        /// nothing; [Sort] adds one.
        /// </summary>
        internal static void _cmAddSeparator(ContextMenuStrip s)
        {
            int i = s.Items.Count - 1;
            for (; i >= 0; i--)
            {
                var item = s.Items[i];
                if (item is ToolStripSeparator)
                    return;
                if (item.Available)
                    break;
            }
            // i below zero means the menu is empty or every item is unavailable.
            if (i < 0)
                return;

            s.Items.Add(new ToolStripSeparator());
        }

        /// <summary>
        /// Builds a fresh strip on each call. colIndex below zero skips every column-specific
        /// section. rowIndex below zero means a column header was clicked, otherwise a cell. The
        /// grid's own ContextMenuStrip, row grouping or check commands, copy commands and view
        /// settings are appended after that.
        /// </summary>
        protected virtual ContextMenuStrip CreateContextMenu(int colIndex, int rowIndex)
        {
            ContextMenuStrip cm = new ContextMenuStrip();
            // The 18-pixel height set here is also the target size for every icon resized by
            // _cmAdd and for the copy icon below.
            cm.ImageScalingSize = new Size(18, 18);
            // The freeze, unfreeze and hide handlers read this index back through menu.Owner.Tag.
            // It works because their items are added directly to cm.
            cm.Tag = colIndex;
            // společné a sloupcové
            if (colIndex >= 0)
            {
                // společné položky nabídky pro sloupce
                if (rowIndex < 0)
                {
                    // vlastní nabídka sloupce
                    ContextMenuStrip scm = Columns[colIndex].HeaderCell.GetInheritedContextMenuStrip(-1);
                    if (scm != null)
                    {
                        // Merge moves scm's items into cm. The Closed handler attached before
                        // returning calls RevertMerge on cm, so the merged items go back to their
                        // source strips when the menu closes.
                        ToolStripManager.Merge(scm, cm);
                    }
                    // vlastní dodatky
                    DataGridViewColumn c = Columns[colIndex];
                    var g = c.Tag as GColumn;

                    // Sort items appear only for automatically sortable, data-bound columns that
                    // are not part of the current grouping. ContainsName must return a negative
                    // value for that, and a missing DataView or grouping object counts as -1,
                    // meaning not grouped.
                    if (c.SortMode == DataGridViewColumnSortMode.Automatic && !String.IsNullOrEmpty(c.DataPropertyName)
                        && (DataView?.GroupingObject?.ContainsName(c.Name) ?? -1) < 0)
                    {
                        int sortNum;
                        // GetSort returns the number of sort keys and, through the out parameters,
                        // this column's direction and sortNum. The branches below are chosen by
                        // the sign of sortNum and by dir.
                        int sortCount = GetSort(c, out ListSortDirection dir, out sortNum);
                        if (sortNum < 0)
                        {
                            _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextSortAscending), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit, (a, b) => SortByColumn(colIndex, false));
                            if (sortCount > 0)
                                _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextSortDescending), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit, (a, b) => SortByColumn(colIndex, true));
                        }
                        else if (dir == ListSortDirection.Descending)
                        {
                            _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextSeemsToBeDescending), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit, (a, b) => SortByColumn(colIndex, sortNum >= 0));
                        }
                        else
                        {
                            _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextSeemsToBeAscending), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit, (a, b) => SortByColumn(colIndex, sortNum >= 0));
                        }
                        // The extra sort item is offered only when this column takes part in a
                        // sort of more than one key.
                        if (sortNum >= 0 && sortCount > 1)
                        {
                            _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextSortDisable), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit, (a, b) => { SortByColumn(colIndex, false); SortByColumn(colIndex, false); });
                        }
                    }
                    else if (c is GDataGridViewCheckColumn && DataView != null && CheckedDataRowsCount > 0)
                    {
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextFirstUnchecked), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit, (a, b) => SortByChecks(ListSortDirection.Ascending));
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextFirstChecked), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit, (a, b) => SortByChecks(ListSortDirection.Descending));
                    }

                    if (AllowFilter)
                    {
                        _cmAddSeparator(cm);

                        // The disable item precedes the enable item and only appears while filters
                        // are active. Both carry real Ctrl+F based shortcuts.
                        if (FiltersActive)
                        {
                            _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextFilterDisable), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__filtr_zrusit, HideFilter, Keys.F | Keys.Shift | Keys.Control);
                        }

                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextFilterEnable), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__filtr, ShowFilter, Keys.F | Keys.Control);
                    }

                    if (GroupingPossible)
                    {
                        _cmAddSeparator(cm);
                        if (GroupingActive)
                        {
                            _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextGroupDisable), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__rozpad, HideGrouping, Keys.G | Keys.Shift | Keys.Control);
                        }

                        var prop = c.DataPropertyName;
                        // Grouping by this column is offered only when it has a data property that
                        // passes GDataGridViewFilterPanel.CheckId and that DataView knows as a
                        // column. DataView is dereferenced directly here, unlike in the
                        // null-conditional checks around it.
                        if (!String.IsNullOrEmpty(prop) && GDataGridViewFilterPanel.CheckId(prop) && DataView.GetColumnIndex(prop) >= 0)
                        {
                            if ((DataView?.GroupingObject?.ContainsName(c.Name) ?? -1) < 0)
                            {
                                _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextGroupEnable), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__rozpad, ShowGroupingWithHide, Keys.G | Keys.Control);
                                _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextGroupEnableOnlyOne), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__rozpad, ShowGroupingWithoutHide, Keys.None);
                            }
                        }
                    }

                    // viditelnost
                    _cmAddSeparator(cm);
                    // The hide item is always added, but it is enabled only for columns whose Tag
                    // is a GColumn not marked AlwaysVisible. Plain DataGridViewColumns therefore
                    // show it disabled.
                    _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextHideColumn), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__vymazat, HideColumn).Enabled = g != null && !g.AlwaysVisible;

                    // zámek
                    if (c.Frozen)
                    {
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextUnlockColumn), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__stav_odemceno, UnfreezeColumn);
                    }
                    else
                    {
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextLockColumn), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__stav_odemceno, FreezeColumn);
                    }
                }
                // položky nabídky pro buňky
                else
                {
                    // For a cell click, the merged strip is the current cell's inherited strip for
                    // rowIndex.
                    ContextMenuStrip scm = CurrentCell.GetInheritedContextMenuStrip(rowIndex);
                    if (scm != null)
                    {
                        ToolStripManager.Merge(scm, cm);
                    }
                }
            }

            // funkce nad tabulkou
            if (ContextMenuStrip != null) ToolStripManager.Merge(ContextMenuStrip, cm);

            // row
            if (HasGroups && rowIndex >= 0)
            {
                // DataRow(rowIndex) yields a GGroupingDataRow only for group rows. Ordinary rows
                // and empty groups get no expand or collapse item. The item text follows the row's
                // current IsExpanded state.
                var row = DataRow(rowIndex) as GGroupingDataRow;
                if (row != null && !row.EmptyGroup)
                {
                    if (cm.Items.Count > 0) _cmAddSeparator(cm);
                    if (row.IsExpanded)
                    {
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextGroupCollapse), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_zabalit, GroupMenuToggle, "Num -");
                    }
                    else
                    {
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextGroupExpand), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_rozbalit, GroupMenuToggle, "Num +");
                    }
                }
            }
            else if (MultiSelect)
            {
                if (cm.Items.Count > 0) _cmAddSeparator(cm);
                // The selected variant is offered only for a partial selection of more than one
                // row. Example: 3 of 10 rows selected gives Select/Deselect; 1 or all 10 selected
                // gives Select All/Deselect All.
                if (SelectedRows.Count > 1 && SelectedRows.Count < this.Rows.Count)
                {
                    _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextSelect), null, CheckSelectedMenu, "Num +");
                    _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextDeselect), null, UnCheckSelectedMenu, "Num −");
                }
                else
                {
                    _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextSelectAll), null, CheckAllMenu, "Num +");
                    _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextDeselectAll), null, UnCheckAllMenu, "Num −");
                }
            }

            // Copy
            if (ClipboardCopyMode != DataGridViewClipboardCopyMode.Disable && AllowExports)
            {
                // The Copy item has no click handler of its own; it only hosts the drop-down of
                // copy variants. It appears only when clipboard copy is enabled and exports are
                // allowed.
                var cpy = _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextCopy), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__export, null);
                var icpy = Telvovio.WinForms.Controls.GImageTool.ResizeImage(global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__kopirovat, cm.ImageScalingSize.Height, true);
                // Cell and row copies are disabled when there is no current cell or row, matching
                // the null checks inside CopyCell and CopyRow.
                cpy.DropDownItems.Add(new ToolStripMenuItem((string)GResources.GetResourceText(GResources.ID.GridContextCopyCell), icpy, CopyCell) { Enabled = CurrentCell != null, ShortcutKeys = Keys.C | Keys.Control });
                cpy.DropDownItems.Add(new ToolStripMenuItem((string)GResources.GetResourceText(GResources.ID.GridContextCopyRow), icpy, CopyRow) { Enabled = CurrentRow != null });
                if (MultiSelect)
                    cpy.DropDownItems.Add(new ToolStripMenuItem((string)GResources.GetResourceText(GResources.ID.GridContextCopySelected), icpy, CopySelected));
                cpy.DropDownItems.Add(new ToolStripMenuItem((string)GResources.GetResourceText(GResources.ID.GridContextCopyAll), icpy, (a, b) => CopyAll()) { ShortcutKeys = Keys.C | Keys.Shift | Keys.Control });
                // The registry check in IsMSExcelInstalled runs again each time the menu is built.
                if (IsMSExcelInstalled)
                    cpy.DropDownItems.Add(new ToolStripMenuItem((string)GResources.GetResourceText(GResources.ID.GridCopyAllExcel), Properties.Resources.Icons__Gin__soubor_xls, (a, b) => CopyExcel()) { ShortcutKeys = Keys.E | Keys.Shift | Keys.Control });
            }

            // zobrazení
            if (!IsCurrentCellInEditMode)
            {
                if (cm.Items.Count > 0) _cmAddSeparator(cm);
                // View settings are left out while a cell is being edited. With m_setting, each
                // selectable collection except the one named WorkCollectionNameText becomes a
                // checkable item, and the active collection is checked.
                if (m_setting != null)
                {
                    var all = new ToolStripMenuItem("Zobrazení", null);
                    var active = m_setting.ActiveCollection;
                    foreach (var item in m_setting.SelectableCollections)
                    {
                        var a = item.Name;
                        if (a == m_setting.WorkCollectionNameText) continue;
                        // The collection name is kept in Tag so the shared handler can recover
                        // which item was clicked from sender.
                        all.DropDownItems.Add(new ToolStripMenuItem(item.Name, null, (sender, e) => m_setting.ChooseCollection(((ToolStripMenuItem)sender).Tag.ToString())) { Tag = item.Name, Checked = item == active });
                    }
                    // Fewer than five collections are moved flat into the main menu, otherwise
                    // they stay grouped under one submenu. Adding an item to cm.Items removes it
                    // from all.DropDownItems, which is what lets the while loop end.
                    if (all.DropDownItems.Count < 5)
                        while (all.DropDownItems.Count > 0)
                            cm.Items.Add(all.DropDownItems[0]);
                    else
                        cm.Items.Add(all);

                    if (AllowSetup)
                    {
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextTableSetup), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__aplikace_nastaveni, GridSetup);
                    }
                }
                else if (AllowSetup)
                {
                    // Without m_setting, revert is offered only when SettingsHasChanges reports
                    // changes. When setup is not allowed, revert is offered unconditionally.
                    if (SettingsHasChanges)
                    {
                        _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextTableRevert), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__aplikace_nastaveni_obnovit_vychozi, RevertFormat);
                    }
                    _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextTableSetup), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__aplikace_nastaveni, GridSetup);
                }
                else
                {
                    _cmAdd(cm, (string)GResources.GetResourceText(GResources.ID.GridContextTableRevert), global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__aplikace_nastaveni_obnovit_vychozi, RevertFormat);
                }
            }

            // onClosed
            cm.Closed += new ToolStripDropDownClosedEventHandler((a, b) => ToolStripManager.RevertMerge(cm));
            // The Closed handler attached just above undoes every ToolStripManager.Merge into cm,
            // so the merged strips get their items back for the next menu.
            return cm;
        }

        /// <summary>
        /// The four handlers below forward menu clicks to the row check methods and ignore sender
        /// and e.
        /// </summary>
        private void CheckSelectedMenu(object sender, EventArgs e)
        {
            CheckSelectedRows();
        }

        private void UnCheckSelectedMenu(object sender, EventArgs e)
        {
            UnCheckSelectedRows();
        }

        private void CheckAllMenu(object sender, EventArgs e)
        {
            CheckAllRows();
        }

        private void UnCheckAllMenu(object sender, EventArgs e)
        {
            UnCheckAllRows();
        }

        private void SelectAllMenu(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        private void DeselectAllMenu(object sender, EventArgs e)
        {
            // Clears every selection except the current cell, which stays selected. That requires
            // a current cell address.
            ClearSelection(CurrentCellAddress.X, CurrentCellAddress.Y, true);
        }

        private void InvertSelectionMenu(object sender, EventArgs e)
        {
            // Flips the selection of each row individually.
            foreach (DataGridViewRow item in Rows)
            {
                item.Selected = !item.Selected;
            }
        }

        /// <summary>
        /// Freezes the clicked column and every column displayed to its left, so the frozen block
        /// stays contiguous from the left edge. Example: clicking the column at DisplayIndex 2
        /// freezes display indices 0, 1 and 2. The frozen flag is also written to the GColumn in
        /// Tag, and the change is bracketed by SetLastFrozenWidth(false) and
        /// SetLastFrozenWidth(true).
        /// </summary>
        private void FreezeColumn(object sender, EventArgs e)
        {
            var menu = (ToolStripMenuItem)sender;
            int _col_index = (int)menu.Owner.Tag;
            var _column_index = Columns[_col_index].DisplayIndex;
            SetLastFrozenWidth(false);
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.DisplayIndex <= _column_index)
                {
                    if (c.Tag is GColumn gc) gc.Frozen = true;
                    c.Frozen = true;
                }
            }
            SetLastFrozenWidth(true);
        }

        /// <summary>
        /// Mirror of FreezeColumn: unfreezes the clicked column and every column displayed to its
        /// right, keeping the remaining frozen block contiguous.
        /// </summary>
        private void UnfreezeColumn(object sender, EventArgs e)
        {
            var menu = (ToolStripMenuItem)sender;
            int _col_index = (int)menu.Owner.Tag;
            var _column_index = Columns[_col_index].DisplayIndex;
            SetLastFrozenWidth(false);
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.DisplayIndex >= _column_index)
                {
                    if (c.Tag is GColumn gc) gc.Frozen = false;
                    c.Frozen = false;
                }
            }
            SetLastFrozenWidth(true);
        }

        /// <summary>
        /// Resolves the column from the strip's Tag and hands it to the column-based HideColumn
        /// overload.
        /// </summary>
        private void HideColumn(object sender, EventArgs e)
        {
            var menu = (ToolStripMenuItem)sender;
            int _col_index = (int)menu.Owner.Tag;
            DataGridViewColumn _column_index = Columns[_col_index];
            HideColumn(_column_index);
        }

        private void GridSetup(object sender, EventArgs e)
        {
            // The setup dialog is not opened while a cell is in edit mode. The menu also hides
            // this item in that state.
            if (IsCurrentCellInEditMode) return;

            RunSetupDialog();
        }

        private void RevertFormat(object sender, EventArgs e)
        {
            OnRevertFormat(e);
        }
        /// <summary>metoda vrací sloupce do výchozího stavu</summary>
        public void RevertFormat()
        {
            OnRevertFormat(EventArgs.Empty);
        }
        /// <summary>událost vrácení sloupců do výchozího stavu</summary>
        protected virtual void OnRevertFormat(EventArgs e)
        {
            if (m_setting != null)
            {
                var col = m_setting.DefaultCollection;
                m_setting.ChooseCollection(col);
                return;
            }
        }

        /// <summary>
        /// Reads only the Shift, Control and Alt part of keyData, so any combination containing Alt
        /// falls through and returns false. Control alone copies the current cell. Control+Shift
        /// copies everything, or just clears the clipboard when exports are not allowed. The true
        /// result marks the key as handled even if the copy did nothing.
        /// </summary>
        protected bool ProcessInsertKey(Keys keyData)
        {
            if (ClipboardCopyMode == DataGridViewClipboardCopyMode.Disable) return false;

            if ((keyData & (Keys.Shift | Keys.Control | Keys.Alt)) == Keys.Control)
            {
                CopyCell(this, EventArgs.Empty);
                return true;
            }
            else if ((keyData & (Keys.Shift | Keys.Control | Keys.Alt)) == (Keys.Shift | Keys.Control))
            {
                if (!AllowExports)
                {
                    Clipboard.Clear();
                    return true;
                }
                CopyAll();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies every row. A null DataObject clears the clipboard instead. OnExportCompleted
        /// reports all columns and all DataRows only after SetDataObject has succeeded.
        /// </summary>
        public void CopyAll()
        {
            try
            {
                var p = GetClipboardContentAll();
                if (p != null)
                {
                    Clipboard.SetDataObject(p);
                    var args = new GDataGridViewExportEventArgs();
                    args.AddAllColumns(this);
                    args.AddRows(DataRows);
                    OnExportCompleted(args);
                }
                else
                    Clipboard.Clear();
            }
            catch (Exception ex)
            {
                GMessageBox.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Goes through the overridden GetClipboardContent, so when rows are checked the checked
        /// rows are copied. The export event still reports SelectedDataRows.
        /// </summary>
        private void CopySelected(object sender, EventArgs e)
        {
            try
            {
                var p = GetClipboardContent();
                if (p != null)
                {
                    Clipboard.SetDataObject(p);
                    var args = new GDataGridViewExportEventArgs();
                    args.AddAllColumns(this);
                    args.AddRows(SelectedDataRows);
                    OnExportCompleted(args);
                }
                else
                    Clipboard.Clear();
            }
            catch (Exception ex)
            {
                GMessageBox.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Returns quietly when there is no current row. The content comes from
        /// GetClipboardContentCurrent, and the export event reports just CurrentDataRow.
        /// </summary>
        private void CopyRow(object sender, EventArgs e)
        {
            try
            {
                if (CurrentRow == null) return;
                var p = GetClipboardContentCurrent();
                if (p != null)
                {
                    Clipboard.SetDataObject(p);
                    var args = new GDataGridViewExportEventArgs();
                    args.AddAllColumns(this);
                    args.AddRow(CurrentDataRow);
                    OnExportCompleted(args);
                }
                else
                    Clipboard.Clear();
            }
            catch (Exception ex)
            {
                GMessageBox.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Copies the current cell's formatted text rather than its raw value. A null or empty
        /// value clears the clipboard, because Clipboard.SetText rejects an empty string.
        /// </summary>
        private void CopyCell(object sender, EventArgs e)
        {
            if (CurrentCell == null) return;
            try
            {
                var v = CurrentCell.FormattedValue;
                if (v == null)
                    Clipboard.Clear();
                else
                {
                    var text = v.ToString();
                    if (text.Length == 0)
                        Clipboard.Clear();
                    else
                    {
                        text = text.Replace('\u00A0', ' ');// nbs obsahují např. formátované přednastavené textové výrazy	CAPEX – prodloužení (<NBSP>prodloužení životnosti spojené se<NBSP>zvýšením výkonu)
                        Clipboard.SetText(text);
                        var args = new GDataGridViewExportEventArgs();
                        args.AddColumn(Columns[CurrentColumnIndex].Name);
                        args.AddRow(CurrentDataRow);
                        OnExportCompleted(args);
                    }
                }

            }
            catch (Exception ex)
            {
                GMessageBox.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Temporarily makes the current row the only selected row, so the base DataGridView copies
        /// just that row. MultiSelect is forced on so the selection change is allowed. The finally
        /// block restores MultiSelect, reselects the current cell and reselects every row that was
        /// selected before, even if the copy throws. The current row must exist; CopyRow checks
        /// that.
        /// </summary>
        private DataObject GetClipboardContentCurrent()
        {
            var col = new DataGridViewRow[SelectedRows.Count];
            SelectedRows.CopyTo(col, 0);
            var ms = base.MultiSelect;
            base.MultiSelect = true;
            ClearSelection();
            CurrentRow.Selected = true;
            try
            {
                return base.GetClipboardContent();
            }
            finally
            {
                base.MultiSelect = ms;
                if (CurrentCellAddress.X >= 0)
                    if (CurrentCellAddress.Y >= 0)
                        ClearSelection(CurrentCellAddress.X, CurrentCellAddress.Y, true);

                foreach (var row in col)
                {
                    base.SetSelectedRowCore(row.Index, true);
                }
            }
        }

        /// <summary>
        /// Same save, select and restore pattern as GetClipboardContentCurrent, but SelectAll makes
        /// the base copy include every row. Both the saved rows and the current cell are selected
        /// again afterwards.
        /// </summary>
        public DataObject GetClipboardContentAll()
        {
            var col = new DataGridViewRow[SelectedRows.Count];
            SelectedRows.CopyTo(col, 0);
            var ms = base.MultiSelect;
            base.MultiSelect = true;
            SelectAll();
            try
            {
                return base.GetClipboardContent();
            }
            finally
            {
                base.MultiSelect = ms;
                if (CurrentCellAddress.X >= 0)
                    if (CurrentCellAddress.Y >= 0)
                        ClearSelection(CurrentCellAddress.X, CurrentCellAddress.Y, true);

                foreach (var row in col)
                {
                    base.SetSelectedRowCore(row.Index, true);
                }
            }
        }

        /// <summary>
        /// Makes the copy of a multi-select grid follow the row check state. With neither
        /// m_checkall nor any m_checks entry, the normal selection is copied. Otherwise the
        /// selection is replaced: all rows when m_checkall is set, or exactly the rows whose
        /// DataRow is in m_checks. The original rows are selected again in finally. Example: 2 of
        /// 10 rows checked and 5 other rows selected copies only the 2 checked rows, then reselects
        /// the 5.
        /// </summary>
        public override DataObject GetClipboardContent()
        {
            if (!MultiSelect)
            {
                return base.GetClipboardContent();
            }
            else
            {
                if (!m_checkall && m_checks.Count == 0)
                {
                    return base.GetClipboardContent();
                }
                else
                {
                    var col = new DataGridViewRow[SelectedRows.Count];
                    SelectedRows.CopyTo(col, 0);
                    if (m_checkall)
                    {
                        SelectAll();
                    }
                    else
                    {
                        // SetSelectedRowCore is called for each index, so unchecked rows are also
                        // actively deselected.
                        for (int i = 0; i < RowsCount; i++)
                        {
                            SetSelectedRowCore(i, m_checks.Contains(DataRow(i)));
                        }
                    }
                    try
                    {
                        return base.GetClipboardContent();
                    }
                    finally
                    {
                        ClearSelection(CurrentCellAddress.X, CurrentCellAddress.Y, true);
                        foreach (var row in col)
                        {
                            base.SetSelectedRowCore(row.Index, true);
                        }
                    }
                }
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsMSExcelInstalled
        {
            get
            {
                // Looks for a LocalServer32 key under this CLSID in HKEY_CLASSES_ROOT. A missing
                // key or a missing default value means false. The key is disposed by the using
                // block, and nothing is cached, so every read queries the registry again.
                using (var key1 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\{00020812-0000-0000-C000-000000000046}\LocalServer32"))
                {
                    if (key1 == null) return false;

                    var v = key1.GetValue("");
                    if (v == null) return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Designer-visible auto-property that defaults to false. Nothing in this class reads it.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("_GDataGridView"), Description("Zakázání exportu (do Excelu) rozbalených skupin"), DefaultValue(false), Localizable(false)]
        public bool DisableExportExpandedGroups
        {
            get;
            set;
        }
        #endregion
    }
}
