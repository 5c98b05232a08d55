/*
 * Shows a strip of editor controls, one per filter item, lined up above the columns of an
 * associated DataGridView. Items are kept in m_Items. _Initialize puts frozen items' controls into
 * panel mp2 at the left and the rest into panel mp1. DoLayout then positions each control over its
 * grid column, shifted by the grid's horizontal scroll. Grid events call Change, which only marks
 * the strip dirty and invalidates it; the next OnPaintBackground runs ReInitialize to re-read the
 * column state and lay out again. Items must exist before Initialize or handle creation, since
 * initialization counts as done only when there is at least one item.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;
using System.ComponentModel.Design;

namespace Telvovio.WinForms.Controls
{
	[DefaultEvent("ValueChanged")]
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(DataGridView))]
	public class GDataGridFilter : Control, IGReadOnly
	{
		/// <summary>
		/// mp2 holds frozen item controls at the left, and its width is the sum of the frozen item
		/// widths; mp1 holds the scrolling controls and starts where mp2 ends.
		/// </summary>
		private Control mp1, mp2;
		private List<GDataGridFilterItem> m_Items = new List<GDataGridFilterItem>();
		/// <summary>
		/// Cache of the items with DisplayIndex of zero or more, sorted by it; null means stale,
		/// and DisplayedItems rebuilds it on the next read.
		/// </summary>
		private List<GDataGridFilterItem> m_DisplayedItems;
		public GDataGridFilter()
		{
			TabStop = false;
			AutoSize = true;
			mp1 = new Control();
			mp1.TabStop = false;
			this.Controls.Add(mp1);
			mp2 = new Control();
			mp2.TabStop = false;
			this.Controls.Add(mp2);
		}
		private DataGridView m_oGridView;
		bool m_inited = false;
		/// <summary>
		/// Last factor given to ScaleControl, used by _Initialize to scale panels rebuilt after the
		/// form has scaled; it stays empty until scaling happens.
		/// </summary>
		SizeF m_factor = SizeF.Empty;
		bool m_ReadOnly;
		/// <summary>
		/// With no items, m_inited stays false and DoLayout is skipped, so AutoSize applies the
		/// last computed size, which is 0 by 0 before any layout.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			if (DesignMode)
			{
				base.BackColor = Color.BurlyWood;
			}
			else
			{
				if (!m_inited)
					_Initialize();
				if (m_inited)
				{
					DoLayout();
				}
				if (AutoSize)
				{
					Size = new Size(m_desiredWidth, m_desiredHeight);
				}
			}
			base.OnHandleCreated(e);
		}

		protected override Padding DefaultPadding
		{
			get
			{
				return new Padding(0);
			}
		}
		protected override Padding DefaultMargin
		{
			get
			{
				return new Padding(0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color BackColor { get { return base.BackColor; } set { } }

		#region public property
		[Browsable(true)]
		[Category("_GDataGridFilter")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Po inicializaci nastavi vysku/sirku komponenty")]
		[DefaultValue(true)]
		public override bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
			}
		}
		[Browsable(true)]
		[Category("_GDataGridFilter")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Příznak pouze pro čtení")]
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get
			{
				return m_ReadOnly; 
			}
			set
			{
				// Pushes the flag to the current controls only; AddItem applies it to controls
				// added later.
				m_ReadOnly = value;
				foreach (GDataGridFilterItem item in m_Items)
				{
					var tp = item.ItemControl as IGReadOnly;
					if (tp != null)
						tp.ReadOnly = value;
				}
			}
		}
		[DefaultValue(false)]
		public new bool TabStop
		{
			get
			{
				return base.TabStop;
			}
			set
			{
				base.TabStop = value;
			}
		}
		#endregion

		#region event

		/// <summary>
		/// Forwards the original sender, which is the item control whose value changed, not this
		/// filter.
		/// </summary>
		protected void OnValueChanged(object sender, EventArgs e)
		{
			if (ValueChanged != null)
				ValueChanged(sender, e);
		}
		public event EventHandler ValueChanged;
		#endregion

		#region items

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ICollection<GDataGridFilterItem> Items
		{
			get
			{
				// A new wrapper is built on each read from the current Count and GetItem; Add and
				// Clear on it go back to this control.
				return new GDataGridFilterItems(Count, new GVirtualArray<GDataGridFilterItem>.VirtualArrayDelegate(GetItem), this);
			}
		}

		public GDataGridFilterItem this[int index] { get { return m_Items[index]; } }
		public GDataGridFilterItem this[string id] { get { return FindItem(id); } }

		public GDataGridFilterItem GetItem(int index)
		{
			return m_Items[index];
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public GDataGridFilterItem FindItem(string id)
		{
			// Linear search with ordinal string equality; returns the first match, or null when no
			// Id matches.
			foreach (var it in m_Items)
				if (it.Id == id)
					return it;
			return null;
		}

		#endregion

		#region DisplayedItems

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<GDataGridFilterItem> DisplayedItems
		{
			get
			{
				// Hidden items carry a negative DisplayIndex and are left out. For example,
				// indices 2, -1, 0 give the order third item, first item. The cache itself is
				// returned, so changing it changes later layouts.
				if (m_DisplayedItems != null)
					return m_DisplayedItems;

				m_DisplayedItems = new List<GDataGridFilterItem>();
				foreach (GDataGridFilterItem it in m_Items)
					if (it.DisplayIndex >= 0)
					{
						m_DisplayedItems.Add(it);
					}

				m_DisplayedItems.Sort((GDataGridFilterItem a, GDataGridFilterItem b) => { return a.DisplayIndex.CompareTo(b.DisplayIndex); });

				return m_DisplayedItems;
			}
		}

		#endregion

		public int IndexOf(GDataGridFilterItem item)
		{
			return m_Items.IndexOf(item);
		}

		public void Clear()
		{
			Clear(false);
		}

		/// <summary>
		/// Items stay in the list; only their values are cleared, and disabled items are skipped
		/// unless clearDisabledItems is true.
		/// </summary>
		public void Clear(bool clearDisabledItems)
		{
			foreach (var tp in m_Items)
				if (clearDisabledItems || tp.Enabled)
				{
					tp.Clear();
				}
		}

		public virtual bool IsEmpty
		{
			get
			{
				// Returns true when no item is non-empty, which includes having no items.
				foreach (GDataGridFilterItem it in m_Items)
					if (!it.IsEmpty)
						return false;
				return true;
			}
		}

		public virtual GDataGridFilterItem AddItem(GDataGridFilterItem it)
		{
			// Key presses in any item control are raised as this filter's KeyPress. The control is
			// not placed here; that waits for _Initialize.
			IGTypeEdit tp = it.ItemControl as IGTypeEdit;
			if (tp != null)
				tp.ValueChanged += new EventHandler(OnValueChanged);
			if (it.ItemControl != null)
				it.ItemControl.KeyPress += (object sender, KeyPressEventArgs e) => { OnKeyPress(e); };
			if (ReadOnly)
			{
				IGReadOnly tpr = it.ItemControl as IGReadOnly;
				if (tpr != null)
					tpr.ReadOnly = true;
			}
			m_Items.Add(it);
			return it;
		}

		public virtual GDataGridFilterItem AddGridFormatColumn(GColumn c)
		{
			var it = new GDataGridFilterItem(c);
			// Only data columns get an editor. Other column types yield an item with no control,
			// which still takes its width in layout. Unsupported data types throw.
			if (c.ColumnType == GColumn.ColumnTypeEnum.DataColumn)
			{
				switch (c.DataType)
				{
					case GColumnType.mString:
						it.ItemControl = new GTbGString(c.MaxLength,true, true);
						break;
					case GColumnType.mDateTime:
						it.ItemControl = new GTbGDateTime();
						break;
					case GColumnType.mDecimal:
						it.ItemControl = new GTbGDecimal();
						break;
					case GColumnType.mInt:
						it.ItemControl = new GTbGInt32();
						break;
					default:
						throw new GNotImplementedException(23400270);
				}
				var tp = (it.ItemControl as GLabeledTextBox);
				tp.HorizontalOrientation = false;
				tp.LabelText = c.Title;
				tp.LabelOffset = 4;
			}
			AddItem(it);
			return it;
		}

		public GGridFormat GetGridFormat()
		{
			// Every item is exported as a string column, whatever editor type it had.
			var ret = new GGridFormat();
			foreach (var it in m_Items)
				ret.AddStringColumn(it.Id, it.Title, it.Width);
			return ret;
		}

		public void FromGridFormat(GGridFormat gridFormat)
		{
			FormatGrid(gridFormat);
		}

		public void FormatGrid(GGridFormat gridFormat)
		{
			// Drops all items and rebuilds them from the format. Initialize then refills the
			// panels and recreates the handle so that layout and AutoSize run again.
			m_Items.Clear();
			m_inited = false;
			foreach (var c in gridFormat.Columns)
				AddGridFormatColumn(c);
			Initialize();
		}

		private void InsertItemControl(Control dock, GDataGridFilterItem t)
		{
			InsertItemControl(dock, t.ItemControl);
		}

		private int m_tabIndex1 = 0;
		private int m_tabIndex2 = 0;
		/// <summary>
		/// Positions are set by hand in SetXYW, so docking is turned off. Tab indices are numbered
		/// separately for each panel in insertion order, from counters that _Initialize resets.
		/// </summary>
		private void InsertItemControl(Control dock, Control tp)
		{
			if (tp == null)
				return;
			tp.Dock = DockStyle.None;
			if (dock == mp1)
				tp.TabIndex = m_tabIndex1++;
			if (dock == mp2)
				tp.TabIndex = m_tabIndex2++;
			dock.Controls.Add(tp);
		}

		private void RemoveItemControl(Control dock, GDataGridFilterItem t)
		{
			RemoveItemControl(dock, t.ItemControl);
		}

		private void RemoveItemControl(Control dock, Control tp)
		{
			if (tp == null)
				return;
			dock.Controls.Remove(tp);
		}

		/// <summary>
		/// Handlers are removed with new delegate instances; this matches because delegate equality
		/// compares target and method.
		/// </summary>
		public void Uninit()
		{
			m_Items.Clear();
			m_inited = false;
			if (GridView != null)
			{
				GridView.Scroll -= new ScrollEventHandler(GridView_Scroll);
				GridView.ColumnWidthChanged -= new DataGridViewColumnEventHandler(GridView_ColumnWidthChanged);
				GridView.ColumnDisplayIndexChanged -= new DataGridViewColumnEventHandler(GridView_ColumnDisplayIndexChanged);
				GridView.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(GridView_ColumnStateChanged);
				GridView.Columns.CollectionChanged -= new System.ComponentModel.CollectionChangeEventHandler(Columns_CollectionChanged);
				m_oGridView = null;
			}
		}

		public void Initialize()
		{
			// Without a handle, layout waits for OnHandleCreated; with one, RecreateHandle makes
			// OnHandleCreated run again.
			if (DesignMode)
				return;
			if (!m_inited)
				_Initialize();
			if (IsHandleCreated)
				RecreateHandle();
		}

		private void _Initialize()
		{
			// The panels are emptied first so repeated calls do not add a control twice.
			mp1.Controls.Clear();
			mp2.Controls.Clear();

			m_tabIndex1 = 0;
			m_tabIndex2 = 0;

			int w2 = 0;
			int itemIndex = 0;
			m_DisplayedItems = null;
			foreach (var tp in m_Items)
			{
				// Visible items are numbered in list order, and hidden ones keep their old
				// DisplayIndex: with A visible, B hidden and C visible, A gets 0 and C gets 1.
				if (tp.Visible)
					tp.DisplayIndex = itemIndex++;

				if (tp.Frozen)
				{
					InsertItemControl(mp2, tp);
					w2 += tp.Width;
				}
				else
					InsertItemControl(mp1, tp);
			}
			mp2.Width = w2;
			if (GSystemDefaults.DoScaling && !m_factor.IsEmpty)
			{
				mp1.Scale(m_factor);
				mp2.Scale(m_factor);
			}
			DoResize();
			// Becomes true only with items, so an empty filter is initialized again on the next
			// call.
			m_inited = m_Items.Count > 0;
		}

		bool m_changed = false;

		/// <summary>
		/// Ignored before initialization. Several grid events in a row cost one ReInitialize at the
		/// next paint.
		/// </summary>
		protected void Change()
		{
			if (m_inited)
			{
				m_changed = true;
				Invalidate();
			}
		}

		/// <summary>
		/// Requires an associated grid, since it reads GridView.Columns. Items are matched to
		/// columns by Name. Items with no matching column, or whose column is hidden, get
		/// DisplayIndex -1. A control moves between panels when its frozen state flips.
		/// </summary>
		protected void ReInitialize()
		{
			int f = 0;
			m_changed = false;
			m_DisplayedItems = null;
			foreach (var tp in m_Items)
			{
				var oGridViewColumn = GridView.Columns[tp.Id];
				if (oGridViewColumn == null)
				{
					tp.DisplayIndex = -1;
					tp.Frozen = false;
				}
				else
				{
					if (oGridViewColumn.Visible)
						tp.DisplayIndex = oGridViewColumn.DisplayIndex;
					else
						tp.DisplayIndex = -1;
					tp.Width = oGridViewColumn.Width;
					bool prev = tp.Frozen;
					tp.Frozen = oGridViewColumn.Visible && oGridViewColumn.Frozen;
					if (tp.Frozen != prev)
					{
						if (prev)
						{
							RemoveItemControl(mp2, tp);
							InsertItemControl(mp1, tp);
						}
						else
						{
							RemoveItemControl(mp1, tp);
							InsertItemControl(mp2, tp);
						}
					}
					if (tp.Frozen)
						f += tp.Width;
				}
			}
			if (mp2.Width != f)
			{
				mp2.Width = f;
				DoResize();
			}

			// Renumbers to dense indices: grid display indices 1, 4 and 2 for A, B and C sort to
			// A, C, B and become 0, 1, 2 for A, C, B.
			var dispItems = DisplayedItems;
			int index = 0;
			foreach (var dit in dispItems)
				dit.DisplayIndex = index++;
			DoLayout(dispItems);
		}

		#region Grid
		private DataGridView GridView { get { return m_oGridView; } }

		public void AssociateGrid(DataGridView newGrid)
		{
			// Returns early for the same grid. Minimum widths above 16 are pushed into the column
			// so the grid cannot shrink a column below its editor.
			if (GridView == newGrid)
				return;
			m_oGridView = newGrid;
			GridView.Scroll += new ScrollEventHandler(GridView_Scroll);
			GridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(GridView_ColumnWidthChanged);
			GridView.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(GridView_ColumnDisplayIndexChanged);
			GridView.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(GridView_ColumnStateChanged);
			GridView.Columns.CollectionChanged += new System.ComponentModel.CollectionChangeEventHandler(Columns_CollectionChanged);
			foreach (var tp in m_Items)
			{
				var col = newGrid.Columns[tp.Id];
				if (col != null)
				{
					if (tp.ItemControl != null)
					{
						if (tp.ItemControl.MinimumSize.Width > 16)
						{
							col.MinimumWidth = tp.ItemControl.MinimumSize.Width;
						}
					}
					tp.Width = col.Width;
				}
			}
			Change();
		}
		private void Columns_CollectionChanged(object sender, CollectionChangeEventArgs e)
		{
			Change();
		}

		private void GridView_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			Change();
		}

		private void GridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// Here the item is found by DataPropertyName, while ReInitialize, scheduled by Change,
			// re-reads widths by column Name.
			var tp = FindItem(e.Column.DataPropertyName);
			if (tp != null)
			{
				tp.Width = e.Column.Width;
			}
			Change();
		}

		private void GridView_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
		{
			// Only visibility and frozen changes affect layout; other state changes are ignored.
			if (e.StateChanged == DataGridViewElementStates.Visible)
				Change();
			if (e.StateChanged == DataGridViewElementStates.Frozen)
				Change();
		}

		private void GridView_Scroll(object sender, ScrollEventArgs e)
		{
			// Runs at once rather than through Change, so the controls follow the grid's scrolling
			// without waiting for a repaint.
			if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
				DoLayout();
		}

		#endregion

		#region DoLayout

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			if (m_changed)
			{
				ReInitialize();
			}
			base.OnPaintBackground(pevent);
		}

		/// <summary>
		/// Before initialization base.OnResize is not called either, so no Resize event is raised
		/// then.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			if (!m_inited)
				return;
			DoResize();
			base.OnResize(e);
			// When the strip is narrower than its content, layout runs again so that SetXYW clips
			// the controls at the right edge.
			if (!AutoSize && Width > 0 && m_desiredWidth > Width)
			{
				DoLayout();
			}
		}

		private void DoResize()
		{
			// Example: with Width 500, zero padding and mp2 width 120, mp1 sits at x 120 and is
			// 380 wide.
			mp2.Location = new Point(Padding.Left, Padding.Top);
			mp2.Height = Height - Padding.Vertical;

			mp1.Location = new Point(mp2.Width, Padding.Top);
			mp1.Width = Width - Padding.Horizontal - mp2.Width;
			mp1.Height = Height - Padding.Vertical;
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			m_factor = factor;
			base.ScaleControl(factor, specified);
		}

		private void DoLayout()
		{
			if (!m_inited)
				return;
			DoLayout(DisplayedItems);
		}

		/// <summary>
		/// Walks displayed items and grid columns together in display order. The widths of visible
		/// columns that have no item are added to xpos, so each editor sits over its own column.
		/// The scan resumes from the last matched column; if no column matches, the cursor ends at
		/// null and the next item starts again from the first column.
		/// </summary>
		private void DoLayout(List<GDataGridFilterItem> ditems)
		{
			if (!m_inited)
				return;
			var itms = new List<GDataGridFilterItem>(m_Items);

			// Example: offset 30 and a 50-wide column with no item before an item's column give
			// xpos -30 + 50 = 20.
			int xpos = GridView != null ? -GridView.HorizontalScrollingOffset : 0;
			int x2pos = 0;
			int ypos = 0;
			int yheight = 0;
			int w = 0;
			int tabIndex = 0;
			DataGridViewColumn column = null;
			foreach (var tp in ditems)
			{
				if (GridView != null)
				{
					if (column == null)
						column = GridView.Columns.GetFirstColumn(DataGridViewElementStates.None);
					else
						column = GridView.Columns.GetNextColumn(column, DataGridViewElementStates.None, DataGridViewElementStates.None);
					while (column != null && column.Name != tp.Id)
					{
						if (column.Visible)
						{
							xpos += column.Width;
						}
						column = GridView.Columns.GetNextColumn(column, DataGridViewElementStates.None, DataGridViewElementStates.None);
					}
				}
				w = tp.Width;
				yheight = Math.Max(yheight, ControlHeight(tp.ItemControl));
				if (tp.Frozen)
				{
					SetXYW(tp.ItemControl, x2pos, ypos, w);
					x2pos += w;
				}
				else
				{
					SetXYW(tp.ItemControl, xpos, ypos, w);
					xpos += w;
				}
				// Whatever is left in itms after the loop is not displayed and is hidden below.
				itms.Remove(tp);
				// The counter is passed by reference so tab numbering continues across items in
				// display order.
				tp.SetTabIndex(ref tabIndex);
			}
			foreach (var tp in itms)
			{
				SetVisible(tp.ItemControl, false);
			}
			// The desired width comes from xpos, the right edge reached in mp1 coordinates.
			m_desiredWidth = xpos + Padding.Horizontal;
			m_desiredHeight = yheight + Padding.Vertical;
		}

		int m_desiredWidth;
		int m_desiredHeight;

		private int ControlWidth(Control control)
		{
			if (control == null)
				return 0;
			return control.Width;
		}

		private int ControlHeight(Control control)
		{
			if (control == null)
				return 0;
			return control.Height;
		}

		private void SetVisible(Control control, bool p)
		{
			if (control != null)
				control.Visible = p;
		}

		/// <summary>
		/// Margins shift the control and shrink its width. For example, x 20 with margins of 2 on
		/// each side and w 100 gives location 22 and width 96; without AutoSize and a Width of 80,
		/// the width is clipped to 58.
		/// </summary>
		private void SetXYW(Control control, int x, int y, int w)
		{
			if (control != null)
			{
				x += control.Margin.Left;
				y += control.Margin.Top;
				w -= control.Margin.Horizontal;
				control.Location = new Point(x, y);
				if (!AutoSize && x + w > Width)
				{
					w = Width - x;
				}
				control.Width = w;
				control.Visible = true;
			}
		}

		private void SetXY(Control control, int x, int y)
		{
			if (control != null)
			{
				x += control.Margin.Left;
				y += control.Margin.Top;
				control.Location = new Point(x, y);
				control.Visible = true;
			}
		}
		#endregion

		/// <summary>
		/// A list view over the parent's items; Clear goes through Uninit, which also detaches the
		/// grid.
		/// </summary>
		class GDataGridFilterItems : GVirtualArray<GDataGridFilterItem>, IList<GDataGridFilterItem>
		{
			private GDataGridFilter _parent;

			public GDataGridFilterItems(int count, GVirtualArray<GDataGridFilterItem>.VirtualArrayDelegate d,GDataGridFilter parent) : base(count, d)
			{
				_parent = parent;
			}

			void ICollection<GDataGridFilterItem>.Add(GDataGridFilterItem item)
			{
				_parent.AddItem( item);
			}

			void ICollection<GDataGridFilterItem>.Clear()
			{
				_parent.Uninit();
			}
		}
	}
}
