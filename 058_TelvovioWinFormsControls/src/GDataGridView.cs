/*
 * Hosts a data grid whose columns are generated from a GGridFormat, a list of GColumn descriptions
 * that each grid column keeps in its Tag. FormatGrid saves the current settings through
 * OnFormatGrid and then either lets the settings store apply the new format or builds the columns
 * directly in InternalFormatGrid. Painting is buffered by hand in OnPaint, and every data cell
 * passes through DoCellPaint, which raises CellPaint and then lays the selection background over
 * the cell. When FitColumnsToClientArea is set, unscaled GColumn widths are stretched by m_ratio
 * to fill the client width, and widths the user drags are written back into the GColumn objects.
 * DisablePaint and EnablePaint nest through a shared counter that also keeps width handlers from
 * re-entering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.WinForms.Controls
{
	public partial class GDataGridView : DataGridView, IGGridFormatProvider, IGGridFormatConsumer, GDataGridViewSetupDialog.IGSettings, IGEntityNavigator, global::Telvovio.General.IGSettingAcceptor
	{
		[Localizable(false)]
		[DefaultValue(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("_GDataGridView")]
		[Description("Povolení ukládání nastavení")]
		public bool AllowSaveSettings
		{
			get
			{
				return m_AllowSaveSettings;
			}
			set
			{
				m_AllowSaveSettings = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(true)]
		[Browsable(false)]
		[Localizable(false)]
		public static bool AllowExports
		{
			// Exports are allowed when the static flag is set or when the current user process is
			// initialized and in debug mode, so setting the flag to false cannot turn exports off
			// in debug mode.
			get
			{
				if (m_AllowExports)
				{
					return true;
				}
				GUserProcess current = GUserProcess.Current;
				if (current != null && current.IsInitialized && current.DebugMode)
				{
					return true;
				}
				return false;
			}
			set
			{
				m_AllowExports = value;
			}
		}

		/// <summary>
		/// The getter always reports false and the setter discards its value; OnPaint does its own
		/// buffering through BufferedGraphics instead.
		/// </summary>
		protected override bool DoubleBuffered
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// While the mouse is captured and tracking, the grid paints straight to the screen
			// without the buffer, panels or conditional styles.
			if (Capture && InTracking)
			{
				base.OnPaint(e);
				return;
			}
			// A row count that differs from the DataView count means the grid and the view are out
			// of step, so only the plain base paint runs.
			if (DataView != null && base.Rows.Count != DataView.Count)
			{
				base.OnPaint(e);
				return;
			}
			// Conditional styles are rebuilt lazily at the first paint after InternalFormatGrid or
			// a data binding sets the flag.
			if (m_condstylesNeeded)
			{
				CreateConditionalStyles();
			}
			// Panels and grid are drawn into one off-screen buffer covering the whole client area,
			// and Render copies it to the screen in a single step; base painting keeps the
			// original clip rectangle.
			using (BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, base.ClientRectangle))
			{
				Graphics graphics = buffer.Graphics;
				if (PanelsShown)
				{
					PaintPanels(graphics);
				}
				base.OnPaint(new PaintEventArgs(graphics, e.ClipRectangle));
				buffer.Render();
			}
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			// With this flag set, data errors are dropped without logging and without reaching
			// DataError handlers.
			if (m__ignore_dataerror)
			{
				return;
			}
			// Any failure while writing to the log is swallowed so that error handling itself
			// cannot throw.
			try
			{
				GUserProcess current = GUserProcess.Current;
				if (current?.IsInitialized ?? false)
				{
					current.Log.Write(e.Exception);
				}
			}
			catch
			{
			}
			// While rows and view are out of step, errors are logged but not passed on.
			if (DataView != null && base.Rows.Count != DataView.Count)
			{
				return;
			}
			// The default error dialog is always suppressed; DataError handlers still receive the
			// event.
			base.OnDataError(displayErrorDialogIfNoHandler: false, e);
		}

		public override DataGridViewAdvancedBorderStyle AdjustColumnHeaderBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool isFirstDisplayedColumn, bool isLastVisibleColumn)
		{
			DataGridViewAdvancedBorderStyle result = base.AdjustColumnHeaderBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, isFirstDisplayedColumn, isLastVisibleColumn);
			// Under visual styles, any header left border that is not None is drawn as a partial
			// outset.
			if (Application.RenderWithVisualStyles && base.EnableHeadersVisualStyles && result.Left != DataGridViewAdvancedCellBorderStyle.None)
			{
				result.Left = DataGridViewAdvancedCellBorderStyle.OutsetPartial;
			}
			return result;
		}

		protected override void OnInvalidated(InvalidateEventArgs e)
		{
			// A region starting at X = 1 is widened one pixel to the left; for example
			// (1,10,50,20) also invalidates (0,10,51,20). The added invalidation starts at 0, so
			// it does not trigger itself again.
			if (e.InvalidRect.X == 1)
			{
				Invalidate(new Rectangle(0, e.InvalidRect.Y, e.InvalidRect.Width + 1, e.InvalidRect.Height));
			}
			base.OnInvalidated(e);
		}

		protected void PaintBackground(DataGridViewElementStates state, bool focused, Graphics g, Rectangle cellBounds)
		{
			// WhenFocused paints only while the control has focus and Never paints nothing; every
			// other value falls through.
			switch (ShowCurrentRow)
			{
			case ShowCurrent.WhenFocused:
				if (!base.Focused)
				{
					return;
				}
				break;
			case ShowCurrent.Never:
				return;
			}
			// Only selected cells get the overlay. The fill mode is Highlight for the current cell
			// when SelectedCellHighlight is on, Selected for the current cell otherwise, and
			// Ignored for every other selected cell.
			if ((state & DataGridViewElementStates.Selected) > DataGridViewElementStates.None)
			{
				Color selectionColor = PaintHelpers.GetNTBackgroundColor(DefaultCellStyle.SelectionBackColor);
				using (Brush brush = new SolidBrush(PaintHelpers.GetSTBackgroundColor(selectionColor, focused ? (SelectedCellHighlight ? PaintHelpers.STBackgroundMode.Highlight : PaintHelpers.STBackgroundMode.Selected) : PaintHelpers.STBackgroundMode.Ignored)))
				{
					g.FillRectangle(brush, cellBounds);
				}
				// DrawRectangle covers Width + 1 by Height + 1 pixels, so shrinking by 2 keeps the
				// right and bottom edges of the translucent frame one pixel inside the cell.
				if (focused && SelectedCellHighlight)
				{
					cellBounds.Width -= 2;
					cellBounds.Height -= 2;
					using (Pen framePen = new Pen(Color.FromArgb(86, ControlPaint.Dark(selectionColor)), 1f))
					{
						g.DrawRectangle(framePen, cellBounds);
					}
				}
			}
		}

		/// <summary>
		/// The inherited CellPainting event is hidden: using it is a compile-time error and its
		/// accessors discard handlers, so painting customisation goes through CellPaint.
		/// </summary>
		[Obsolete("Použít CellPaint", true)]
		public new event DataGridViewCellPaintingEventHandler CellPainting
		{
			add
			{
			}
			remove
			{
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("_GDataGridView")]
		[Description("Kreslení buňky")]
		public event GDataGridViewCellPaintingEventHandler CellPaint;

		protected virtual void OnCellPaint(GDataGridViewCellPaintingEventArgs e)
		{
			if (this.CellPaint != null)
			{
				this.CellPaint(this, e);
			}
		}

		/// <summary>
		/// Routes all cell painting through DoCellPaint and tells it whether the background part
		/// was requested.
		/// </summary>
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			DoCellPaint(e, (e.PaintParts & DataGridViewPaintParts.Background) > DataGridViewPaintParts.None);
		}

		protected void DoCellPaint(DataGridViewCellPaintingEventArgs e, bool paintBackground)
		{
			// Selected text keeps the normal fore colour, because selection is shown only by the
			// overlay from PaintBackground.
			e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
			// The bounds are copied before any handler runs, and the overlay uses this copy.
			Rectangle bounds = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
			try
			{
				base.OnCellPainting(e);
				if (!e.Handled)
				{
					// Header cells and the new-row placeholder skip the custom painting, although
					// the finally block still paints their selection overlay.
					if (e.RowIndex < 0 || e.RowIndex == base.NewRowIndex || e.ColumnIndex < 0)
					{
						return;
					}
					GDataGridViewCellPaintingEventArgs paintArgs = new GDataGridViewCellPaintingEventArgs(this, e);
					OnCellPaint(paintArgs);
					// When no CellPaint handler marks the event handled, the cell paints itself
					// with the clip and parts given in the arguments.
					if (!paintArgs.Handled)
					{
						paintArgs.Paint(paintArgs.ClipBounds, paintArgs.PaintParts);
					}
				}
			}
			finally
			{
				// The overlay runs in finally, after the content, even on an early return or an
				// exception; a cell counts as focused when its address equals the current cell
				// address.
				if (paintBackground)
				{
					bool focused = CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex);
					PaintBackground(e.State, focused, e.Graphics, bounds);
				}
			}
		}

		protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
		{
			// Rows backed by a grouping data row get their group header drawn after the normal row
			// paint.
			if (HasGroups && DataRow(e.RowIndex) is GGroupingDataRow row)
			{
				GDataGridViewGroupingCell.PaintHeader(this, e, row);
			}
			base.OnRowPostPaint(e);
		}

		public void DisablePaint()
		{
			// Calls nest: only the first DisablePaint suspends layout. For example, after two
			// DisablePaint calls, the first EnablePaint only lowers the counter and the second
			// resumes layout.
			if (m_oDisablePaintCounter++ == 0)
			{
				SuspendLayout();
			}
		}

		public void EnablePaint()
		{
			// An EnablePaint without a matching DisablePaint is ignored, so the counter never goes
			// below zero; the last matching call resumes layout and repaints.
			if (m_oDisablePaintCounter <= 0)
			{
				return;
			}
			int remaining = --m_oDisablePaintCounter;
			if (remaining == 0)
			{
				ResumeLayout();
				Invalidate();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GGridFormat GridFormat
		{
			get
			{
				// A pending column change is folded into m_gf before it is returned, so the format
				// reflects the grid's current order and membership.
				if (m_needgf)
				{
					RefreshGF();
				}
				return m_gf;
			}
			set
			{
				FormatGrid(value);
			}
		}

		private GGridDataFormat DataFormat { get; set; }

		/// <summary>
		/// Rebuilds m_gf.Columns in display order from each grid column's Tag, leaving out the
		/// generated _sel and _num columns and columns without a tag. Every Tag must be null or a
		/// GColumn because of the direct cast.
		/// </summary>
		private void RefreshGF()
		{
			m_needgf = false;
			m_gf.Columns.Clear();
			for (DataGridViewColumn gridColumn = base.Columns.GetFirstColumn(DataGridViewElementStates.None); gridColumn != null; gridColumn = base.Columns.GetNextColumn(gridColumn, DataGridViewElementStates.None, DataGridViewElementStates.None))
			{
				GColumn gColumn = (GColumn)gridColumn.Tag;
				if (gColumn != null && !IsSpecialColumnName(gColumn.Name))
				{
					m_gf.Columns.Add(gColumn);
				}
			}
		}

		internal bool IsSpecialColumnName(string colname)
		{
			if (!(colname == "_sel"))
			{
				return colname == "_num";
			}
			return true;
		}

		public void FormatGrid(GGridFormat gf)
		{
			FormatGrid(gf, loadUserSettings: true);
		}

		public void FormatGrid(GGridFormat gf, bool loadUserSettings)
		{
			// Applying a format equal to the current one does nothing at all, not even a settings
			// save.
			if (m_gf != null && m_gf.Equals(gf))
			{
				return;
			}
			// The settings of the outgoing format are saved before anything changes.
			OnFormatGrid(gf);
			// Once settings are loaded and a setting object and data view exist, the settings
			// store applies the format instead of building it directly.
			if (LoadSettingState >= 2 && m_setting != null && m_dv != null)
			{
				if (m_setting.DefaultCollection == null)
				{
					m_gf = gf;
					m_setting.CreateDefault();
					LoadSettings_new(loadUserSettings);
				}
				else
				{
					// The stored default format is restored into a clone of the current one. If it
					// already equals the new format, nothing is rebuilt.
					GGridFormat gf2 = m_gf.Clone();
					((GSettingStorage)m_setting.DefaultCollection).RestoreObject("gf", (IGSettingAcceptor)gf2);
					if (gf2.Equals(gf))
					{
						return;
					}
					m_gf = gf;
					m_setting.CreateDefault();
					// Without user settings, the default collection is made active, so the new
					// format is applied as it is.
					if (!loadUserSettings)
					{
						m_setting.ActiveCollection = m_setting.DefaultCollection;
					}
					m_setting.ApplyCollectionSafe();
					return;
				}
			}
			m_gf = gf;
			// Only this direct path calls OnFormatGridCompleted.
			InternalFormatGrid(gf);
			OnFormatGridCompleted();
		}

		protected virtual void OnFormatGridCompleted()
		{
		}

		protected virtual void OnFormatGrid(GGridFormat gf)
		{
			SaveSettings_new();
		}

		internal void InternalFormatGrid(GGridFormat gf)
		{
			// The new format is stored and marked current, and conditional styles are flagged for
			// the next paint. BeginInit/EndInit bracket the whole rebuild.
			m_gf = gf;
			m_needgf = false;
			m_condstylesNeeded = true;
			((ISupportInitialize)this).BeginInit();
			try
			{
				// The current column is remembered by name so that it can be selected again after
				// all columns are recreated.
				string currentColumnName = (CurrentColumnIndex >= 0) ? Columns[CurrentColumnIndex].Name : null;
				CurrentCell = null;
				Columns.Clear();
				m_GroupColumn = null;
				// A null format leaves the grid with no columns; the finally block still ends
				// initialization and sets the status.
				if (m_gf == null)
				{
					return;
				}
				base.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				base.RowsDefaultCellStyle.BackColor = m_gf.RowsColor;
				base.AlternatingRowsDefaultCellStyle.BackColor = m_gf.AlternatingRowsColor;
				List<DataGridViewColumn> newColumns = new List<DataGridViewColumn>();
				// The row-number column gets a width of 36 scaled by m_factor, while its GColumn
				// keeps the unscaled 36. It is frozen and AlwaysVisible, so HideColumn never hides
				// it.
				if (gf.RowNumbering)
				{
					GDataGridViewNumberColumn numberColumn = new GDataGridViewNumberColumn();
					numberColumn.Name = "_num";
					numberColumn.DataPropertyName = "";
					numberColumn.HeaderText = "#";
					numberColumn.Width = GScale.ScaleWidth(36, m_factor);
					numberColumn.Frozen = true;
					numberColumn.DefaultCellStyle = base.RowHeadersDefaultCellStyle;
					numberColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					numberColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
					numberColumn.Tag = new GColumn(GColumn.ColumnTypeEnum.Text, "_num", "#", 36)
					{
						DataName = "",
						Alignment = GColumnAlignment.Right,
						Sortable = false,
						AlwaysVisible = true
					};
					((GColumn)numberColumn.Tag).Frozen = true;
					newColumns.Add(numberColumn);
				}
				// Multi-select grids get a frozen, always-visible check column of unscaled width
				// 20. It follows the number column, so both generated columns come first.
				if (MultiSelect)
				{
					GDataGridViewCheckColumn selectColumn = new GDataGridViewCheckColumn();
					selectColumn.Name = "_sel";
					selectColumn.DataPropertyName = "";
					selectColumn.DefaultHeaderCellType = typeof(GDataGridViewColumnHeaderCellSel);
					selectColumn.HeaderText = "";
					selectColumn.Width = GScale.ScaleWidth(20, m_factor);
					selectColumn.Frozen = true;
					selectColumn.Tag = new GColumn(GColumn.ColumnTypeEnum.Check, "_sel", "", 20)
					{
						DataName = "",
						AlwaysVisible = true
					};
					((GColumn)selectColumn.Tag).Frozen = true;
					newColumns.Add(selectColumn);
				}
				// Only the leading run of frozen GColumns is frozen. For example, with frozen A
				// and B, unfrozen C and frozen D, A and B are frozen and D's flag is ignored once
				// C ends the run.
				bool frozenRunEnded = false;
				foreach (GColumn column in gf.Columns)
				{
					// Special names in the format are skipped because those columns are generated
					// above.
					if (IsSpecialColumnName(column.Name))
					{
						continue;
					}
					DataGridViewColumn gridColumn;
					if (column.CustomColumn is DataGridViewColumn)
					{
						// The custom column is cloned, so the template stays untouched. A second
						// grouping column in one format throws.
						gridColumn = (DataGridViewColumn)((DataGridViewColumn)column.CustomColumn).Clone();
						if (gridColumn is GDataGridViewGroupingColumn)
						{
							if (m_GroupColumn != null)
							{
								throw new GArgumentException(21000004);
							}
							m_GroupColumn = (GDataGridViewGroupingColumn)gridColumn;
						}
					}
					else
					{
						switch (column.ColumnType)
						{
						case GColumn.ColumnTypeEnum.Text:
							if (column.ValueTemplate != null)
							{
								gridColumn = new GDataGridViewTextImageColumn
								{
									ValueTemplate = column.ValueTemplate
								};
							}
							else if (column.SelectImageCallBack != null)
							{
								gridColumn = new GDataGridViewTextImageColumn
								{
									SelectImageCallBack = column.SelectImageCallBack
								};
							}
							else
							{
								gridColumn = new DataGridViewTextBoxColumn();
							}
							((DataGridViewTextBoxColumn)gridColumn).MaxInputLength = (int)column.MaxLength;
							// Decimal and Int32 values are right-aligned with the default formats
							// "N" and "0", and dates use the shared date pattern. Any other data
							// type throws.
							switch (column.DataType)
							{
							case GColumnType.String:
								gridColumn.ValueType = typeof(string);
								break;
							case GColumnType.Decimal:
								gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
								if (column.Format != null && column.Format.Length > 0)
								{
									gridColumn.DefaultCellStyle.Format = column.Format;
								}
								else
								{
									gridColumn.DefaultCellStyle.Format = "N";
								}
								gridColumn.ValueType = typeof(decimal);
								break;
							case GColumnType.Int32:
								gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
								if (column.Format != null && column.Format.Length > 0)
								{
									gridColumn.DefaultCellStyle.Format = column.Format;
								}
								else
								{
									gridColumn.DefaultCellStyle.Format = "0";
								}
								gridColumn.ValueType = typeof(int);
								break;
							case GColumnType.Date:
								if (column.Format != null && column.Format.Length > 0)
								{
									gridColumn.DefaultCellStyle.Format = column.Format;
								}
								else
								{
									gridColumn.DefaultCellStyle.Format = GTbGDateTime._DateTimePattern;
								}
								gridColumn.ValueType = typeof(DateTime);
								break;
							default:
								throw new GNotImplementedException(24700032);
							}
							break;
						case GColumn.ColumnTypeEnum.Image:
							gridColumn = new GDataGridViewImageColumn();
							break;
						case GColumn.ColumnTypeEnum.Button:
							gridColumn = new DataGridViewButtonColumn();
							break;
						case GColumn.ColumnTypeEnum.Lookup:
							GDataGridViewLookupColumn lookupColumn = new GDataGridViewLookupColumn();
							lookupColumn.ValueMember = column.LookupValueMember;
							lookupColumn.DisplayMember = column.LookupMember;
							lookupColumn.SortMode = DataGridViewColumnSortMode.Automatic;
							// The lookup list is the table named LookupTable in the bound table's
							// DataSet; it is set only when the grid is bound to a table inside a
							// DataSet.
							if (DataTable != null && DataTable.DataSet != null)
							{
								lookupColumn.DataSource = DataTable.DataSet.Tables[column.LookupTable];
							}
							lookupColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
							gridColumn = lookupColumn;
							break;
						case GColumn.ColumnTypeEnum.Check:
							gridColumn = new DataGridViewCheckBoxColumn
							{
								TrueValue = column.TrueValue,
								FalseValue = column.FalseValue,
								IndeterminateValue = column.NullValue
							};
							break;
						default:
							throw new GArgumentException(24700036);
						}
					}
					// Sorting is turned off when either the column or the whole format forbids it.
					if (!column.Sortable || !gf.AllowSorting)
					{
						gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
					}
					gridColumn.HeaderCell = new GDataGridViewColumnHeaderCell();
					gridColumn.Name = column.Name;
					gridColumn.DataPropertyName = column.DataName;
					gridColumn.HeaderText = column.Title;
					// Grid widths are scaled by m_factor, while the GColumn in the Tag keeps the
					// unscaled width that later width calculations use.
					gridColumn.Width = GScale.ScaleWidth(column.Width, m_factor);
					gridColumn.Visible = column.Visible;
					switch (column.Alignment)
					{
					case GColumnAlignment.Right:
						gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						break;
					case GColumnAlignment.Center:
						gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						break;
					case GColumnAlignment.Left:
						gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						break;
					}
					if (!frozenRunEnded)
					{
						gridColumn.Frozen = column.Frozen;
						frozenRunEnded = !column.Frozen;
					}
					gridColumn.Tag = column;
					newColumns.Add(gridColumn);
				}
				// All columns are added in one call.
				Columns.AddRange(newColumns.ToArray());
				SetLastFrozenWidth(@set: true);
				// Groups are rebuilt only when the grid is bound to data.
				if (DataSource != null)
				{
					UpdateGroups();
				}
				if (FitColumnsToClientArea)
				{
					OnResize(EventArgs.Empty);
				}
				if (FiltersActive)
				{
					FiltersPanel.RefreshValues();
				}
				if (currentColumnName != null)
				{
					// If the remembered column no longer exists or cannot be selected, the failure
					// is ignored.
					try
					{
						DataGridViewColumn currentColumn = Columns[currentColumnName];
						if (currentColumn != null)
						{
							CurrentColumnIndex = currentColumn.Index;
						}
					}
					catch
					{
					}
				}
			}
			finally
			{
				((ISupportInitialize)this).EndInit();
				SetStatusIfNeeded(IsStatus: true);
			}
		}

		private void SetLastFrozenWidth(bool @set)
		{
		}

		void IGGridFormatProvider.GetGridFormat(GGridFormatIntent intent, out object data, out GGridFormat format)
		{
			// When printing a multi-select grid, the provided data is the group operation rows,
			// not the whole data source.
			if (intent == GGridFormatIntent.Print && MultiSelect)
			{
				data = GroupOperationRows;
			}
			else
			{
				data = DataSource;
			}
			format = GridFormat;
		}

		void IGGridFormatConsumer.SetGridFormat(object data, GGridFormat format)
		{
			// The data source is set first, because building the format reads DataSource and
			// DataTable for grouping and lookup lists.
			DataSource = data;
			GridFormat = format;
		}

		public void HideColumn(DataGridViewColumn col)
		{
			if (col == null)
			{
				return;
			}
			GColumn gColumn = col.Tag as GColumn;
			// AlwaysVisible columns are left unchanged; other columns are unfrozen as well as
			// hidden, in both the GColumn and the grid column.
			if (gColumn == null || !gColumn.AlwaysVisible)
			{
				if (gColumn != null)
				{
					gColumn.Frozen = false;
					gColumn.Visible = false;
				}
				col.Frozen = false;
				col.Visible = false;
			}
		}

		public void ShowColumn(DataGridViewColumn col)
		{
			if (col != null)
			{
				// Showing a column does not restore its frozen state.
				GColumn gColumn = col.Tag as GColumn;
				if (gColumn != null)
				{
					gColumn.Visible = true;
				}
				col.Visible = true;
			}
		}

		public static bool IsColumnVisible(DataGridViewColumn col)
		{
			// A null column counts as visible, and a tagged column reports its GColumn flag
			// instead of the grid's state.
			if (col == null)
			{
				return true;
			}
			GColumn gColumn = col.Tag as GColumn;
			if (gColumn == null)
			{
				return col.Visible;
			}
			return gColumn.Visible;
		}

		protected override void OnCellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventArgs e)
		{
			if (e.ColumnIndex < 0)
			{
				return;
			}
			DataGridViewColumn col = base.Columns[e.ColumnIndex];
			// Header tooltips come from the custom header cell.
			if (e.RowIndex < 0)
			{
				if (col.HeaderCell is GDataGridViewColumnHeaderCell gDataGridViewColumnHeaderCell)
				{
					e.ToolTipText = gDataGridViewColumnHeaderCell.GetToolTipText();
				}
				return;
			}
			// Rows past the data view's count get no tooltip, and the base handler is not called
			// for them.
			if (m_dv == null || e.RowIndex >= m_dv.Count)
			{
				return;
			}
			DataRow dataRow = m_dv[e.RowIndex];
			if (dataRow != null)
			{
				int level = -1;
				if (DataView != null)
				{
					level = DataView.GetSubtotalLevel(dataRow);
				}
				// On a subtotal row, the column is followed along its "Dependant" chain to the
				// last column. A tooltip is shown only if that column is in the sort at an index
				// below the subtotal level. For example, at level 2 a sort index of 1 shows it,
				// while 2 or -1 returns early.
				if (level >= 0)
				{
					DataColumn dataColumn = dataRow.Table.Columns[col.DataPropertyName];
					if (dataColumn == null)
					{
						return;
					}
					while (true)
					{
						DataColumn dependantColumn = dataColumn.ExtendedProperties["Dependant"] as DataColumn;
						if (dependantColumn == null)
						{
							break;
						}
						dataColumn = dependantColumn;
					}
					if (DataView.SortObject == null)
					{
						return;
					}
					int sortIndex = DataView.SortObject.ContainsIndex(dataColumn.Ordinal);
					if (sortIndex == -1 || sortIndex >= level)
					{
						return;
					}
				}
				if (col is IGTooltipProvider iGTooltipProvider)
				{
					e.ToolTipText = iGTooltipProvider.GetToolTip(dataRow);
				}
			}
			base.OnCellToolTipTextNeeded(e);
		}

		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			base.OnDataBindingComplete(e);
			// Rebinding changes the rows, so conditional styles are rebuilt at the next paint.
			m_condstylesNeeded = true;
		}

		protected int ColumnsWidth
		{
			get
			{
				int widthSum = 0;
				foreach (DataGridViewColumn column in base.Columns)
				{
					if (column.Visible)
					{
						// Unscaled GColumn widths are summed where a tag exists, and grid widths
						// otherwise; this sum is the base of m_ratio.
						widthSum = ((!(column.Tag is GColumn gColumn)) ? (widthSum + column.Width) : (widthSum + gColumn.Width));
					}
				}
				return widthSum;
			}
		}

		private int ComputeInnerWidth(int l_ColumnsWidth)
		{
			int borderWidth;
			switch (BorderStyle)
			{
			case BorderStyle.FixedSingle:
				borderWidth = 1;
				break;
			case BorderStyle.Fixed3D:
				borderWidth = Application.RenderWithVisualStyles ? 1 : 2;
				break;
			default:
				borderWidth = 0;
				break;
			}
			// Both borders plus one pixel are reserved. The scrollbar width is also reserved when
			// there are more than 300 rows, without measuring them, or when panels, headers,
			// visible rows and borders are taller than the control.
			int reservedWidth = borderWidth * 2 + 1;
			if (base.Rows.Count > 300 || PanelsHeight + base.ColumnHeadersHeight + base.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + borderWidth * 2 > base.Height)
			{
				reservedWidth += SystemInformation.VerticalScrollBarWidth;
			}
			int availableWidth = base.Width - reservedWidth;
			// Returns the larger of the column sum and the available width. For example, a
			// 500-pixel FixedSingle grid without a scrollbar has 497 available: columns totalling
			// 400 give 497, and columns totalling 600 give 600, which is a ratio of 1.
			if (l_ColumnsWidth > availableWidth)
			{
				return l_ColumnsWidth;
			}
			return availableWidth;
		}

		protected override void OnResize(EventArgs e)
		{
			Invalidate();
			if (FitColumnsToClientArea && DataSource != null && GridFormat != null)
			{
				DisablePaint();
				try
				{
					int columnsWidth = ColumnsWidth;
					int fitWidth = ComputeInnerWidth(columnsWidth);
					int visibleColumnsWidth = base.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
					// m_ratio stretches the unscaled widths to the target width, and it is at
					// least 1 because the target is never smaller than the sum.
					m_ratio = (double)fitWidth / (double)columnsWidth;
					// Columns that are too wide are shrunk before the base resize, and columns
					// that are too narrow are widened after it.
					if (visibleColumnsWidth > fitWidth)
					{
						DoResizeColumns(fitWidth);
					}
					base.OnResize(e);
					if (visibleColumnsWidth < fitWidth)
					{
						DoResizeColumns(fitWidth);
					}
				}
				finally
				{
					EnablePaint();
					// The horizontal-scroll handler runs again after painting is re-enabled so
					// that it sees the final widths.
					DataGridViewHScrolled(this, null);
				}
			}
			else
			{
				base.OnResize(e);
			}
			if (PanelsShown)
			{
				FixupPanelRegion();
				InvalidatePanelRegion();
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			if (PanelsShown)
			{
				FixupPanelRegion();
			}
			base.OnLayout(e);
		}

		private void DoResizeColumnsLocked()
		{
			DisablePaint();
			try
			{
				// Paint suspension also makes OnColumnWidthChanged skip its redistribution while
				// these widths are set.
				DoResizeColumns(InnerWidth);
			}
			finally
			{
				EnablePaint();
			}
		}

		/// <summary>
		/// Walks visible columns in display order and gives each eligible tagged column its
		/// unscaled width times m_ratio, truncated. The last column takes the remainder. For
		/// example, with ratio 1.25, widths 100, 50 and 70, and a total of 275, the columns become
		/// 125 and 62, and the last gets 88.
		/// </summary>
		private void DoResizeColumns(int totalWidth)
		{
			int usedWidth = 0;
			DataGridViewColumn visibleColumn = base.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
			if (visibleColumn == null)
			{
				return;
			}
			DataGridViewColumn nextColumn;
			while ((nextColumn = base.Columns.GetNextColumn(visibleColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None)) != null)
			{
				if (visibleColumn.Visible)
				{
					if ((!AllowUserToResizeColumns || visibleColumn.Resizable == DataGridViewTriState.True) && visibleColumn.Tag is GColumn gColumn)
					{
						int scaledWidth = (int)(gColumn.Width * m_ratio);
						usedWidth += scaledWidth;
						visibleColumn.Width = scaledWidth;
					}
					else
					{
						usedWidth += visibleColumn.Width;
					}
				}
				visibleColumn = nextColumn;
			}
			if (!AllowUserToResizeColumns || visibleColumn.Resizable == DataGridViewTriState.True)
			{
				visibleColumn.Width = totalWidth - usedWidth;
				return;
			}
			// If the last column may not be resized, the remainder goes to the nearest resizable
			// tagged column before it, or to none if there is no such column.
			usedWidth += visibleColumn.Width;
			while (true)
			{
				visibleColumn = base.Columns.GetPreviousColumn(visibleColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				if (visibleColumn == null)
				{
					break;
				}
				if (visibleColumn.Resizable != DataGridViewTriState.True || !(visibleColumn.Tag is GColumn))
				{
					continue;
				}
				visibleColumn.Width += totalWidth - usedWidth;
				break;
			}
		}

		protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
		{
			base.OnColumnAdded(e);
			// Columns added outside initialization refit the grid.
			if (FitColumnsToClientArea && !InInitialization)
			{
				DoResizeColumnsLocked();
			}
		}

		protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
		{
			base.OnColumnStateChanged(e);
			// A visibility change is recorded as a lasting settings change and refits the
			// remaining columns.
			if ((e.StateChanged & DataGridViewElementStates.Visible) == DataGridViewElementStates.Visible)
			{
				DoSettingChanged(lasting: true);
				if (FitColumnsToClientArea)
				{
					DoResizeColumnsLocked();
				}
			}
		}

		protected override void OnRowStateChanged(int rowIndex, DataGridViewRowStateChangedEventArgs e)
		{
			base.OnRowStateChanged(rowIndex, e);
			// Showing or hiding rows changes the height that decides scrollbar reservation, so the
			// columns are refitted.
			if (e.StateChanged == DataGridViewElementStates.Visible && FitColumnsToClientArea)
			{
				DoResizeColumnsLocked();
			}
		}

		protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
		{
			base.OnColumnWidthChanged(e);
			if (!(e.Column.Tag is GColumn gColumn))
			{
				return;
			}
			int unscaledWidth = GScale.UnscaleWidth(e.Column.Width, m_factor);
			if (FitColumnsToClientArea)
			{
				// Redistribution runs only when painting is not suspended, so widths set by
				// DoResizeColumns itself do not re-enter here.
				if (m_oDisablePaintCounter == 0)
				{
					DisablePaint();
					try
					{
						int width = gColumn.Width;
						gColumn.Width = (int)((double)e.Column.Width / m_ratio);
						int widthDelta = width - gColumn.Width;
						DataGridViewColumn nextColumn = e.Column;
						// The change is taken from the following resizable tagged columns, each
						// kept at 8 or more, and any rest returns to the dragged column. For
						// example, at ratio 1, dragging 100 to 130 leaves -30: a 30-wide neighbour
						// drops to 8, leaving -8, and a 50-wide one drops to 42.
						while (widthDelta != 0)
						{
							nextColumn = base.Columns.GetNextColumn(nextColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
							if (nextColumn == null)
							{
								break;
							}
							if (nextColumn.Resizable != DataGridViewTriState.False && nextColumn.Tag is GColumn gColumn2)
							{
								int newWidth = gColumn2.Width + widthDelta;
								newWidth = ((newWidth >= 8) ? newWidth : 8);
								widthDelta += gColumn2.Width - newWidth;
								gColumn2.Width = newWidth;
							}
						}
						if (widthDelta != 0)
						{
							gColumn.Width += widthDelta;
						}
						DoResizeColumns(InnerWidth);
						DoSettingChanged(lasting: false);
					}
					finally
					{
						EnablePaint();
					}
				}
			}
			else
			{
				// Without fitting, the width is only unscaled by m_factor into the GColumn.
				gColumn.Width = unscaledWidth;
				DoSettingChanged(lasting: false);
			}
			PanelColumnsChanged();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Událost validace pořadí polí po změně")]
		[Category("_GDataGridView")]
		public event ColumnsOrderValidateEventHandler ColumnsOrderValidate;

		protected virtual void OnColumnsOrderValidate(ColumnsOrderValidateEventArgs e)
		{
			if (this.ColumnsOrderValidate != null)
			{
				this.ColumnsOrderValidate(this, e);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// A pending column list is rebuilt from the grid when the mouse is released, before
			// base processing.
			if (m_needgf)
			{
				RefreshGF();
			}
			base.OnMouseUp(e);
		}

		/// <summary>
		/// Raises ColumnsOrderValidate for the proposed list and returns the arguments, so the
		/// caller can read what the handlers set.
		/// </summary>
		internal ColumnsOrderValidateEventArgs ColumnsOrderValidateInternal(GColumnList list)
		{
			ColumnsOrderValidateEventArgs columnsOrderValidateEventArgs = new ColumnsOrderValidateEventArgs(list);
			OnColumnsOrderValidate(columnsOrderValidateEventArgs);
			return columnsOrderValidateEventArgs;
		}
	}
}
