/*
 * Holds the grid's state and the behaviour built on it. A GDataView supplies the rows. Checks are
 * kept as a set of DataRows plus a check-all flag. Column sorting rewrites the view's sort string,
 * and grouping goes through a panel and the view's group rows. Filter and grouping panels are
 * stacked above the column headers, and setting sets are loaded and saved through a
 * GSettingManager. A sort asked for before any view exists waits in m_dataSort until SetDataSource
 * applies it. User changes to sort or setup go through DoSettingChanged, which acts only after
 * settings loading has reached state 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// State of the grid: its view (GDataView) and format, the rows' checks, sorting, grouping,
	/// filters, panels and settings that the other pieces of the class use.
	/// </summary>
	public partial class GDataGridView
	{
		#region fields
		/// <summary>
		/// Static, so one value applies to every grid in the process.
		/// </summary>
		private static bool m_AllowExports = true;
		/// <summary>
		/// When false, SettingsId creates no manager and CanSave, DoSettingChanged and
		/// SaveSettings_new do not save.
		/// </summary>
		private bool m_AllowSaveSettings = true;
		private GDataView m_dv;
		private GGridFormat m_gf;
		private bool m_needgf;
		private bool m_condstylesNeeded;
		private int m_oDisablePaintCounter;
		/// <summary>
		/// The scale factor used by AddPanel for panel heights and by FixupPanelRegion for the
		/// 22-pixel header base.
		/// </summary>
		private SizeF m_factor = new SizeF(1f, 1f);
		private double m_ratio = 1.0;
		/// <summary>
		/// While above zero, DoSettingChanged ignores every change.
		/// </summary>
		private int m_inHC;
		private bool m_inSetSource;
		private bool m_normalSetDs = true;
		private bool m_inReorder;
		private int m_InDisplayIndexAdjustments;
		private ReorderPlan m_reorderPlan;
		private int m_cellFormattingError;
		internal bool m__ignore_dataerror;
		private GDataGridViewGroupingColumn m_GroupColumn;
		/// <summary>
		/// Explicitly checked rows, keyed by DataRow reference. Any non-null row counts as checked
		/// while m_checkall is true, so this set is cleared in that mode instead of listing every
		/// row.
		/// </summary>
		private readonly HashSet<DataRow> m_checks = new HashSet<DataRow>();
		private bool m_checkall;
		private readonly List<GDataGridViewPanel> m_Panels = new List<GDataGridViewPanel>();
		private int m_PanelsHeight;
		private GSettingManager m_setting;
		/// <summary>
		/// The sort asked for while no view is set. GetSort returns it in the meantime, and
		/// SetDataSource applies and clears it.
		/// </summary>
		internal string m_dataSort;
		/// <summary>
		/// m_showTotals, m_subtotalLevels and m_justtotals wait for UpdateList. UpdateList applies
		/// each of them only when its *Enabled switch is on, and never clears them.
		/// </summary>
		internal bool m_showTotals;
		internal int[] m_subtotalLevels;
		internal GDataView.GTotalFilter m_justtotals;
		private readonly GDataGridViewFilters m_filters;

		/// <summary>
		/// Pixel sizes for group drawing and panels. They are plain fields, not constants, so they
		/// can be changed at run time.
		/// </summary>
		internal int PX_GROUPINGINDENTWIDTH = 16;
		internal int PX_GROUPHEADERWIDTH = 20;
		internal int PX_GROUPSIGNW = 9;
		internal int PX_PANELSCLOSEWIDTH = 16;
		#endregion

		public GDataGridView()
		{
			// Rows come only from the view. Columns are not generated, users cannot add or delete
			// rows, and selection is always by whole row.
			m_filters = new GDataGridViewFilters(this);
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			RowHeadersVisible = false;
			GroupIndenting = true;
			AllowFilter = true;
			AllowGrouping = true;
			AllowSetup = true;
			AllowLoadUserSort = true;
			AllowLoadUserGrouping = true;
			TotalsEnabled = true;
			SublevelsEnabled = true;
			JustTotalsEnabled = true;
			RowsConditionalCellStyles = new GRowsConditionalCellStyles();
		}

		#region properties
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GDataView DataView
		{
			get { return m_dv; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataTable DataTable
		{
			get { return m_dv == null ? null : m_dv.Table; }
		}

		/// <summary>Name of the column whose value identifies a row (CurrentDataKey, SelectRow(key)).</summary>
		[DefaultValue(null)]
		[Category("_GDataGridView")]
		public string DataKey { get; set; }

		[DefaultValue(true)]
		[Category("_GDataGridView")]
		public bool FitColumnsToClientArea { get; set; }

		[DefaultValue(false)]
		[Category("_GDataGridView")]
		public bool SelectedCellHighlight { get; set; }

		[DefaultValue(ShowCurrent.Always)]
		[Category("_GDataGridView")]
		public ShowCurrent ShowCurrentRow { get; set; }

		[DefaultValue(true)]
		[Category("_GDataGridView")]
		public bool AllowFilter { get; set; }

		[DefaultValue(true)]
		[Category("_GDataGridView")]
		public bool AllowGrouping { get; set; }

		[DefaultValue(true)]
		[Category("_GDataGridView")]
		public bool AllowSetup { get; set; }

		[DefaultValue(true)]
		[Category("_GDataGridView")]
		public bool AllowLoadUserSort { get; set; }

		[DefaultValue(true)]
		[Category("_GDataGridView")]
		public bool AllowLoadUserGrouping { get; set; }

		[DefaultValue(true)]
		[Category("_GDataGridView")]
		public bool GroupIndenting { get; set; }

		[DefaultValue(true)]
		public bool TotalsEnabled { get; set; }

		public bool TotalsVisible
		{
			// True only when the view currently has a total row, whatever TotalsEnabled says.
			get { return m_dv != null && m_dv.GetTotalRow() != null; }
		}

		[DefaultValue(true)]
		public bool SublevelsEnabled { get; set; }

		[DefaultValue(true)]
		public bool JustTotalsEnabled { get; set; }

		public bool JustTotalsVisible
		{
			// Uses the view's subtotal level; 0 means no subtotals are shown.
			get { return m_dv != null && m_dv.SubtotalLevel > 0; }
		}

		/// <summary>Context menu of the rows (offered when a row's own is not set).</summary>
		[DefaultValue(null)]
		public ContextMenuStrip RowContextMenuStrip { get; set; }

		/// <summary>Conditional styles of rows (a condition per style).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GRowsConditionalCellStyles RowsConditionalCellStyles { get; private set; }

		/// <summary>Filters of the rows: from code, from the search box and from the filter panel.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GDataGridViewFilters Filters
		{
			get { return m_filters; }
		}

		[Browsable(false)]
		public GSettingManager SettingManager
		{
			get { return m_setting; }
		}

		/// <summary>Identifier of the grid's setting sets; setting it loads them (when a process runs).</summary>
		[DefaultValue(null)]
		[Category("_GDataGridView")]
		public string SettingsId
		{
			get { return m_setting == null ? null : m_setting.Sxs; }
			set
			{
				// An empty id, or saving switched off, leaves no manager and state 0. Otherwise
				// the state is 2, which DoSettingChanged and LoadSettings_AfterFormat require
				// before acting. Every assignment creates a new manager, even when the id is the
				// same.
				m_setting = string.IsNullOrEmpty(value) || !m_AllowSaveSettings ? null : new GSettingManager(value, this);
				LoadSettingState = m_setting == null ? 0 : 2;
			}
		}

		internal int LoadSettingState { get; private set; }

		public bool CanSave
		{
			get { return m_AllowSaveSettings && m_setting != null; }
		}

		internal bool SettingsHasChanges { get; private set; }

		internal bool InDispose { get; private set; }

		internal bool InInitialization { get; private set; }

		internal bool InTracking
		{
			// Resizing is recognised only from the cursor: a SizeWE cursor is treated as column
			// tracking.
			get { return Cursor == Cursors.SizeWE; }
		}

		public bool SupportsSorting
		{
			get { return m_dv != null; }
		}

		protected int CurrentColumnIndex
		{
			get { return CurrentCellAddress.X; }
			set
			{
				// Without a current row the first grid row is used. With no rows, an index out of
				// range or a hidden column, the assignment is ignored without error.
				int row = CurrentCellAddress.Y >= 0 ? CurrentCellAddress.Y : (Rows.Count > 0 ? 0 : -1);
				if (row >= 0 && value >= 0 && value < Columns.Count && Columns[value].Visible)
					CurrentCell = this[value, row];
			}
		}

		public int CurrentRowIndex
		{
			get { return CurrentCellAddress.Y; }
		}

		/// <summary>Rows of the grid (data, group and total rows).</summary>
		public int RowsCount
		{
			get { return Rows.Count; }
		}

		/// <summary>Rows of the view.</summary>
		public int DataRowsCount
		{
			// Counts every row of the view, including group and total rows. DataRows filters those
			// out.
			get { return m_dv == null ? 0 : m_dv.Count; }
		}

		/// <summary>The row of the view shown at the grid's row; null outside the view.</summary>
		public DataRow DataRow(int rowIndex)
		{
			// The grid row index is used directly as the view index, so the grid must show the
			// view's rows one to one.
			return m_dv != null && rowIndex >= 0 && rowIndex < m_dv.Count ? m_dv[rowIndex] : null;
		}

		/// <summary>The data rows shown (without group, total and subtotal rows).</summary>
		public IEnumerable<DataRow> DataRows
		{
			get
			{
				for (int i = 0; i < DataRowsCount; i++)
				{
					DataRow r = m_dv[i];
					if (IsDataRow(r))
						yield return r;
				}
			}
		}

		public IEnumerable<DataRow> SelectedDataRows
		{
			get
			{
				// Ordered by grid index, not by the order of selection. ToList takes a snapshot,
				// so callers can change checks while going through it.
				return SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => DataRow(r.Index)).Where(IsDataRow).ToList();
			}
		}

		private bool IsDataRow(DataRow r)
		{
			// This table test is what keeps group, total and subtotal rows out of DataRows. It
			// reads m_dv whenever r is not null, so a view must be set.
			return r != null && r.Table == m_dv.Table;
		}

		public DataRow CurrentDataRow
		{
			get { return DataRow(CurrentCellAddress.Y); }
		}

		public string CurrentDataKey
		{
			get
			{
				string key = CurrentDataKeyOrNull;
				if (key == null)
					throw new GArgumentException(21000013, "DataKey");
				return key;
			}
		}

		internal string CurrentDataKeyOrNull
		{
			get { return KeyOf(CurrentDataRow); }
		}

		private string KeyOf(DataRow row)
		{
			// Keys compare as text. An int column value 42 becomes "42", so SelectRow(key, col)
			// has to be given the same text form.
			if (row == null || string.IsNullOrEmpty(DataKey) || !row.Table.Columns.Contains(DataKey) || row[DataKey] == DBNull.Value)
				return null;
			return Convert.ToString(row[DataKey]);
		}

		public event EventHandler CurrentRowChanged;

		public event GDataGridViewExportEventHandler ExportCompleted;

		protected virtual void OnExportCompleted(GDataGridViewExportEventArgs e)
		{
			if (ExportCompleted != null)
				ExportCompleted(this, e);
		}
		#endregion

		#region data source
		/// <summary>Shows the rows of the view; null shows none.</summary>
		public void SetDataSource(GDataView dv)
		{
			m_dv = dv;
			// The pending sort is put on the view before binding, so the first display is already
			// sorted.
			if (dv != null && !string.IsNullOrEmpty(m_dataSort))
			{
				ApplySort(m_dataSort, false);
				m_dataSort = null;
			}
			// Assigning the same view again would not change DataSource, so the change event is
			// raised directly to make the grid rebind.
			if (object.ReferenceEquals(DataSource, dv))
				OnDataSourceChanged(EventArgs.Empty);
			else
				DataSource = dv;
		}

		/// <summary>Applies the filters, totals and subtotals waiting for the view.</summary>
		private void UpdateList()
		{
			if (m_dv == null)
				return;
			// The filter is set first, then totals, subtotals and the just-totals filter, in that
			// order. Conditional styles are flagged for a rebuild because the rows may have
			// changed.
			m_dv.DataFilter = Filters.CombinedFilter;
			if (m_showTotals && TotalsEnabled)
				m_dv.ComputeTotals();
			if (m_subtotalLevels != null && SublevelsEnabled)
				m_dv.ComputeSubtotals(m_subtotalLevels);
			if (m_justtotals != GDataView.GTotalFilter.None && JustTotalsEnabled)
				m_dv.RunFilter(m_justtotals);
			m_condstylesNeeded = true;
		}

		private void SetStatusIfNeeded(bool IsStatus)
		{
			if (IsStatus && IsHandleCreated && Focused)
				SetStatus();
		}

		/// <summary>Tells the module form the number of rows and of selected rows.</summary>
		private void SetStatus()
		{
			IGModuleForm form = GGuiConnection.ModuleForm;
			if (form == null)
				return;
			form.SetStatusRowCount(DataRows.Count());
			// With MultiSelect the status shows checked data rows. Otherwise it shows selected
			// grid rows, which may include group rows, while the row count always counts data rows
			// only.
			form.SetStatusSelectedRowCount(MultiSelect ? CheckedDataRowsCount : SelectedRows.Count);
		}

		private void ShowToolPanelIfNeeded()
		{
			// Only the panel band is repainted, and only while the filter panel is shown.
			if (FiltersActive)
				InvalidatePanelRegion();
		}

		private void CreateConditionalStyles()
		{
			m_condstylesNeeded = false;
			for (int i = 0; i < Rows.Count; i++)
			{
				// Rows with no matching style keep their previous DefaultCellStyle, because a
				// style is never removed here.
				DataGridViewCellStyle style = RowsConditionalCellStyles.StyleOf(DataRow(i));
				if (style != null)
					Rows[i].DefaultCellStyle = style;
			}
		}

		private string m_incrementalSearch = string.Empty;
		private Point m_anchor = new Point(-1, -1);

		/// <summary>Cell where a range selection (Shift) starts.</summary>
		protected Point AnchorCell
		{
			get { return m_anchor; }
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			// The anchor follows the current cell unless Shift is held and an anchor already
			// exists, so a Shift range keeps its starting cell. It is updated before the base
			// call, so handlers already see the new anchor.
			if ((ModifierKeys & Keys.Shift) == 0 || m_anchor.Y < 0)
				m_anchor = CurrentCellAddress;
			base.OnCurrentCellChanged(e);
		}

		/// <summary>Typed letters find the next row whose current column starts with them.</summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			// Control characters, edit mode, a handled key or no current column end the search
			// step at once.
			if (e.Handled || char.IsControl(e.KeyChar) || CurrentCellAddress.X < 0 || IsCurrentCellInEditMode)
				return;
			string text = m_incrementalSearch + e.KeyChar;
			int col = CurrentCellAddress.X;
			// The search starts at the current row itself and does not wrap. For example, with
			// rows "Alfa", "Beta", "Bravo" and the cursor on Alfa, "b" jumps to Beta. A following
			// "r" searches "br" from Beta and lands on Bravo. A key with no match is dropped and
			// the earlier text stays.
			for (int i = Math.Max(0, CurrentCellAddress.Y); i < Rows.Count; i++)
			{
				object v = this[col, i].FormattedValue;
				if (v != null && v.ToString().StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
				{
					CurrentCell = this[col, i];
					m_incrementalSearch = text;
					e.Handled = true;
					return;
				}
			}
		}

		private void CancelIncrementalSearch()
		{
			m_incrementalSearch = string.Empty;
		}

		protected override void Dispose(bool disposing)
		{
			// InDispose is set before base disposal, so code run during disposal can tell the grid
			// is going away.
			InDispose = true;
			base.Dispose(disposing);
		}
		#endregion

		#region navigation
		public bool SelectRow(DataRow r)
		{
			return SelectRow(r, CurrentColumnIndex);
		}

		private bool SelectRow(DataRow r, int col)
		{
			if (r == null || m_dv == null)
				return false;
			// A row that is not in the view gives false without touching the current cell.
			int index = m_dv.IndexOf(r);
			return index >= 0 && SelectRowIndex(index, col);
		}

		/// <summary>Makes the row with the key current; false when the view has none.</summary>
		public bool SelectRow(string key, int col)
		{
			// A null key never matches. The first match wins, so with duplicate keys the earliest
			// row is selected.
			for (int i = 0; key != null && i < DataRowsCount; i++)
			{
				if (KeyOf(m_dv[i]) == key)
					return SelectRowIndex(i, col);
			}
			return false;
		}

		private bool SelectRowIndex(int index, int col)
		{
			if (index >= Rows.Count)
				return false;
			// An invalid or hidden column falls back to the first visible one. The result is false
			// only when the index lies beyond the grid rows or no column is visible.
			if (col < 0 || col >= Columns.Count || !Columns[col].Visible)
			{
				DataGridViewColumn first = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				if (first == null)
					return false;
				col = first.Index;
			}
			CurrentCell = this[col, index];
			return true;
		}

		public DataRow GetNextRow(DataRow fromRow = null)
		{
			// With no current cell Y is -1, so the next row is row 0. GetPrevRow guards i > 0
			// instead, so the first row and no current row both give null.
			int i = fromRow == null ? CurrentCellAddress.Y : m_dv.IndexOf(fromRow);
			return DataRow(i + 1);
		}

		public DataRow GetPrevRow(DataRow fromRow = null)
		{
			int i = fromRow == null ? CurrentCellAddress.Y : m_dv.IndexOf(fromRow);
			return i > 0 ? DataRow(i - 1) : null;
		}

		public DataRow SelectNextRow(DataRow fromRow = null)
		{
			DataRow r = GetNextRow(fromRow);
			return SelectRow(r) ? r : null;
		}

		public DataRow SelectPrevRow(DataRow fromRow = null)
		{
			DataRow r = GetPrevRow(fromRow);
			return SelectRow(r) ? r : null;
		}

		public DataRow SelectFirstRow()
		{
			DataRow r = DataRow(0);
			return SelectRow(r) ? r : null;
		}

		public DataRow SelectLastRow()
		{
			// With an empty view this asks for row -1, gets null, and selects nothing.
			DataRow r = DataRow(DataRowsCount - 1);
			return SelectRow(r) ? r : null;
		}
		#endregion

		#region checks
		public bool IsRowChecked(DataRow r)
		{
			// While m_checkall is true, every non-null row counts as checked, including group rows
			// and rows added to the view later.
			return r != null && (m_checkall || m_checks.Contains(r));
		}

		/// <summary>Checked data rows; with none checked the current one.</summary>
		public List<DataRow> GroupOperationRows
		{
			get
			{
				List<DataRow> rows = DataRows.Where(IsRowChecked).ToList();
				// The current row is used only when nothing is checked and it is a data row.
				// Otherwise the list is empty.
				if (rows.Count == 0 && CurrentDataRow != null && IsDataRow(CurrentDataRow))
					rows.Add(CurrentDataRow);
				return rows;
			}
		}

		public int CheckedDataRowsCount
		{
			get { return DataRows.Count(IsRowChecked); }
		}

		private void SetCheck(DataRow r, bool check)
		{
			if (r == null || !IsDataRow(r))
				return;
			// Leaving check-all mode first lists every current data row explicitly, so unchecking
			// one row keeps the rest checked. For example, with 5 rows, CheckAllRows and then
			// unchecking row 3 leaves rows 1, 2, 4 and 5 in m_checks.
			if (m_checkall)
			{
				m_checkall = false;
				foreach (DataRow d in DataRows)
					m_checks.Add(d);
			}
			if (check)
				m_checks.Add(r);
			else
				m_checks.Remove(r);
		}

		private void ChecksChanged()
		{
			Invalidate();
			SetStatusIfNeeded(true);
		}

		internal void InvertCheckRow(int rowIndex)
		{
			DataRow r = DataRow(rowIndex);
			SetCheck(r, !IsRowChecked(r));
			ChecksChanged();
		}

		private void SetChecks(IEnumerable<DataRow> rows, Func<DataRow, bool> check)
		{
			// check is evaluated per row after earlier SetCheck calls. In InvertCheckAllRows under
			// check-all, the first row expands the set and is removed, and each later row is then
			// found in m_checks and removed too, so all end unchecked.
			foreach (DataRow r in rows.ToList())
				SetCheck(r, check(r));
			ChecksChanged();
		}

		public void CheckSelectedRows()
		{
			SetChecks(SelectedDataRows, r => true);
		}

		public void UnCheckSelectedRows()
		{
			SetChecks(SelectedDataRows, r => false);
		}

		public void InvertCheckSelectedRows()
		{
			SetChecks(SelectedDataRows, r => !IsRowChecked(r));
		}

		/// <summary>Checks the selected rows, or unchecks them when all are checked.</summary>
		public void CheckOrUncheckSelectedRows()
		{
			// all is computed once, before any change. With no selected data rows All is true, so
			// nothing changes and only a repaint follows.
			bool all = SelectedDataRows.All(IsRowChecked);
			SetChecks(SelectedDataRows, r => !all);
		}

		public void CheckAllRows()
		{
			// No row is listed, so rows added to the view later also count as checked.
			m_checks.Clear();
			m_checkall = true;
			ChecksChanged();
		}

		public void UnCheckAllRows()
		{
			m_checks.Clear();
			m_checkall = false;
			ChecksChanged();
		}

		public void InvertCheckAllRows()
		{
			SetChecks(DataRows, r => !IsRowChecked(r));
		}

		/// <summary>
		/// Does the same as UnCheckAllRows but without repainting or updating the status.
		/// </summary>
		private void ClearChecksDisables()
		{
			m_checks.Clear();
			m_checkall = false;
		}

		/// <summary>Orders the rows by their check (the column of the checks).</summary>
		private void SortByChecks(ListSortDirection dir)
		{
			if (m_dv == null)
				return;
			const string column = "_gchecked";
			// The bool column is added to the view's table once and stays there. It is filled from
			// the checks at call time only, so later check changes do not reorder the rows.
			if (!m_dv.Table.Columns.Contains(column))
				m_dv.Table.Columns.Add(column, typeof(bool));
			foreach (DataRow r in DataRows)
				r[column] = IsRowChecked(r);
			m_dv.Sort = column + (dir == ListSortDirection.Descending ? " DESC" : "");
		}
		#endregion

		#region sorting
		/// <summary>Splits "column DESC" (or ASC) into the column and its direction.</summary>
		public static void ParseSortItem(ref string it, out ListSortDirection lsd)
		{
			it = it.Trim();
			lsd = ListSortDirection.Ascending;
			// Suffixes are matched case-insensitively and need a preceding space. For example,
			// "[Name] desc" gives Name and Descending, and "Price ASC" gives Price and Ascending.
			// Only one outer bracket pair is removed.
			string upper = it.ToUpperInvariant();
			if (upper.EndsWith(" DESC"))
			{
				lsd = ListSortDirection.Descending;
				it = it.Substring(0, it.Length - 5).TrimEnd();
			}
			else if (upper.EndsWith(" ASC"))
			{
				it = it.Substring(0, it.Length - 4).TrimEnd();
			}
			if (it.StartsWith("[") && it.EndsWith("]"))
				it = it.Substring(1, it.Length - 2);
		}

		/// <summary>The view's sort as "column [DESC], …".</summary>
		public string GetSort()
		{
			// Before a view exists this returns the pending sort; afterwards it returns the view's
			// own.
			return m_dv == null ? m_dataSort : m_dv.Sort;
		}

		/// <summary>Number of sort columns; sortNum: the column's position in the sort (-1: not sorted), dir its direction.</summary>
		public int GetSort(DataGridViewColumn c, out ListSortDirection dir, out int sortNum)
		{
			dir = ListSortDirection.Ascending;
			sortNum = -1;
			GDataView.GSort sort = m_dv == null ? null : m_dv.SortObject;
			if (sort == null)
				return 0;
			// Columns are matched by DataPropertyName. A column outside the sort keeps sortNum -1
			// and the Ascending default.
			sortNum = sort.ContainsName(c.DataPropertyName);
			if (sortNum >= 0 && sort[sortNum].Descending)
				dir = ListSortDirection.Descending;
			return sort.Count;
		}

		public void ApplySort(string sort, bool refresh)
		{
			if (m_dv == null)
			{
				// Kept until SetDataSource binds a view. With refresh false the view is sorted but
				// nothing is repainted.
				m_dataSort = sort;
				return;
			}
			m_dv.Sort = sort;
			if (refresh)
				Invalidate();
		}

		/// <summary>
		/// Sorts by the column: an unsorted column is added ascending, an ascending one turns
		/// descending and a descending one leaves the sort. Without add the other columns leave it.
		/// </summary>
		public void SortByColumn(int colIndex, bool add)
		{
			if (m_dv == null || colIndex < 0)
				return;
			string name = Columns[colIndex].DataPropertyName;
			List<string> items = new List<string>();
			bool found = false;
			// For example, with sort "[A], [B] DESC", clicking B with add keeps A and drops B,
			// giving "[A]". Clicking C without add drops A and B and appends C, giving "[C]".
			// Clicking A without add gives "[A] DESC". Clicking a descending column without add
			// leaves an empty sort.
			foreach (GDataView.GSort.Item it in m_dv.SortObject ?? new GDataView.GSort())
			{
				if (string.Equals(it.ColumnName, name, StringComparison.OrdinalIgnoreCase))
				{
					found = true;
					if (!it.Descending)
						items.Add("[" + name + "] DESC");
				}
				else if (add)
				{
					items.Add("[" + it.ColumnName + "]" + (it.Descending ? " DESC" : ""));
				}
			}
			// A column not already in the sort is appended at the end, while a found column keeps
			// its place.
			if (!found)
				items.Add("[" + name + "]");
			ApplySort(string.Join(", ", items), true);
			// Passing true makes the new sort be saved at once when settings are active.
			DoSettingChanged(true);
		}

		protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
		{
			base.OnColumnHeaderMouseClick(e);
			DataGridViewColumn c = Columns[e.ColumnIndex];
			// Ctrl adds the column to the existing sort. Columns marked NotSortable or without
			// DataPropertyName are ignored, and the base handler always runs first.
			if (e.Button == MouseButtons.Left && c.SortMode != DataGridViewColumnSortMode.NotSortable && !string.IsNullOrEmpty(c.DataPropertyName))
				SortByColumn(e.ColumnIndex, (ModifierKeys & Keys.Control) == Keys.Control);
		}

		public GDataGridViewSetupDialog.GDGVSortStorage GetSortStorage()
		{
			// Without a view the storage comes back empty.
			GDataGridViewSetupDialog.GDGVSortStorage s = new GDataGridViewSetupDialog.GDGVSortStorage();
			if (m_dv != null)
			{
				s.Sort = m_dv.Sort;
				s.Grouping = m_dv.HasGrouping ? m_dv.GroupingObject.ToString() : null;
				s.HasTotals = m_dv.GetTotalRow() != null;
				s.SubtotalLevels = m_dv.SubtotalLevels;
				s.JustTotals = m_dv.TotalFilter;
			}
			return s;
		}

		/// <summary>Takes over the result of the setup dialog: format, sort, grouping, totals and computed columns.</summary>
		public void ApplySetupChange(GDataGridViewSetupDialog.SetupFinishedArgs args)
		{
			if (m_dv != null)
			{
				// Computed columns are cleared and re-added before the sort, grouping and totals
				// are set on the view.
				m_dv.ClearComputedColumns();
				foreach (GDataView.GDataViewComputedColumn c in args.ComputeColumns ?? new GDataView.GDataViewComputedColumn[0])
					m_dv.AddComputedColumn(c);
				m_dv.Sort = args.Sort;
				if (string.IsNullOrEmpty(args.Grouping))
					HideGrouping();
				else
					ShowGrouping().RestoreColumns(args.Grouping);
				if (args.ShowTotals)
					m_dv.ComputeTotals();
				else
					m_dv.RemoveTotals();
				m_dv.ComputeSubtotals(args.SubtotalLevels);
				m_dv.RunFilter(args.JustTotals ? GDataView.GTotalFilter.JustTotals : GDataView.GTotalFilter.None);
			}
			// The grid format is applied even when no view is set.
			InternalFormatGrid(args.GridFormat);
			DoSettingChanged(true);
		}

		private void RunSetupDialog()
		{
			// The dialog is disposed when it closes. FindForm gives null when the grid is on no
			// form.
			using (GDataGridViewSetupDialog dlg = new GDataGridViewSetupDialog(this))
			{
				dlg.ShowDialog(FindForm());
			}
		}
		#endregion

		#region grouping
		public bool GroupingPossible
		{
			get { return AllowGrouping && m_dv != null; }
		}

		public bool GroupingActive
		{
			get { return m_dv != null && m_dv.HasGrouping; }
		}

		public bool HasGroups
		{
			get { return GroupingActive; }
		}

		internal int PX_GroupHeaderWidthD2
		{
			// With the defaults, half of 20 is 10.
			get { return PX_GROUPHEADERWIDTH / 2; }
		}

		internal int PX_GroupSignX
		{
			// Centres the sign: (20 - 9) / 2 = 5 with integer division.
			get { return (PX_GROUPHEADERWIDTH - PX_GROUPSIGNW) / 2; }
		}

		private Pen m_groupLinesPen;

		internal Pen GroupLinesPen
		{
			// Created lazily on first use and then reused.
			get { return m_groupLinesPen ?? (m_groupLinesPen = new Pen(SystemColors.ControlDark) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot }); }
		}

		/// <summary>Background of a group: the deeper the group, the lighter; none for no group.</summary>
		internal Color GetGroupColor(GGroupingDataRow group)
		{
			if (group == null)
				return Color.Transparent;
			// Alpha is 64 - 16 × level, never below 16: level 0 gives 64, 1 gives 48, 2 gives 32,
			// and 3 or deeper gives 16.
			return Color.FromArgb(Math.Max(16, 64 - 16 * group.GroupingLevel), SystemColors.Highlight);
		}

		/// <summary>True when no row of the parent group follows the row at this level.</summary>
		internal bool IsLastGroupRow(DataRow row, int rowIndex, int level, GGroupingDataRow parent)
		{
			// The decision rests only on the parent's Rows list. The row is last when it is that
			// list's final element, and top-level rows with no parent are never last.
			if (parent == null)
				return false;
			List<DataRow> rows = parent.Rows;
			return rows.Count > 0 && rows[rows.Count - 1] == row;
		}

		/// <summary>Shows the grouping (the panel of the grouping columns) and gives it.</summary>
		public GDataGridViewGroupingPanel ShowGrouping()
		{
			// At most one grouping panel exists; an existing one is returned rather than a second
			// being added.
			GDataGridViewGroupingPanel panel = m_Panels.OfType<GDataGridViewGroupingPanel>().FirstOrDefault();
			if (panel == null)
			{
				panel = new GDataGridViewGroupingPanel(this);
				AddPanel(panel);
			}
			return panel;
		}

		public void HideGrouping()
		{
			GDataGridViewGroupingPanel panel = m_Panels.OfType<GDataGridViewGroupingPanel>().FirstOrDefault();
			if (panel != null)
				RemovePanel(panel);
			// The view's grouping is cleared too, not only the panel.
			if (m_dv != null && m_dv.HasGrouping)
				m_dv.GroupingObject = null;
		}

		private void HideGrouping(object sender, EventArgs e)
		{
			HideGrouping();
		}

		private void ShowGroupingWithHide(object sender, EventArgs e)
		{
			GroupByColumn(MenuColumn(sender), true);
		}

		private void ShowGroupingWithoutHide(object sender, EventArgs e)
		{
			GroupByColumn(MenuColumn(sender), false);
		}

		private int MenuColumn(object sender)
		{
			ToolStripItem item = sender as ToolStripItem;
			// The column index comes from the menu owner's Tag when it holds an int, and from the
			// current column otherwise.
			return item != null && item.Owner != null && item.Owner.Tag is int ? (int)item.Owner.Tag : CurrentColumnIndex;
		}

		/// <summary>Adds the column to the grouping; hide: the column is hidden while it groups.</summary>
		private void GroupByColumn(int colIndex, bool hide)
		{
			if (!GroupingPossible || colIndex < 0)
				return;
			DataGridViewColumn c = Columns[colIndex];
			// The column is added by DataPropertyName, which creates the panel first if needed.
			ShowGrouping().AddColumn(c.DataPropertyName);
			if (hide)
				HideColumn(c);
		}

		private void UpdateGroups()
		{
			Invalidate();
		}

		private void UpdateGroupsOrder()
		{
			Invalidate();
		}

		private GGroupingDataRow CurrentGroup
		{
			get { return CurrentDataRow as GGroupingDataRow; }
		}

		internal void ToggleRow(GGroupingDataRow row)
		{
			SetExpanded(row, !row.IsExpanded);
		}

		private void SetExpanded(GGroupingDataRow row, bool expanded)
		{
			// The column is remembered so the same column stays current once the group is found
			// again.
			int col = CurrentColumnIndex;
			m_dv.SetExpanded(row, expanded);
			// The group is located again by level, title and path rather than by the old row
			// object.
			int index = m_dv.IndexOf(m_dv.GroupingParentRow(row) == null ? FindGroup(row) : FindGroup(row));
			if (index >= 0)
				SelectRowIndex(index, col);
		}

		/// <summary>The group of the rebuilt view with the key of the row.</summary>
		private DataRow FindGroup(GGroupingDataRow row)
		{
			for (int i = 0; i < DataRowsCount; i++)
			{
				GGroupingDataRow g = m_dv[i] as GGroupingDataRow;
				// Paths compare as text. Group "B" under "A" has path "/A/B", so two groups titled
				// "B" under different parents are kept apart.
				if (g != null && g.GroupingLevel == row.GroupingLevel && g.GroupTitle == row.GroupTitle && Equals(Path(g), Path(row)))
					return g;
			}
			return null;
		}

		private static string Path(GGroupingDataRow g)
		{
			// The recursion reaches the top group, which gives the leading slash.
			return g == null ? string.Empty : Path(g.ParentGroup) + "/" + g.GroupTitle;
		}

		private bool ExpandRow()
		{
			GGroupingDataRow g = CurrentGroup;
			// An empty group, or one already expanded, returns false, meaning nothing changed.
			if (g == null || g.IsExpanded || g.EmptyGroup)
				return false;
			SetExpanded(g, true);
			return true;
		}

		private bool CollapseRow()
		{
			GGroupingDataRow g = CurrentGroup;
			if (g == null || !g.IsExpanded)
				return false;
			SetExpanded(g, false);
			return true;
		}

		private bool ExpandAllRow()
		{
			GGroupingDataRow g = CurrentGroup;
			if (g == null)
				return false;
			// Descendants are expanded directly on the view, without reselection. The group itself
			// then goes through SetExpanded, which reselects once.
			ExpandTree(g);
			SetExpanded(g, true);
			return true;
		}

		private void ExpandTree(GGroupingDataRow g)
		{
			// Recursion depth equals the number of grouping levels below g.
			foreach (GGroupingDataRow sub in g.Rows.OfType<GGroupingDataRow>())
			{
				m_dv.SetExpanded(sub, true);
				ExpandTree(sub);
			}
		}

		private void GroupMenuToggle(object sender, EventArgs e)
		{
			if (CurrentGroup != null)
				ToggleRow(CurrentGroup);
		}
		#endregion

		#region filters
		public bool FiltersActive
		{
			// True whenever the panel is shown, whether or not it holds any filter text.
			get { return FiltersPanel != null; }
		}

		public GDataGridViewFilterPanel FiltersPanel
		{
			get { return m_Panels.OfType<GDataGridViewFilterPanel>().FirstOrDefault(); }
		}

		/// <summary>Shows the filter panel (a row of filter texts above the columns) and gives it.</summary>
		public GDataGridViewFilterPanel ShowFilter(object sender)
		{
			GDataGridViewFilterPanel panel = FiltersPanel;
			// An existing panel is returned even when AllowFilter is false. The result is null
			// only when there is no panel and filtering is not allowed.
			if (panel == null && AllowFilter)
			{
				panel = new GDataGridViewFilterPanel(this);
				AddPanel(panel);
			}
			return panel;
		}

		private void ShowFilter(object sender, EventArgs e)
		{
			ShowFilter(sender);
		}

		public void HideFilter()
		{
			GDataGridViewFilterPanel panel = FiltersPanel;
			if (panel == null)
				return;
			// The panel's filter is dropped before the view is filtered again.
			RemovePanel(panel);
			Filters.FromPanel = null;
			SetDataSource_NewFilter();
		}

		private void HideFilter(object sender, EventArgs e)
		{
			HideFilter();
		}
		#endregion

		#region panels
		protected bool PanelsShown
		{
			get { return m_Panels.Count > 0; }
		}

		protected int PanelsHeight
		{
			get { return m_PanelsHeight; }
		}

		protected int InnerWidth
		{
			get { return ComputeInnerWidth(ColumnsWidth); }
		}

		private void AddPanel(GDataGridViewPanel panel)
		{
			// The height is scaled by m_factor. Sorting the list fixes the top-to-bottom order of
			// the panels regardless of the order they were added in.
			panel.Height = GScale.ScaleHeight(panel.DefaultHeight, m_factor);
			m_Panels.Add(panel);
			m_Panels.Sort();
			m_PanelsHeight += panel.Height;
			FixupPanelRegion();
			Invalidate();
		}

		private void RemovePanel(GDataGridViewPanel panel)
		{
			// Any open panel editor is closed by force first, even one that belongs to another
			// panel.
			CancelPanelControl(true);
			panel.Close();
			m_Panels.Remove(panel);
			m_PanelsHeight -= panel.Height;
			FixupPanelRegion();
			Invalidate();
		}

		/// <summary>The panels take the top of the control: the column headers move down by their height.</summary>
		private void FixupPanelRegion()
		{
			// The headers take the panels' total height plus the scaled 22-pixel base. With factor
			// 1 and one 20-pixel panel that is 42. The height is left alone when the header size
			// mode is AutoSize.
			int height = Math.Max(GScale.ScaleHeight(22, m_factor), m_PanelsHeight + GScale.ScaleHeight(22, m_factor));
			if (ColumnHeadersHeight != height && ColumnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.AutoSize)
				ColumnHeadersHeight = height;
		}

		private void InvalidatePanelRegion()
		{
			// Only the band above the headers that the panels occupy is repainted.
			Invalidate(new Rectangle(0, 0, Width, m_PanelsHeight));
		}

		private void PaintPanels(Graphics g)
		{
			// The panels are painted stacked from the top, in m_Panels order.
			int y = 0;
			foreach (GDataGridViewPanel panel in m_Panels)
			{
				panel.Paint(g, new Rectangle(0, y, Width, panel.Height));
				y += panel.Height;
			}
		}

		private Control m_panelControl;
		private GDataGridViewPanel m_panelControlOwner;

		/// <summary>The control a panel edits in (a filter text); ended by CommitPanelControl or CancelPanelControl.</summary>
		internal void ShowPanelControl(GDataGridViewPanel owner, Control ctl, Rectangle bounds)
		{
			// Only one editor is open at a time, and an open one is offered a cancel first.
			CancelPanelControl(false);
			m_panelControl = ctl;
			m_panelControlOwner = owner;
			ctl.Bounds = bounds;
			Controls.Add(ctl);
			ctl.Focus();
		}

		internal void CommitPanelControl()
		{
			// The editor closes only when its owner accepts the commit; otherwise it stays open.
			if (m_panelControl != null && m_panelControlOwner.CommitControl(m_panelControl))
				ClosePanelControl();
		}

		private void CancelPanelControl(bool force)
		{
			if (m_panelControl == null)
				return;
			// With force the editor closes even when its owner refuses the cancel.
			if (m_panelControlOwner.CancelControl(m_panelControl) || force)
				ClosePanelControl();
		}

		private void ClosePanelControl()
		{
			// The fields are cleared first, so code reached during Remove or Dispose finds no open
			// editor.
			Control ctl = m_panelControl;
			m_panelControl = null;
			m_panelControlOwner = null;
			Controls.Remove(ctl);
			ctl.Dispose();
		}

		private void PanelColumnsChanged()
		{
			// Each panel gets its own band, computed as in PaintPanels, and an open editor is
			// moved by its owner.
			int y = 0;
			foreach (GDataGridViewPanel panel in m_Panels)
			{
				panel.ColumnsChanged(new Rectangle(0, y, Width, panel.Height));
				y += panel.Height;
			}
			if (m_panelControl != null)
				m_panelControlOwner.MoveControl(m_panelControl);
		}

		private void DataGridViewHScrolled(object sender, ScrollEventArgs e)
		{
			if (PanelsShown)
			{
				PanelColumnsChanged();
				InvalidatePanelRegion();
			}
		}

		protected override void OnScroll(ScrollEventArgs e)
		{
			base.OnScroll(e);
			// Only horizontal scrolling shifts column positions, so the panels realign only then.
			if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
				DataGridViewHScrolled(this, e);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			// A click inside the panel band goes to the panel under it with that panel's top y,
			// and the base handler is skipped. For example, with panels 20 and 24 high, y = 30
			// reaches the second panel with y = 20.
			if (PanelsShown && e.Y < m_PanelsHeight)
			{
				int y = 0;
				foreach (GDataGridViewPanel panel in m_Panels)
				{
					if (e.Y < y + panel.Height)
					{
						panel.MouseClick(y, e);
						return;
					}
					y += panel.Height;
				}
			}
			base.OnMouseClick(e);
		}

		/// <summary>Left part of a column within the visible area (x and width), for the panels.</summary>
		internal Rectangle ColumnBounds(DataGridViewColumn c, Rectangle bounds)
		{
			// With cutOverflow false the full column width is kept. A column not displayed gives
			// an empty rectangle.
			Rectangle r = GetColumnDisplayRectangle(c.Index, false);
			return new Rectangle(r.X, bounds.Y, r.Width, bounds.Height);
		}
		#endregion

		#region settings
		private void DoSettingChanged(bool lasting)
		{
			// Changes are ignored while m_inHC is set or before state 2. With lasting true the
			// working settings are saved at once; otherwise the change is only marked.
			if (m_inHC > 0 || LoadSettingState < 2)
				return;
			SettingsHasChanges = true;
			if (lasting && m_setting != null && m_AllowSaveSettings)
				m_setting.SaveWorkSettings();
		}

		/// <summary>Stores the current format into the working set before a new format comes.</summary>
		private void SaveSettings_new()
		{
			// Saves only when a format exists and something has changed since the last apply.
			if (m_setting != null && m_gf != null && SettingsHasChanges && m_AllowSaveSettings)
				m_setting.SaveWorkSettings();
		}

		private void LoadSettings_new(bool loadUserSettings)
		{
			if (m_setting == null)
				return;
			// Without user settings the default collection becomes active before it is applied.
			if (!loadUserSettings)
				m_setting.ActiveCollection = m_setting.DefaultCollection;
			m_setting.ApplyCollectionSafe();
		}

		private void LoadSettings_AfterFormat()
		{
			// Runs only after SettingsId has set state 2 and once a format is present.
			if (m_setting != null && LoadSettingState >= 2 && m_gf != null)
				m_setting.ApplyCollectionSafe();
		}

		void IGSettingAcceptor.ApplySettings(GSettingStorage storage)
		{
			// Starts from the current format, which the stored "d" object then overwrites. The
			// result is applied only with a view, but the changes flag is reset either way.
			GGridDataFormat df = new GGridDataFormat(m_gf);
			storage.RestoreObject("d", df);
			if (m_dv != null)
				df.Apply(this, m_dv, true);
			SettingsHasChanges = false;
		}

		void IGSettingAcceptor.SaveSettings(GSettingStorage storage)
		{
			// Stores under "d", the same key ApplySettings reads back.
			storage.StoreObject("d", new GGridDataFormat(m_gf, this, m_dv));
		}
		#endregion
	}
}
