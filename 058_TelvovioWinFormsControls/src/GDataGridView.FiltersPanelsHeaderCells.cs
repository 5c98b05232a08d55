/*
 * Holds helper types nested in the grid, plus the format provider and consumer contracts. Row
 * filtering has three sources: code, the search box and the filter panel. The panel keeps one text
 * per column, parses each text against the column's data type, ANDs the results into the panel
 * filter and asks the grid to filter again. CombinedFilter ANDs all three sources. Custom columns
 * and cells read their values from the grid's data rows: row checks, header tooltips that show the
 * sort position, and template or image text. Export event args collect the column names and rows
 * that an export took, and CopyExcel fills them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
	public partial class GDataGridView
	{
		/// <summary>Excel number format of a .NET numeric format ("N2" → "#,##0.00").</summary>
		internal string ExcelNumberFormat(string format)
		{
			// A missing format maps to the sheet's default "General" format.
			if (string.IsNullOrEmpty(format))
				return "General";
			// Only the first character picks the kind, case-insensitively, so "n2" is treated like
			// "N2".
			char kind = char.ToUpperInvariant(format[0]);
			int digits;
			// Accepts a bare "N" or "F", or one followed by an integer digit count. Anything else
			// falls through unchanged.
			if ((kind == 'N' || kind == 'F') && (format.Length == 1 || int.TryParse(format.Substring(1), out digits)))
			{
				// A bare letter means two decimals, so "N" gives "#,##0.00". "F0" gives digits 0,
				// and no decimal part is added, which yields "0".
				digits = format.Length == 1 ? 2 : int.Parse(format.Substring(1), CultureInfo.InvariantCulture);
				return (kind == 'N' ? "#,##0" : "0") + (digits > 0 ? "." + new string('0', digits) : "");
			}
			// Other formats, such as a custom "0.000", are passed through as they are.
			return format;
		}

		#region filters
		/// <summary>
		/// Filters of the rows: set by code, by the search box and by the filter panel; the view
		/// shows the rows that pass all of them.
		/// </summary>
		public class GDataGridViewFilters
		{
			/// <summary>
			/// Grid that is filtered again whenever the search filter changes.
			/// </summary>
			private readonly GDataGridView m_gv;

			internal GDataGridViewFilters(GDataGridView gv)
			{
				m_gv = gv;
			}

			/// <summary>
			/// Unlike FromSearch, setting this does not filter the rows again.
			/// </summary>
			public GDataFilter FromCode { get; set; }

			/// <summary>Filter of the search box; setting it filters the rows again.</summary>
			public GDataFilter FromSearch
			{
				get { return m_search; }
				set
				{
					m_search = value;
					// The value is stored before the refilter so that the refilter sees the new
					// search filter.
					m_gv.SetDataSource_NewFilter();
				}
			}
			private GDataFilter m_search;

			/// <summary>
			/// Set by the filter panel's ApplyFilters, which triggers the refilter itself.
			/// </summary>
			public GDataFilter FromPanel { get; set; }

			public GDataFilter CombinedFilter
			{
				get
				{
					// The chain starts from Empty when no code filter is set, so the left operand
					// of the first & is never null.
					GDataFilter f = (FromCode ?? GDataFilter.Empty) & FromSearch & FromPanel;
					// An empty combination is reported as null, meaning no filter at all.
					return f == null || f.IsEmpty ? null : f;
				}
			}
		}

		/// <summary>Styles of rows by conditions, the first one that holds wins.</summary>
		public class GRowsConditionalCellStyles : List<KeyValuePair<GRowsConditionalStyleDelegate, DataGridViewCellStyle>>
		{
			/// <summary>The rows carry a "plus" rank (gplus_poradi) that leads the sort.</summary>
			public bool m_hasgplus;

			/// <summary>
			/// Conditions are tested in the order they were added, so adding order sets precedence.
			/// </summary>
			public void Add(GRowsConditionalStyleDelegate condition, DataGridViewCellStyle style)
			{
				Add(new KeyValuePair<GRowsConditionalStyleDelegate, DataGridViewCellStyle>(condition, style));
			}

			internal DataGridViewCellStyle StyleOf(DataRow row)
			{
				// Without a row there is no style.
				if (row == null)
					return null;
				foreach (var c in this)
				{
					// The first condition that holds ends the search, and later conditions are not
					// evaluated.
					if (c.Key(row))
						return c.Value;
				}
				// No matching condition leaves the row with its normal style.
				return null;
			}
		}

		/// <summary>
		/// Panel with a filter text for each column: a click on a column edits its text, Enter
		/// applies the texts (each one as the column's expression: "=5", "&lt;10", a part of the text).
		/// </summary>
		public class GDataGridViewFilterPanel : GDataGridViewPanel
		{
			/// <summary>
			/// Keys are column DataPropertyNames and values are the raw typed texts. Empty texts
			/// are never stored.
			/// </summary>
			private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

			public GDataGridViewFilterPanel(GDataGridView gv) : base(gv)
			{
			}

			protected override int Priority
			{
				// Ranks this panel among the grid's panels; the grouping panel uses 10.
				get { return 20; }
			}

			/// <summary>A column name the filter can name (no special column, no brackets).</summary>
			public static bool CheckId(string id)
			{
				// Rejects names that start with an underscore or that hold '[', ']' or an
				// apostrophe, so "_id" and "a[b]" get no filter.
				return !string.IsNullOrEmpty(id) && !id.StartsWith("_") && id.IndexOfAny(new[] { '[', ']', '\'' }) < 0;
			}

			/// <summary>Filter text of the column; setting it applies the filters.</summary>
			public string this[string column]
			{
				get
				{
					string v;
					// A column without a text gives null.
					return m_values.TryGetValue(column, out v) ? v : null;
				}
				set
				{
					// An empty text removes the column's filter. Every set re-applies all texts,
					// and CommitControl catches a FormatException raised on this path.
					if (string.IsNullOrEmpty(value))
						m_values.Remove(column);
					else
						m_values[column] = value;
					ApplyFilters();
				}
			}

			/// <summary>Filters the rows by the texts.</summary>
			public void ApplyFilters()
			{
				// With no texts, f stays null and the panel filter is cleared.
				GDataFilter f = null;
				DataTable table = DataGridView.DataTable;
				foreach (KeyValuePair<string, string> v in m_values)
				{
					// The column's type from the table steers parsing, so "<10" compares numbers
					// on an int column. Without a table or a matching column, the text is parsed
					// as a string.
					Type type = table != null && table.Columns.Contains(v.Key) ? table.Columns[v.Key].DataType : typeof(string);
					// The texts are ANDed, starting from Empty for the first one.
					f = (f ?? GDataFilter.Empty) & GDataFilterExpression.ParseExpression(v.Key, v.Value, type, false, false);
				}
				// The FromPanel setter does not refilter, so the refilter is called explicitly
				// next.
				DataGridView.Filters.FromPanel = f;
				DataGridView.SetDataSource_NewFilter();
				// Repaints the panel so that it shows the applied texts.
				Invalidate();
			}

			/// <summary>
			/// Replaces the contents of where with the current texts, keyed by column.
			/// </summary>
			public void GetFilters(GGridDataFormat.GWhere where)
			{
				where.Clear();
				foreach (KeyValuePair<string, string> v in m_values)
					where[v.Key] = v.Value;
			}

			public void SetFilters(GGridDataFormat.GWhere where, GDataView dv)
			{
				// Old texts are dropped first, so columns that are not in where lose their filter.
				m_values.Clear();
				foreach (KeyValuePair<string, string> v in where)
				{
					// When a view is given, texts for columns the view lacks are skipped. A null
					// view keeps them all.
					if (dv == null || dv.GetColumnIndex(v.Key) >= 0)
						m_values[v.Key] = v.Value;
				}
				ApplyFilters();
			}

			/// <summary>Drops the texts of columns the grid no longer shows.</summary>
			public void RefreshValues()
			{
				// Takes a snapshot of the keys, because removing from the dictionary while
				// enumerating it directly would throw.
				foreach (string key in m_values.Keys.ToList())
				{
					// A text survives if any grid column is bound to its key.
					if (!DataGridView.Columns.Cast<DataGridViewColumn>().Any(c => c.DataPropertyName == key))
						m_values.Remove(key);
				}
				Invalidate();
			}

			/// <summary>A new data source: the texts stay, the rows are filtered by them again.</summary>
			public void ClearServerFilters()
			{
				// Nothing is applied when there are no texts. The texts themselves are never
				// cleared here.
				if (m_values.Count > 0)
					ApplyFilters();
			}

			protected internal override void Paint(Graphics g, Rectangle bounds)
			{
				using (Brush back = new SolidBrush(SystemColors.Window))
					g.FillRectangle(back, bounds);
				foreach (DataGridViewColumn c in DataGridView.Columns)
				{
					// Columns scrolled out of view or hidden are not drawn.
					if (!c.Displayed)
						continue;
					Rectangle r = DataGridView.ColumnBounds(c, bounds);
					ControlPaint.DrawBorder(g, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
					// A null DataPropertyName is looked up as "", because a null dictionary key
					// would throw.
					string text = this[c.DataPropertyName ?? ""];
					if (!string.IsNullOrEmpty(text))
						TextRenderer.DrawText(g, text, DataGridView.Font, r, SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				}
			}

			protected internal override void MouseClick(int yOffset, MouseEventArgs mouseEventArgs)
			{
				// Hit-tests at the click's X on the bottom pixel of the header band. The panel's
				// own Y is not a grid coordinate, so it cannot be used.
				DataGridView.HitTestInfo hit = DataGridView.HitTest(mouseEventArgs.X, DataGridView.ColumnHeadersHeight - 1);
				// Clicks beside all columns are ignored.
				if (hit.ColumnIndex < 0)
					return;
				DataGridViewColumn c = DataGridView.Columns[hit.ColumnIndex];
				// Columns whose names fail CheckId cannot be filtered from the panel.
				if (!CheckId(c.DataPropertyName))
					return;
				// The column travels in Tag so that CommitControl and MoveControl know which
				// filter the editor belongs to.
				TextBox tb = new TextBox { Text = this[c.DataPropertyName] ?? "", Tag = c };
				tb.KeyDown += (s, e) =>
				{
					// Enter asks the grid to commit the editor, which comes back to CommitControl.
					if (e.KeyCode == Keys.Enter)
						DataGridView.CommitPanelControl();
				};
				// The editor covers the clicked column at the panel's vertical offset and fills
				// the panel's height.
				DataGridView.ShowPanelControl(this, tb, DataGridView.ColumnBounds(c, new Rectangle(0, yOffset, 0, Height)));
			}

			protected internal override bool CommitControl(Control ctl)
			{
				DataGridViewColumn c = (DataGridViewColumn)ctl.Tag;
				try
				{
					// The text is trimmed, so a blank entry removes the column's filter. Returning
					// true reports that the text was accepted.
					this[c.DataPropertyName] = ctl.Text.Trim();
					return true;
				}
				catch (FormatException ex)
				{
					// A text that cannot be parsed is reported, and false tells the grid the
					// commit failed.
					GMessageBox.ShowError(ex.Message);
					return false;
				}
			}

			protected internal override void MoveControl(Control ctl)
			{
				DataGridViewColumn c = (DataGridViewColumn)ctl.Tag;
				// Follows the column's current X and width, for example after scrolling or
				// resizing. The editor's own Y and height are kept.
				Rectangle r = DataGridView.ColumnBounds(c, new Rectangle(0, 0, 0, Height));
				ctl.SetBounds(r.X, ctl.Top, r.Width, ctl.Height);
			}
		}

		/// <summary>Panel listing the grouping columns; the view groups its rows by them.</summary>
		public class GDataGridViewGroupingPanel : GDataGridViewPanel
		{
			public GDataGridViewGroupingPanel(GDataGridView gv) : base(gv)
			{
			}

			protected override int Priority
			{
				get { return 10; }
			}

			/// <summary>Groups by the columns of the text ("a, b DESC").</summary>
			public void RestoreColumns(string groupBy)
			{
				// An empty text removes the grouping. Without a view only the repaint happens.
				GDataView dv = DataGridView.DataView;
				if (dv != null)
					dv.GroupingObject = string.IsNullOrEmpty(groupBy) ? null : new GDataView.GSort(dv.Table, groupBy);
				Invalidate();
			}

			public void AddColumn(string column)
			{
				GDataView dv = DataGridView.DataView;
				// Columns the view does not know are ignored.
				if (dv == null || dv.GetColumnIndex(column) < 0)
					return;
				// Appends the new column to the existing grouping text. With no grouping,
				// AddColumn("city") groups by "[city]".
				string current = dv.HasGrouping ? dv.GroupingObject.ToString() + ", " : "";
				RestoreColumns(current + "[" + column + "]");
			}

			protected internal override void Paint(Graphics g, Rectangle bounds)
			{
				using (Brush back = new SolidBrush(SystemColors.Control))
					g.FillRectangle(back, bounds);
				GDataView dv = DataGridView.DataView;
				// Shows the grouping columns in order, joined by "›"; empty when nothing is
				// grouped.
				string text = dv != null && dv.HasGrouping ? string.Join(" › ", dv.GroupingObject.Select(i => i.ColumnName)) : "";
				TextRenderer.DrawText(g, text, DataGridView.Font, bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter);
			}

			/// <summary>
			/// The grouping panel has no click editor, so a commit always succeeds.
			/// </summary>
			protected internal override void MouseClick(int yOffset, MouseEventArgs mouseEventArgs)
			{
			}

			protected internal override bool CommitControl(Control ctl)
			{
				return true;
			}

			protected internal override void MoveControl(Control ctl)
			{
			}
		}
		#endregion

		#region columns and cells
		/// <summary>Column of the row checks (multi-selection).</summary>
		internal class GDataGridViewCheckColumn : DataGridViewCheckBoxColumn
		{
			public GDataGridViewCheckColumn()
			{
				CellTemplate = new GDataGridViewCheckCell();
				// Check state comes from the grid, not from data, so sorting by this column is
				// disabled.
				SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}

		internal partial class GDataGridViewCheckCell
		{
			public new GDataGridView DataGridView
			{
				get { return (GDataGridView)base.DataGridView; }
			}

			protected override object GetValue(int rowIndex)
			{
				// The checkbox value is computed from the grid's checked rows rather than stored
				// in the cell. It is false while the cell has no grid.
				return DataGridView != null && DataGridView.IsRowChecked(DataGridView.DataRow(rowIndex));
			}
		}

		/// <summary>Header of the check column: a click checks all rows, or unchecks them when all are checked.</summary>
		internal class GDataGridViewColumnHeaderCellSel : GDataGridViewColumnHeaderCell
		{
			protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
			{
				GDataGridView gv = DataGridView as GDataGridView;
				if (gv != null)
				{
					// A click unchecks all rows only when there are rows and all of them are
					// checked. Otherwise, including an empty grid, it checks all rows.
					if (gv.DataRows.Any() && gv.DataRows.All(gv.IsRowChecked))
						gv.UnCheckAllRows();
					else
						gv.CheckAllRows();
				}
				// The base click handling runs after the checks change.
				base.OnMouseClick(e);
			}
		}

		/// <summary>Header cell of the grid: its tooltip names the column's sort position.</summary>
		internal class GDataGridViewColumnHeaderCell : DataGridViewColumnHeaderCell
		{
			internal string GetToolTipText()
			{
				GDataGridView gv = DataGridView as GDataGridView;
				string text = OwningColumn == null ? null : OwningColumn.HeaderText;
				if (gv == null || OwningColumn == null)
					return text;
				ListSortDirection dir;
				int sortNum;
				// sortNum is negative when the column takes no part in the sort.
				gv.GetSort(OwningColumn, out dir, out sortNum);
				// The position is shown 1-based: the second sort key, descending, on "Name" gives
				// "Name (2. ↓)".
				return sortNum < 0 ? text : string.Format("{0} ({1}. {2})", text, sortNum + 1, dir == ListSortDirection.Descending ? "↓" : "↑");
			}

			internal static class GDataGridViewColumnHeaderCellRenderer
			{
				/// <summary>Text flags of a cell's alignment and wrapping.</summary>
				internal static TextFormatFlags ComputeTextFormatFlagsForCellStyleAlignment(bool rightToLeft, DataGridViewContentAlignment alignment, DataGridViewTriState wrapMode)
				{
					// Only an explicit True wraps words. NotSet and False keep the text on a
					// single line.
					TextFormatFlags flags = wrapMode == DataGridViewTriState.True ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
					if (rightToLeft)
						flags |= TextFormatFlags.RightToLeft;
					// Alignments not listed, such as NotSet, add no position flags.
					switch (alignment)
					{
						case DataGridViewContentAlignment.TopLeft: flags |= TextFormatFlags.Top | TextFormatFlags.Left; break;
						case DataGridViewContentAlignment.TopCenter: flags |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
						case DataGridViewContentAlignment.TopRight: flags |= TextFormatFlags.Top | TextFormatFlags.Right; break;
						case DataGridViewContentAlignment.MiddleLeft: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
						case DataGridViewContentAlignment.MiddleCenter: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
						case DataGridViewContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
						case DataGridViewContentAlignment.BottomLeft: flags |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
						case DataGridViewContentAlignment.BottomCenter: flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
						case DataGridViewContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
					}
					return flags;
				}
			}
		}

		internal class GDataGridViewImageColumn : DataGridViewImageColumn
		{
			public GDataGridViewImageColumn()
			{
				// A null NullValue makes empty cells draw nothing instead of the default
				// placeholder image.
				DefaultCellStyle.NullValue = null;
			}
		}

		/// <summary>Cell of the grid's own columns, which checks the value the user typed.</summary>
		public class GDataGridViewCell : DataGridViewTextBoxCell
		{
			/// <summary>
			/// Does nothing here; derived cells override it to check the typed value.
			/// </summary>
			protected internal virtual void ValidateCell(DataGridViewCellValidatingEventArgs e)
			{
			}
		}

		/// <summary>Text column whose cells show a text made from the row (ValueTemplate) or an image with text.</summary>
		public class GDataGridViewTextImageColumn : DataGridViewTextBoxColumn
		{
			public GDataGridViewTextImageColumn()
			{
				CellTemplate = new GDataGridViewTextImageCell();
			}

			public string ValueTemplate { get; set; }

			public GColumn.SelectImageDelegate SelectImageCallBack { get; set; }

			/// <summary>
			/// The base Clone does not copy these properties, so without this copies would lose the
			/// template and the callback.
			/// </summary>
			public override object Clone()
			{
				GDataGridViewTextImageColumn c = (GDataGridViewTextImageColumn)base.Clone();
				c.ValueTemplate = ValueTemplate;
				c.SelectImageCallBack = SelectImageCallBack;
				return c;
			}
		}

		internal class GDataGridViewTextImageCell : DataGridViewTextBoxCell
		{
			protected GDataGridView GV
			{
				get { return (GDataGridView)base.DataGridView; }
			}

			private GDataGridViewTextImageColumn Column
			{
				get { return OwningColumn as GDataGridViewTextImageColumn; }
			}

			protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
			{
				DataRow row = GV == null ? null : GV.DataRow(rowIndex);
				if (Column != null && row != null)
				{
					// A template takes precedence over the callback's text. With neither, the base
					// formatting is used.
					if (!string.IsNullOrEmpty(Column.ValueTemplate))
						return Fill(Column.ValueTemplate, row);
					if (Column.SelectImageCallBack != null)
					{
						GImageColumnInfo info = Column.SelectImageCallBack(row, Column.Name);
						// A null info or null text shows as an empty string.
						return info == null ? string.Empty : info.Text ?? string.Empty;
					}
				}
				return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
			}

			/// <summary>The template with each {column} replaced by the row's value of that column.</summary>
			private static string Fill(string template, DataRow row)
			{
				// "{Name} ({Code})" with Name "Oak   " and Code 7 gives "Oak (7)".
				StringBuilder sb = new StringBuilder();
				int i = 0;
				while (i < template.Length)
				{
					int open = template.IndexOf('{', i);
					int close = open < 0 ? -1 : template.IndexOf('}', open);
					// A '{' without a later '}' ends the parsing, and the rest is copied
					// literally.
					if (close < 0)
					{
						sb.Append(template, i, template.Length - i);
						break;
					}
					sb.Append(template, i, open - i);
					string name = template.Substring(open + 1, close - open - 1);
					// An unknown name keeps its placeholder, so "{x}" stays "{x}". Values are
					// right-trimmed, and DBNull becomes "".
					sb.Append(row.Table.Columns.Contains(name) ? Convert.ToString(row[name]).TrimEnd() : template.Substring(open, close - open + 1));
					i = close + 1;
				}
				return sb.ToString();
			}

			protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
			{
				DataRow row = GV == null ? null : GV.DataRow(rowIndex);
				// The callback runs again on each paint, separately from the call made during
				// formatting.
				GImageColumnInfo info = Column != null && Column.SelectImageCallBack != null && row != null ? Column.SelectImageCallBack(row, Column.Name) : null;
				if (info == null || info.Image == null)
				{
					base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
					return;
				}
				// Background and borders are painted normally, but the text is left out because it
				// is drawn beside the icon below.
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
				// The icon is square, at most the cell height minus 2. A 22-pixel cell with a
				// 16-pixel image draws it 16 high at a vertical offset of 3.
				int size = Math.Min(cellBounds.Height - 2, info.Image.Height);
				graphics.DrawImage(info.Image, cellBounds.X + 2, cellBounds.Y + (cellBounds.Height - size) / 2, size, size);
				if ((paintParts & DataGridViewPaintParts.ContentForeground) > 0)
				{
					// Text starts 4 pixels after the icon, and its width is kept from going
					// negative in narrow cells.
					Rectangle textBounds = new Rectangle(cellBounds.X + size + 4, cellBounds.Y, Math.Max(0, cellBounds.Width - size - 4), cellBounds.Height);
					TextRenderer.DrawText(graphics, Convert.ToString(formattedValue), cellStyle.Font, textBounds, cellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				}
			}
		}
		#endregion

		#region event args
		/// <summary>Painting of one cell; a handler that paints it sets Handled.</summary>
		public class GDataGridViewCellPaintingEventArgs : HandledEventArgs
		{
			/// <summary>
			/// Wrapped platform arguments; the properties below forward to them.
			/// </summary>
			private readonly DataGridViewCellPaintingEventArgs m_e;

			public GDataGridViewCellPaintingEventArgs(GDataGridView gv, DataGridViewCellPaintingEventArgs e)
			{
				GridView = gv;
				m_e = e;
			}

			public GDataGridView GridView { get; private set; }

			public Graphics Graphics { get { return m_e.Graphics; } }
			public Rectangle ClipBounds { get { return m_e.ClipBounds; } }
			public Rectangle CellBounds { get { return m_e.CellBounds; } }
			public int RowIndex { get { return m_e.RowIndex; } }
			public int ColumnIndex { get { return m_e.ColumnIndex; } }
			public DataGridViewCellStyle CellStyle { get { return m_e.CellStyle; } }
			public DataGridViewPaintParts PaintParts { get { return m_e.PaintParts; } }
			public object FormattedValue { get { return m_e.FormattedValue; } }
			public object Value { get { return m_e.Value; } }

			/// <summary>The row of the view the cell shows.</summary>
			public DataRow DataRow { get { return GridView.DataRow(m_e.RowIndex); } }

			public void Paint(Rectangle clipBounds, DataGridViewPaintParts paintParts)
			{
				// Paints the given parts the default way, for a handler that draws only some parts
				// itself.
				m_e.Paint(clipBounds, paintParts);
			}
		}

		/// <summary>What an export (copy, Excel) took: the columns and rows.</summary>
		public class GDataGridViewExportEventArgs : EventArgs
		{
			private readonly List<string> m_columns = new List<string>();
			private readonly List<DataRow> m_rows = new List<DataRow>();

			public IList<string> Columns { get { return m_columns; } }

			public IList<DataRow> Rows { get { return m_rows; } }

			public void AddColumn(string name)
			{
				m_columns.Add(name);
			}

			/// <summary>The visible data columns of the grid.</summary>
			public void AddAllColumns(GDataGridView gv)
			{
				// Takes every bound column that is visible, in grid order.
				foreach (DataGridViewColumn c in gv.Columns)
				{
					if (c.IsDataBound && IsColumnVisible(c))
						m_columns.Add(c.Name);
				}
			}

			public void AddRow(DataRow row)
			{
				// Null rows are skipped here. AddRows adds its sequence as it is.
				if (row != null)
					m_rows.Add(row);
			}

			public void AddRows(IEnumerable<DataRow> rows)
			{
				m_rows.AddRange(rows);
			}
		}

		/// <summary>A new order of the columns to be checked; a handler refuses it with Cancel (and a message).</summary>
		public class ColumnsOrderValidateEventArgs : CancelEventArgs
		{
			public ColumnsOrderValidateEventArgs(GColumnList columns)
			{
				Columns = columns;
			}

			public GColumnList Columns { get; private set; }

			public string CancelMessage { get; set; }
		}

		/// <summary>Column sets to be put together again after the user moved columns.</summary>
		private class ReorderPlan
		{
			/// <summary>
			/// A set holds each column set at most once.
			/// </summary>
			public readonly HashSet<GColumnSet> sets = new HashSet<GColumnSet>();
			public DataGridViewColumn refCol;
		}
		#endregion
	}

	/// <summary>What a grid's format and data are asked for.</summary>
	public enum GGridFormatIntent
	{
		/// <summary>
		/// Explicit values keep the numbers stable if members are reordered.
		/// </summary>
		Display = 0,
		Print = 1,
		Export = 2
	}

	/// <summary>Gives its data and grid format (to print or export them elsewhere).</summary>
	public interface IGGridFormatProvider
	{
		/// <summary>
		/// Both results are out parameters, so one call returns the data and its format together.
		/// </summary>
		void GetGridFormat(GGridFormatIntent intent, out object data, out GGridFormat format);
	}

	/// <summary>Takes data with their grid format.</summary>
	public interface IGGridFormatConsumer
	{
		void SetGridFormat(object data, GGridFormat format);
	}
}
