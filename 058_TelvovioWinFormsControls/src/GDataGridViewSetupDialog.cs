/*
 * Edits a GDataGridView's layout: column visibility, order and freezing, row colours and
 * numbering, grouping and sort order with directions and subtotals, and computed columns.
 * UpdateControlState fills the list boxes from the grid's GridFormat and a GDGVSortStorage. The
 * user then moves items between paired lists with buttons, double clicks or drag and drop. Apply
 * writes the column order back into the same GridFormat, has the grid validate it, builds
 * comma-separated sort and grouping strings, and passes everything either to SetupFinished
 * handlers or to the grid's ApplySetupChange. A computed column is one GColumnComputed instance
 * shared by the computed list and the column and sort lists, and IsComputed finds it by name.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// Implements a common setup dialog for all GDataGridView objects.
	/// </summary>
	public partial class GDataGridViewSetupDialog : GForm
	{
        /// <summary>
        /// UpdateControlState casts the grid to this interface, so any grid shown in the dialog
        /// must implement it.
        /// </summary>
        public interface IGSettings
        {
            bool CanSave { get; }
        }
		/// <summary>
		/// The grid being configured; it is set once in the constructor.
		/// </summary>
		private GDataGridView m_gv;
        /// <summary>
        /// The grid's DataSource when that is a GDataView, otherwise null. Computed columns are
        /// loaded only when it is set. Without it, the unsorted list only offers columns that have
        /// a DataName.
        /// </summary>
        private GDataView m_dv;
		/// <summary>
		/// The format being edited; Apply writes colours, numbering and column order directly into
		/// this object.
		/// </summary>
		private GGridFormat m_gf;
        /// <summary>
        /// Read only by UpdateControlState to show the subtotal button, so it must be set before
        /// the dialog loads or before a refresh.
        /// </summary>
        private bool m_SublevelsEnabled;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="gv">nastavovaný GridView</param>
        public GDataGridViewSetupDialog(GDataGridView gv)
		{
			this.m_gv = gv;
			this.InitializeComponent();
			// This comes after InitializeComponent because the bold font is derived from the font
			// the designer resources applied.
			this.btOk.Font = new Font(this.btOk.Font, FontStyle.Bold);
			this.btCancel.Font = new Font(this.btCancel.Font, FontStyle.Bold);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The lists are filled on load rather than in the constructor, so properties set
			// between construction and Show, such as SublevelsEnabled, are taken into account.
			this.UpdateControlState();
		}

		/// <summary>
		/// Nastavuje konkrétní záložku/stránku dialogu.
		/// </summary>
		public GDataGridViewSetupDialogActiveTabEnum ActiveTab
		{
			// This is a setter only. The computed-columns page has no enum value, so it can only
			// be reached by the user.
			set
			{
				switch (value)
				{
					case GDataGridViewSetupDialogActiveTabEnum.Look:
						this.gTabControl1.SelectedTab = this.tabPageLook;
						break;
					case GDataGridViewSetupDialogActiveTabEnum.Sort:
						this.gTabControl1.SelectedTab = this.tabPageSort;
						break;
				}
			}
		}

		protected void UpdateControlState()
		{
			this.UpdateControlState(this.m_gv.GridFormat, this.m_gv.GetSortStorage());
		}

		/// <summary>
		/// Rebuilds every list from scratch. UpdateComputed runs first because CreateSorted and
		/// IsComputed search m_ComputedCols, which makes computed columns appear as their shared
		/// instances in the other lists. When gf is null, all lists stay empty.
		/// </summary>
		protected void UpdateControlState(GGridFormat gf, GDGVSortStorage sort)
		{
            this.m_dv = this.m_gv.DataSource as GDataView;
			this.m_gf = gf;
            bool iset = this.m_gv != null && ((IGSettings)this.m_gv).CanSave;
			// Restoring defaults needs a setting manager, so the button is disabled without one.
			this.btOriginal.Enabled = this.m_gv.SettingManager != null;
			this.m_VisibleCols.Items.Clear();
			this.m_InvisibleCols.Items.Clear();
			this.m_SortedColumns.Items.Clear();
			this.m_UnsortedColumns.Items.Clear();
			this.m_GroupColumns.Items.Clear();
            UpdateComputed();
			if (this.m_gf == null)
				return;
			var usedcolumns = new List<GColumn>();
			// When sorting is supported, sort and sort.Sort must not be null, because they are
			// dereferenced below without a check.
			if (!m_gv.SupportsSorting)
			{
				this.gTabControl1.TabPages.Remove(this.tabPageSort);
			}
			else
			{
				if (m_gv.AllowGrouping)
				{
					m_GroupColumns.Enabled = true;
					if (sort.Grouping != null)
					{
						// Grouping is a comma-separated list. Each item is trimmed and empty items
						// are skipped. ParseSortItem returns the direction and updates the name by
						// ref, and names not found in the format are ignored.
						foreach (string item in sort.Grouping.Split(','))
						{
							string it = item.Trim();
							if (it.Length == 0) continue;
							ListSortDirection lsd;
							GDataGridView.ParseSortItem(ref it, out lsd);
							GColumn c = m_gf.Columns[it];
							if (c != null)
							{
								usedcolumns.Add(c);
								// Direction codes used throughout the dialog: 2 means descending,
								// 1 means ascending.
								int sort_direction = lsd == ListSortDirection.Descending ? 2 : 1;
								m_GroupColumns.Items.Add(CreateSorted(c, sort_direction));
							}
						}
					}
				}
				else
					m_GroupColumns.Enabled = false;
				foreach (string item in sort.Sort.Split(','))
				{
					string it = item.Trim();
					if (it.Length == 0) continue;
					ListSortDirection lsd;
					GDataGridView.ParseSortItem(ref it, out lsd);
					GColumn c = m_gf.Columns[it];
					if (c != null)
					{
						usedcolumns.Add(c);
						int sort_direction = (lsd == ListSortDirection.Descending) ? 2 : 1;
						GColumnSorted col_sort = CreateSorted(c, sort_direction);
						// Subtotal levels are 1-based positions counted over grouping and sort
						// columns together, so usedcolumns.Count is this column's level. For
						// example, with two grouping columns the first sort column is level 3,
						// which matches rowindex in Apply.
						col_sort.Subtotal = CheckSubtotal(sort.SubtotalLevels, usedcolumns.Count);
						this.m_SortedColumns.Items.Add(col_sort);
					}
				}
			}

			var multisColumns = new Dictionary<string, GColumnSet>();
			// Each format column lands in exactly one of the visible and invisible lists. It is
			// also offered as an unsorted candidate when it is sortable and not already grouped or
			// sorted.
			foreach (GColumn c in m_gf.Columns)
			{
				// The selection and numbering columns are never offered for editing.
				if (c.Name == "_sel" || c.Name == "_num")
					continue;

				if (!usedcolumns.Contains(c) && c.Sortable)
				{
                    // Without a GDataView, a column can only be sorted if it maps to a data field.
                    if (m_dv != null || !string.IsNullOrEmpty(c.DataName))
                        this.m_UnsortedColumns.Items.Add(CreateSorted(c));
				}
                GColumnComputed computed = IsComputed(c.Name);
                // A computed column is represented by its shared GColumnComputed so that edits on
                // the computed page show up in this list.
                GColumn l = computed == null? c: computed;
                if (c.Visible)
                    this.m_VisibleCols.Items.Add(l);
                else
                    this.m_InvisibleCols.Items.Add(l);
            }
			// Only the totals checkboxes depend on sort here; colours and numbering always come
			// from the format.
			if (sort != null)
			{
				TotalsChecked = sort.HasTotals;
				JustTotalsChecked = sort.JustTotals == GDataView.GTotalFilter.JustTotals;
			}
            m_Color1.Color = m_gf.RowsColor;
            m_Color2.Color = m_gf.AlternatingRowsColor;
			RowNumberingChecked = m_gf.RowNumbering;

			this.button11.Visible = this.SublevelsEnabled;
            ResizeGroupSort();
		}

		/// <summary>
		/// For a computed column, the existing shared instance is returned and its direction is
		/// overwritten. Any other column gets a new wrapper that copies type, name and title. sd 0
		/// means no direction, and no arrow is drawn.
		/// </summary>
		private GColumnSorted CreateSorted(GColumn c, int sd = 0)
		{
            GColumnComputed q = IsComputed(c.Name);
            if (q != null)
            {
                q.SortDirection = sd;
                return q;
            }
			return new GColumnSorted(c, sd);

		}

		/// <summary>
		/// A linear membership test; a null array means no subtotals.
		/// </summary>
		private bool CheckSubtotal(int[] subtotalLevels, int index)
		{
			if (subtotalLevels == null) return false;
			foreach (int ind in subtotalLevels)
				if (ind == index) return true;
			return false;
		}

        /// <summary>
        /// When at least one handler is attached, the handlers get the result and the grid's
        /// ApplySetupChange is not called.
        /// </summary>
        public event EventHandler<SetupFinishedArgs> SetupFinished;

		/// <summary>
		/// Implementace aplikování provedených změn do GridFormatu.
		/// </summary>
        public bool Apply()
        {
            m_gf.RowsColor = m_Color1.Color;
            m_gf.AlternatingRowsColor = m_Color2.Color;
            m_gf.RowNumbering = this.RowNumberingChecked;
			GColumnList l = this.m_gf.Columns;


			// A copy is taken before Clear so that a rejected order can be restored.
			var oldc = new List<GColumn>(l);
			l.Clear();

			// The new column order is the visible list followed by the invisible list. A
			// GColumnSet entry is expanded into its member columns.
			foreach (GColumn c in this.m_VisibleCols.Items)
			{
				if (c is GColumnSet)
					l.AddRange(((GColumnSet)c).list);
				else
					l.Add(c);
			}

			foreach (GColumn c in this.m_InvisibleCols.Items)
			{
				if (c is GColumnSet)
					l.AddRange(((GColumnSet)c).list);
				else
					l.Add(c);
			}
			// The grid can veto the order; it shows its own message or a default resource text.
			GDataGridView.ColumnsOrderValidateEventArgs cancela = m_gv.ColumnsOrderValidateInternal(l);
			if (cancela.Cancel)
			{
				if (cancela.CancelMessage != null)
					GMessageBox.ShowError(cancela.CancelMessage);
				else
					GMessageBox.ShowError(GResources.GetResourceText(21090026));
				l.Clear();
				l.AddRange(oldc);
				return false;
			}

			var sort = new List<string>();
			var group = new List<string>();
			var subtotalLevels = new List<int>();
			// Counts 1-based positions through the grouping columns and then the sort columns. For
			// example, with two grouping columns and sort columns A (subtotal) and B, rowindex is
			// 3 at A, so subtotalLevels becomes [3].
			int rowindex = 1;
			// The grouping and sort lists are expected to hold only GColumnSorted items; this cast
			// would fail on anything else.
			foreach (GColumnSorted c in this.m_GroupColumns.Items)
			{
				if (c.SortDirection == 2)
					group.Add(c.Name + " DESC");
				else
					group.Add(c.Name);
				rowindex++;
			}
			foreach (GColumnSorted c in this.m_SortedColumns.Items)
			{
				if (c.SortDirection == 2)
					sort.Add(c.Name + " DESC");
				else
					sort.Add(c.Name);
				if (c.Subtotal)
					subtotalLevels.Add(rowindex);
				rowindex++;
			}
			// This yields strings such as "Name,Date DESC", or an empty string when a list is
			// empty.
			string ssort = string.Join(",", sort.ToArray());
			string sgroup = string.Join(",", group.ToArray());

            List<GDataView.GDataViewComputedColumn> computes = new List<GDataView.GDataViewComputedColumn>();
            foreach (GColumnComputed c in this.m_ComputedCols.Items)
            {
                // Every computed column is passed with the decimal type, and its expression text
                // is converted to GDataExpression.
                computes.Add(new GDataView.GDataViewComputedColumn(c.Name, c.ComputedType, (GDataExpression)c.Expression));
            }

            SetupFinishedArgs args = new SetupFinishedArgs(m_gf, ssort, sgroup, this.TotalsChecked, subtotalLevels.ToArray(), this.JustTotalsChecked, computes.ToArray());
            if (SetupFinished != null)
                SetupFinished(this, args);
            else
                m_gv.ApplySetupChange(args);


            return true;
		}

        /// <summary>
        /// An immutable snapshot of the result of Apply. GridFormat is the same object the dialog
        /// edited, not a copy.
        /// </summary>
        public class SetupFinishedArgs:EventArgs
        {
            GGridFormat gf; 
            bool showTotals;
            int[] subtotalLevels;
            bool justTotals;
            string sort, grouping;
            GDataView.GDataViewComputedColumn[] m_ComputeColumns;

            internal SetupFinishedArgs(GGridFormat gf, string sort, string grouping, bool showTotals, int[] subtotalLevels,
                bool justTotals, GDataView.GDataViewComputedColumn[] computes)
            {
                this.gf = gf;
                this.sort = sort;
                this.grouping = grouping;
                this.showTotals = showTotals;
                this.subtotalLevels = subtotalLevels;
                this.justTotals = justTotals;
                this.m_ComputeColumns = computes;
            }

            public GGridFormat GridFormat { get { return gf; } }
            public string Sort { get { return sort; } }
            public string Grouping { get { return grouping; } }
            public bool ShowTotals { get { return showTotals; } }
            /// <summary>
            /// 1-based positions across grouping then sort columns, as built in Apply.
            /// </summary>
            public int[] SubtotalLevels { get { return subtotalLevels; } }
            public bool JustTotals { get { return justTotals; } }
            public GDataView.GDataViewComputedColumn[] ComputeColumns { get { return m_ComputeColumns; } }
        }

		#region Properties

		/// <summary>
		/// Vrací/nastavuje, zda je zodpovídající checkbox zaškrtnutý.
		/// </summary>
		public bool RowNumberingChecked
		{
			// Loaded from and written back to GGridFormat.RowNumbering.
			get { return this.m_Numbering.Checked; }
			set { this.m_Numbering.Checked = value; }
		}

		/// <summary>
		/// Vrací/nastavuje, zda je zodpovídající checkbox zaškrtnutý.
		/// </summary>
		public bool TotalsChecked
		{
			// Loaded from GDGVSortStorage.HasTotals and passed to the grid as ShowTotals.
			get { return this.m_Totals.Checked; }
			set { this.m_Totals.Checked = value; }
		}

		/// <summary>
		/// Vrací/nastavuje, zda je zodpovídající checkbox povolen (Enabled=true).
		/// </summary>
		public bool TotalsEnabled
		{
			get { return this.m_Totals.Enabled; }
			set { this.m_Totals.Enabled = value; }
		}

		/// <summary>
		/// Vrací/nastavuje, zda je zodpovídající checkbox zobrazen (Visible=true).
		/// </summary>
		public bool TotalsVisible
		{
			get { return this.m_Totals.Visible; }
			set { this.m_Totals.Visible = value; }
		}

		/// <summary>
		/// Vrací/nastavuje, zda je zodpovídající checkbox zaškrtnutý.
		/// </summary>
		public bool JustTotalsChecked
		{
			// Checked exactly when the stored filter is GTotalFilter.JustTotals.
			get { return this.m_JustTotals.Checked; }
			set { this.m_JustTotals.Checked = value; }
		}

        public bool SublevelsEnabled
        {
            get { return this.m_SublevelsEnabled; }
            set { this.m_SublevelsEnabled = value; }
        }

		/// <summary>
		/// Vrací/nastavuje, zda je zodpovídající checkbox povolen (Enabled=true).
		/// </summary>
		public bool JustTotalsEnabled
		{
			get { return this.m_JustTotals.Enabled; }
			set { this.m_JustTotals.Enabled = value; }
		}

		/// <summary>
		/// Vrací/nastavuje, zda je zodpovídající checkbox zobrazen (Visible=true).
		/// </summary>
		public bool JustTotalsVisible
		{
			get { return this.m_JustTotals.Visible; }
			set { this.m_JustTotals.Visible = value; }
		}
		#endregion


		#region Methods and event handlers

        /// <summary>
        /// Owner-draw handler for all the column lists. It draws a 22-pixel type icon at the left,
        /// the title 26 pixels in, and state icons in the rightmost 26 pixels. The index check
        /// covers owner-draw calls for empty lists.
        /// </summary>
        private void DrawListboxItem(object sender, DrawItemEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            if (e.Index < 0 || e.Index >= lb.Items.Count)
                return;

            GColumn col = (GColumn)lb.Items[e.Index];
            
            e.DrawBackground();
            Rectangle recti = e.Bounds;
            Image img = Properties.Resources.Icons__Gin__format_sloupce;
            
            // A generic icon is the default; three column types get their own icon, and a column
            // set overrides all of them.
            switch(col.ColumnType)
            {
                case GColumn.ColumnTypeEnum.Hyperlink:
                    img = Properties.Resources.Icons__Gin__prvek_obrazek; break;
                case GColumn.ColumnTypeEnum.CheckBox:
                    img = Properties.Resources.Icons__Gin__prvek_checkbox; break;
                case GColumn.ColumnTypeEnum.Select:
                    img = Properties.Resources.Icons__Gin__prvek_button; break;
            }
            if (col is GColumnSet)
                img = Properties.Resources.Icons__Gin__slozka;
            // Resized copies are disposed right after drawing; the resource images themselves are
            // left alone.
            using (Image res = GImageTool.ResizeImage(img, 22, true))
                e.Graphics.DrawImage(res, recti.Left, recti.Top);
            recti.Offset(26, 0);
            TextRenderer.DrawText(e.Graphics, col.TitleAndDescription, e.Font,
                recti, e.ForeColor, TextFormatFlags.VerticalCenter);

            // Sorted entries show a direction arrow for codes 1 and 2; code 0 draws no arrow.
            if (col is GColumnSorted)
            {
                GColumnSorted cs = (GColumnSorted)col;
                switch (cs.SortDirection)
                {
                    case 1: 
                        using (Image res = GImageTool.ResizeImage(Properties.Resources.Icons__Gin__ukazovatko_nahoru, 22, true))
                            e.Graphics.DrawImage(res, e.Bounds.Right - 26, e.Bounds.Top);
                                break;
                    case 2:
                        using (Image res = GImageTool.ResizeImage(Properties.Resources.Icons__Gin__ukazovatko_dolu, 22, true))
                            e.Graphics.DrawImage(res, e.Bounds.Right - 26, e.Bounds.Top);
                        break;
                }
                // Only the grouping and sort lists have a Tag, so the subtotal icon appears only
                // there, placed just left of the arrow (26 + 22 pixels from the right).
                if (((Control)sender).Tag != null && cs.Subtotal)
                {
                    Rectangle r = new Rectangle(e.Bounds.Right - 26 - 22, e.Bounds.Top, 22, 22);
                    using (Image res = GImageTool.ResizeImage(Properties.Resources.Icons__Gin__soucet, 22, true))
                        e.Graphics.DrawImage(res, r);
                }
            }
            else
            {
                // Both icons use the same spot, so for an always-visible frozen column the later
                // icon covers the first.
                if (col.Frozen)
                    using (Image res = GImageTool.ResizeImage(Properties.Resources.Icons__Gin__stav_odemceno, 22, true))
                        e.Graphics.DrawImage(res, e.Bounds.Right - 26, e.Bounds.Top);
                if (col.AlwaysVisible)
                    using (Image res = GImageTool.ResizeImage(Properties.Resources.Icons__Gin__stav_kryptovano, 22, true))
                        e.Graphics.DrawImage(res, e.Bounds.Right - 26, e.Bounds.Top);
            }
            // A small 12-pixel badge over the type icon marks computed columns in every list.
            if (col is GColumnComputed)
            {
                using (Image res = GImageTool.ResizeImage(Properties.Resources.Icons__Gin__akce, 12, true))
                    e.Graphics.DrawImage(res, e.Bounds.Left + 10, e.Bounds.Top + 10);
            }
        }

		private void HideColumn(object sender, EventArgs e)
		{
			GColumn c = (GColumn)this.m_VisibleCols.SelectedItem;
			HideColumn(c);
        }
		/// <summary>
		/// eIndex is given only by drag and drop, and places the column at the drop position.
		/// Otherwise the column is appended to the invisible list and selected. Columns marked
		/// AlwaysVisible cannot be hidden. Hiding also unfreezes the column or every member of a
		/// set.
		/// </summary>
		private void HideColumn(GColumn c, int? eIndex = null)
		{
			if (c == null)
				return;
			if (c.AlwaysVisible)
				return;
			if (c is GColumnSet)
			{
				foreach (GColumn xc in ((GColumnSet)c).list)
				{
					xc.Visible = false;
					xc.Frozen = false;
				}
			}
			else
			{
				c.Visible = false;
				c.Frozen = false;
			}

			// The index is read before removal so that the selection can stay in place. For
			// example, removing item 4 of 5 leaves 4 items, so index 3 is selected.
			int index = this.m_VisibleCols.SelectedIndex;
			this.m_VisibleCols.Items.Remove(c);
            if (eIndex == null)
            {
                this.m_VisibleCols.SelectedIndex = (index < this.m_VisibleCols.Items.Count) ? index : this.m_VisibleCols.Items.Count - 1;
                this.m_InvisibleCols.SelectedIndex = this.m_InvisibleCols.Items.Add(c);
            }
            else
            {
                this.m_InvisibleCols.InsertItem(c, eIndex.Value);
            }
			this.m_InvisibleCols.Select();
		}

		private void ShowColumn(object sender, EventArgs e)
		{
			GColumn c = (GColumn)this.m_InvisibleCols.SelectedItem;
            ShowColumn(c);
        }

        /// <summary>
        /// Without eIndex, the column is inserted above the current visible selection, or appended
        /// when nothing is selected. In both branches eIndex ends up holding the column's new
        /// position.
        /// </summary>
        private void ShowColumn(GColumn c, int? eIndex = null)
		{
			if (c == null)
				return;
            if (c.AlwaysVisible)
                return;
            if (c is GColumnSet)
			{
				foreach (GColumn xc in ((GColumnSet)c).list)
					xc.Visible = true;
			}
			else
				c.Visible = true;

			int index = this.m_InvisibleCols.SelectedIndex;
			this.m_InvisibleCols.Items.Remove(c);
            if (eIndex == null)
            {
                this.m_InvisibleCols.SelectedIndex = (index < this.m_InvisibleCols.Items.Count) ? index : this.m_InvisibleCols.Items.Count - 1;
                if (m_VisibleCols.SelectedIndex >= 0)
                {
                    index = m_VisibleCols.SelectedIndex;
                    m_VisibleCols.Items.Insert(index, c);
                    eIndex = this.m_VisibleCols.SelectedIndex = index;
                }
                else
                    eIndex = this.m_VisibleCols.SelectedIndex = this.m_VisibleCols.Items.Add(c);
            }
            else
            {
                m_VisibleCols.InsertItem(c, eIndex.Value);
            }
            // Keeps frozen columns contiguous from the top. A column shown directly above a frozen
            // one becomes frozen too.
            if (m_VisibleCols.Items.Count > (eIndex.Value + 1) && ((GColumn)m_VisibleCols.Items[eIndex.Value + 1]).Frozen)
                c.Frozen = true;
            this.m_VisibleCols.Select();
        }

		/// <summary>
		/// Enforces the rule that frozen columns form a prefix of the visible list: after the first
		/// unfrozen column, every later column is unfrozen. For example, frozen, frozen, unfrozen,
		/// frozen becomes frozen, frozen, unfrozen, unfrozen.
		/// </summary>
		private void UpdateFrozen()
		{
			bool freeze = true;
			foreach (GColumn c in this.m_VisibleCols.Items)
			{
				if (freeze)
					freeze = c.Frozen;
				else
					c.Frozen = false;
			}
			this.m_VisibleCols.Invalidate();
		}

		private void VisibleColumnDown(object sender, EventArgs e)
		{
			GColumn c = (GColumn)this.m_VisibleCols.SelectedItem;
			if (c == null)
				return;

			int index = this.m_VisibleCols.SelectedIndex + 1;
			if (index >= this.m_VisibleCols.Items.Count)
				return;

			this.m_VisibleCols.Items.Remove(c);
			this.m_VisibleCols.Items.Insert(index, c);
			this.m_VisibleCols.SelectedIndex = index;
			this.m_VisibleCols.Focus();
			// Moving can break the frozen prefix; for example, moving an unfrozen column below a
			// frozen one unfreezes that frozen column.
			this.UpdateFrozen();
		}

		private void VisibleColumnUp(object sender, EventArgs e)
		{
			GColumn c = (GColumn)this.m_VisibleCols.SelectedItem;
			if (c == null)
				return;

			int index = this.m_VisibleCols.SelectedIndex - 1;
			if (index < 0)
				return;

			this.m_VisibleCols.Items.Remove(c);
			this.m_VisibleCols.Items.Insert(index, c);
			this.m_VisibleCols.SelectedIndex = index;
			this.m_VisibleCols.Focus();
			this.UpdateFrozen();
		}

		/// <summary>
		/// Toggles freezing. For an unfrozen selection, it and every column above it are frozen and
		/// the rest unfrozen. For example, selecting index 2 of 5 freezes 0 to 2. For a frozen
		/// selection, every column is unfrozen.
		/// </summary>
		private void FreezeColumn(object sender, EventArgs e)
		{
			GColumn c = (GColumn)this.m_VisibleCols.SelectedItem;
			if (c == null)
				return;

			if (!c.Frozen)
			{
				int m = this.m_VisibleCols.Items.IndexOf(c);
				int n = this.m_VisibleCols.Items.Count;
				for (int i = 0; i < n; i++)
					((GColumn)this.m_VisibleCols.Items[i]).Frozen = (i <= m);
			}
			else
			{
				foreach (object item in this.m_VisibleCols.Items)
					((GColumn)item).Frozen = false;
			}

			this.m_VisibleCols.Invalidate();
		}

		private void SortColumn(object sender, EventArgs e)
		{
			GColumnSorted c = (GColumnSorted)this.m_UnsortedColumns.SelectedItem;
			if (c == null)
				return;

			// A column moved to the sort list defaults to ascending; an existing direction is
			// kept.
			if (c.SortDirection == 0)
				c.SortDirection = 1;

			this.m_UnsortedColumns.RemoveItem(c);
			this.m_SortedColumns.SelectedIndex = this.m_SortedColumns.Items.Add(c);
			this.m_SortedColumns.Focus();
		}

		private void UnsortColumn(object sender, EventArgs e)
		{
			// The source list is the grouping list only while that list has focus. Removal is
			// attempted from both lists because the item can be in either, and its direction is
			// kept.
			GColumnSorted c = (GColumnSorted)(this.m_GroupColumns.Focused ? this.m_GroupColumns.SelectedItem : this.m_SortedColumns.SelectedItem);
			if (c == null)
				return;

			this.m_SortedColumns.RemoveItem(c);
			this.m_GroupColumns.RemoveItem(c);
			this.m_UnsortedColumns.SelectedIndex = this.m_UnsortedColumns.Items.Add(c);
			this.m_UnsortedColumns.Focus();
		}

		private void SortColumnDown(object sender, EventArgs e)
		{
			GColumn c = (GColumn)this.m_SortedColumns.SelectedItem;
			if (c == null)
				return;

			int index = this.m_SortedColumns.SelectedIndex + 1;
			// Moving the last item down, or the first item up in SortColumnUp, is ignored.
			if (index >= this.m_SortedColumns.Items.Count)
				return;
			GColumn d = (GColumn)this.m_SortedColumns.Items[index];
			if (c.Frozen != d.Frozen)
				c.Frozen = false;

			this.m_SortedColumns.Items.Remove(c);
			this.m_SortedColumns.Items.Insert(index, c);
			this.m_SortedColumns.SelectedIndex = index;
			this.m_SortedColumns.Focus();
		}

		private void SortColumnUp(object sender, EventArgs e)
		{
			GColumn c = (GColumn)this.m_SortedColumns.SelectedItem;
			if (c == null)
				return;

			int index = this.m_SortedColumns.SelectedIndex - 1;
			if (index < 0)
				return;
			GColumn d = (GColumn)this.m_SortedColumns.Items[index];
			if (c.Frozen != d.Frozen)
				c.Frozen = true;
			this.m_SortedColumns.Items.Remove(c);
			this.m_SortedColumns.Items.Insert(index, c);
			this.m_SortedColumns.SelectedIndex = index;
			this.m_SortedColumns.Focus();
		}

		private void SortColumnChangeDirection(object sender, EventArgs e)
		{
            GColumnSorted c;
            // A click in the arrow area of a list passes that list as sender. The toolbar button
            // uses whichever list has focus. Any code other than 1 becomes 1.
            if (sender is GListBox)
            {
                c = (GColumnSorted)((GListBox)sender).SelectedItem;
            }
            else
                c = (GColumnSorted)(m_GroupColumns.Focused ? m_GroupColumns.SelectedItem : m_SortedColumns.SelectedItem);
            
            if (c == null)
				return;

			if (c.SortDirection == 1) 
				c.SortDirection = 2;
			else
				c.SortDirection = 1;

			// Both lists are redrawn because the item may belong to either of them.
			this.m_SortedColumns.Invalidate();
		    this.m_GroupColumns.Invalidate();
		}

		private void SortColumnSubtotal(object sender, EventArgs e)
		{
			// Subtotals apply only to sort columns, not to grouping columns.
			GColumnSorted c = (GColumnSorted)this.m_SortedColumns.SelectedItem;
			if (c == null)
				return;
			c.Subtotal = !c.Subtotal;
			this.m_SortedColumns.Invalidate();
		}


        /// <summary>
        /// Switches the setting manager to its default collection, then reloads every list from the
        /// grid's current format and sort storage, dropping unapplied edits.
        /// </summary>
        private void Original_Click(object sender, EventArgs e)
        {
            GSettingManager sm = this.m_gv.SettingManager;
            if (sm != null)
            {
                GSettingCollection d = sm.DefaultCollection;
                sm.ChooseCollection(d);
                this.UpdateControlState();
                return;
            }
        }

		private void Ok_Click(object sender, EventArgs e)
		{
			// The dialog stays open when the grid rejects the column order.
			if (this.Apply())
				this.Close();
		}

		private void Zavrit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Pouzit_Click(object sender, EventArgs e)
		{
			// Applies the changes without closing, so later edits keep working on the same format
			// object.
			this.Apply();
		}

		private void Aktualizovat_Click(object sender, EventArgs e)
		{
			// Reloads from the grid, discarding edits that have not been applied.
			this.UpdateControlState();
		}

		private void m_SortedColumns_MouseDown(object sender, MouseEventArgs e)
		{
			// A left click in the rightmost 26 pixels, where DrawListboxItem draws the arrow,
			// toggles the direction. The item must already be selected, so the first click only
			// selects it.
			if (e.Button == MouseButtons.Left && e.X > (m_SortedColumns.Width - 26))
			{
				int n = ((GListBox)sender).IndexFromPoint(e.X, e.Y);
				if (n == ((GListBox)sender).SelectedIndex)
					SortColumnChangeDirection(sender, e);
			}
		}

		/// <summary>
		/// Here sender is the list the item was dragged from. A move within the visible list
		/// re-applies the frozen prefix rule; a drag from the invisible list shows the column at
		/// the drop position.
		/// </summary>
		private void m_VisibleCols_ItemDragDrop(object sender, GItemDragEventArgs e)
		{
			if (sender == this.m_VisibleCols)
			{
				this.m_VisibleCols.SelectedIndex = this.m_VisibleCols.MoveItem(e.Item, e.Index);
				this.UpdateFrozen();
			}
			else if (sender == this.m_InvisibleCols)
			{
				GColumn c = (e.Item as GColumn);
				ShowColumn(c, e.Index);
			}
		}

		/// <summary>
		/// Same pattern for drops onto the invisible list: reorder within it, or hide a column
		/// dragged from the visible list.
		/// </summary>
		private void m_InvisibleCols_ItemDragDrop(object sender, GItemDragEventArgs e)
		{
			if (sender == this.m_InvisibleCols)
				this.m_InvisibleCols.SelectedIndex = this.m_InvisibleCols.MoveItem(e.Item, e.Index);
			else if (sender == this.m_VisibleCols)
			{
				GColumn c = (e.Item as GColumn);
                HideColumn(c, e.Index);
			}
		}

		private void m_GroupColumns_ItemDragDrop(object sender, GItemDragEventArgs e)
		{
			if (sender == this.m_GroupColumns)
			{
				this.m_GroupColumns.SelectedIndex = this.m_GroupColumns.MoveItem(e.Item, e.Index);
			}
			else
			{
				GColumnSorted c = (GColumnSorted)e.Item;
				if (c.SortDirection == 0)
					c.SortDirection = 1;
                // Items from other lists are accepted only when the grid's DataTable has a column
                // named by the item's DataName. Otherwise the drop is refused, although the
                // direction default has already been set.
                if (m_gv.DataTable != null && m_gv.DataTable.Columns.IndexOf(c.DataName) >= 0) 
                {
                    ((GListBox)sender).RemoveItem(e.Item);
                    m_GroupColumns.InsertItem(e.Item, e.Index);
                }
                m_GroupColumns.Focus();
            }
		}

		/// <summary>
		/// Drops from any GListBox are accepted, and the dragged item is expected to be a
		/// GColumnSorted. A missing direction defaults to ascending.
		/// </summary>
		private void m_SortedColumns_ItemDragDrop(object sender, GItemDragEventArgs e)
		{
			if (sender == this.m_SortedColumns)
				this.m_SortedColumns.SelectedIndex = this.m_SortedColumns.MoveItem(e.Item, e.Index);
			else
			{
                if (sender is GListBox)
                {
                    GColumnSorted c = (GColumnSorted)e.Item;
                    if (c.SortDirection == 0)
                        c.SortDirection = 1;
                    ((GListBox)sender).RemoveItem(e.Item);
                    this.m_SortedColumns.InsertItem(e.Item, e.Index);
                    m_SortedColumns.Focus();
                }
            }
		}

		#endregion

		/// <summary>
		/// Because computed columns are shared instances, deleting one removes it from every list.
		/// The button is enabled only while a computed column is selected (see
		/// UpdateComputedState).
		/// </summary>
		private void btDeleteComputed_Click(object sender, EventArgs e)
		{
			GColumnComputed c = m_ComputedCols.SelectedItem as GColumnComputed;
			m_ComputedCols.RemoveItem(c);
            UpdateComputedState();
			m_InvisibleCols.Items.Remove(c);
			m_VisibleCols.Items.Remove(c);
			m_SortedColumns.Items.Remove(c);
			m_UnsortedColumns.Items.Remove(c);
            m_GroupColumns.Items.Remove(c);
            ResizeGroupSort();
        }

		private void btNewComputed_Click(object sender, EventArgs e)
		{
			// Picks the first free name among Column1, Column2 and so on, checking only computed
			// columns. For example, with Column1 and Column2 present it picks Column3.
			int n = 1;
			string name = "Column" + n;
			while (IsComputed(name)!=null)
				name = "Column" + (++n);
			GColumnComputed c = new GColumnComputed(new GColumn(GColumn.ColumnTypeEnum.None, name));
			c.Title = name;
			c.Expression = "1+1";
            c.DataName = null;
			c.DataType = GColumnType.Decimal;
			m_ComputedCols.SelectedIndex = m_ComputedCols.Items.Add(c);
            UpdateComputedState();
			// The new column is made visible and sortable at once by adding the same instance to
			// those lists.
			m_VisibleCols.Items.Add(c);
			m_UnsortedColumns.Items.Add(c);
		}

		private void tbComputed_InputChanged(object sender, EventArgs e)
		{
			// The fields are editable only while a computed column is selected. Every edit copies
			// all fields back into that column, and an empty title falls back to the name.
			GColumnComputed c = m_ComputedCols.SelectedItem as GColumnComputed;
			c.DataType = GColumnType.Decimal;
			c.Name = tbComputedName.Text;
			c.Expression = tbComputedExpr.Text;
			c.Title = tbComputedTitle.Text!="" ? tbComputedTitle.Text : c.Name;
			c.Description = "";
			m_ComputedCols.Invalidate();
		}

		private void m_ComputedCols_SelectedIndexChanged(object sender, EventArgs e)
		{
			GColumnComputed c = m_ComputedCols.SelectedItem as GColumnComputed;
			if (c == null)
				return;
			tbComputedName.Text = c.Name;
			tbComputedExpr.Text = c.Expression;
			// A title equal to the name is shown empty, mirroring the fallback in
			// tbComputed_InputChanged.
			tbComputedTitle.Text = c.Title == c.Name ? "" : c.Title;
		}

		/// <summary>
		/// The computed page is shown only when the current user process is initialized and in
		/// debug mode. The list is refilled only when the page is shown and the grid is bound to a
		/// GDataView. Each computed column reuses the format column of the same name, or a bare
		/// column when none exists.
		/// </summary>
		public void UpdateComputed()
		{
            GUserProcess up = GUserProcess.Current;
            if (up != null && up.IsInitialized && up.DebugMode)
                tabPageComputed.Hidden = false;
            else
                tabPageComputed.Hidden = true;

            if (this.m_dv == null || tabPageComputed.Hidden)
				return;
            // Decimal is added and selected as the type, matching GColumnComputed.ComputedType.
            cbComputedType.SelectedIndex = cbComputedType.Items.Add(GColumnType.Decimal);
			m_ComputedCols.BeginUpdate();
			m_ComputedCols.Items.Clear();
			foreach (GDataView.GDataViewComputedColumn dvcc in m_dv.ComputedColumns)
			{
				GColumn c = m_gf.Columns[dvcc.Name];
				if (c == null)
					c = new GColumn(GColumn.ColumnTypeEnum.None, dvcc.Name);
				m_ComputedCols.Items.Add(new GColumnComputed(c) { Expression = (string)dvcc.Expression });
			}

			if (m_ComputedCols.Items.Count > 0)
				m_ComputedCols.SelectedIndex = 0;

			m_ComputedCols.EndUpdate();
            UpdateComputedState();
        }

		/// <summary>
		/// The name, expression and title fields and the delete button are usable only while a
		/// computed column is selected.
		/// </summary>
		public void UpdateComputedState()
		{
			bool e = m_ComputedCols.SelectedIndex >= 0;
			tbComputedName.ReadOnly = !e;
			tbComputedExpr.ReadOnly = !e;
			tbComputedTitle.ReadOnly = !e;
			btDeleteComputed.Enabled = e;
		}

		/// <summary>
		/// Linear search by name that returns the first match, or null when no computed column has
		/// that name.
		/// </summary>
		private GColumnComputed IsComputed(string name)
		{
			foreach (GColumnComputed c in m_ComputedCols.Items)
			{
				if (c.Name == name)
					return c;
			}
			return null;
		}

		/// <summary>
		/// List wrapper that adds a direction code (0 none, 1 ascending, 2 descending) and a
		/// subtotal flag. It copies type and name, and stores TitleAndDescription as the title.
		/// </summary>
		private class GColumnSorted:GColumn
		{
			private int m_SortDirection;

			internal GColumnSorted(GColumn c):base(c.ColumnType,c.Name)
			{
				this.Title = c.TitleAndDescription;
			}

			internal GColumnSorted(GColumn c, int sd)
				: base(c.ColumnType, c.Name)
			{
				this.Title = c.TitleAndDescription;
				this.m_SortDirection = sd;
			}

			public int SortDirection
			{
				get { return this.m_SortDirection; }
				set { this.m_SortDirection = value; }
			}

			public bool Subtotal;
		}

		/// <summary>
		/// Shows several columns as one list entry; Apply expands it back into its members. Each
		/// added column extends the title, separated by ", ".
		/// </summary>
		private class GColumnSet : GColumn
		{
			internal List<GColumn> list = new List<GColumn>();

			internal GColumnSet(GColumn c) : base(c.ColumnType, c.Name)
			{
				this.Title = c.TitleAndDescription;
				list.Add(c);
			}

			internal void AddCol(GColumn c)
			{
				this.Title += ", " + c.TitleAndDescription;
				list.Add(c);
			}
		}

		/// <summary>
		/// A computed column is itself a sort wrapper, so the same object can appear in the sort
		/// and grouping lists. Its computed type is always decimal.
		/// </summary>
		private class GColumnComputed:GColumnSorted
		{
			public string Expression
			{
				get { return m_Expression; }
				set { m_Expression = value; }
			}
			private string m_Expression;

			public Type ComputedType
			{
				get { return typeof(decimal); }
			}

			internal GColumnComputed(GColumn c) : base(c) { }
        }

		public enum GDataGridViewSetupDialogActiveTabEnum
		{
			Look
			, Sort
		}

        /// <summary>
        /// Sort and grouping state exchanged with the grid. Equality compares the fields, but
        /// SubtotalLevels is compared by reference, so two arrays with the same contents are not
        /// equal. GetHashCode also uses the array's reference hash, which keeps the two methods
        /// consistent.
        /// </summary>
        public class GDGVSortStorage
        {
            public string Sort;
            public string Grouping;
            public bool HasTotals;
            public int[] SubtotalLevels;
            public GDataView.GTotalFilter JustTotals;
            public override int GetHashCode() => (Sort?.GetHashCode() ?? 0) + (Grouping?.GetHashCode() ?? 0) + HasTotals.GetHashCode() + (SubtotalLevels?.GetHashCode() ?? 0) + JustTotals.GetHashCode();
            public override bool Equals(object obj)
            {
                var v = obj as GDGVSortStorage;
                if (v == null)
                    return false;
                return v.Sort == this.Sort && v.Grouping == this.Grouping && v.HasTotals == this.HasTotals && v.SubtotalLevels == this.SubtotalLevels
                    && v.JustTotals == this.JustTotals;
            }

        }

        private void m_GroupColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResizeGroupSort();
        }

        /// <summary>
        /// The grouping list grows 22 pixels per item, at least one row, plus 17. For example, 3
        /// items give a height of 83. The label and the sort list are then pushed down, and the
        /// sort list's bottom is aligned with the unsorted list.
        /// </summary>
        private void ResizeGroupSort()
        {
            int gcount = m_GroupColumns.Items.Count;
            if (gcount < 1)
                gcount = 1;
            m_GroupColumns.Height = 22 * gcount + 17;
            gLabel4.Top = m_GroupColumns.Bottom + 3;
            m_SortedColumns.Top = gLabel4.Bottom + 3;
            m_SortedColumns.Height = m_UnsortedColumns.Bottom - m_SortedColumns.Top;
        }
    }
}
