/*
 * Derives WinForms controls that add behaviour to the standard ones: the link label and radio
 * button keep a GCustomFont alongside their Font and rebuild the font whenever the parent changes,
 * and the list box paints itself and can reorder items by dragging, within one GListBox or between
 * two. The list box's item collection reports every change back to its owner, which repositions
 * and repaints the window. The panel combines the read-only state of its direct children and
 * raises InputChanged when a descendant radio button reports a user click by walking up its parent
 * chain. The remaining classes only add a toolbox bitmap and the IGObject interface.
 */
#pragma warning disable 1591
using Telvovio.General;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
	#region GLinkLabel

	[ToolboxBitmap(typeof(LinkLabel))]
    public class GLinkLabel : LinkLabel, IGObject
    {
        /// <summary>
        /// Font described relative to the parent's font; null until Font or CustomFont is set, so
        /// only then does a parent change rebuild the font.
        /// </summary>
        private GCustomFont m_CustomFont = null;

        public GLinkLabel()
        {
            // Set on base because the FlatStyle property below ignores writes, so this is the only
            // place the style is chosen.
            base.FlatStyle = FlatStyle.System;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            // Writes are discarded and the property is hidden from the designer, so the style
            // stays System.
            set { }
        }

        [Localizable(false), Category("_Písmo"), RefreshProperties(RefreshProperties.All)]
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // Derives the custom description from the font just applied, measured against the
                // parent font when there is a parent, so CustomFont stays consistent with Font.
                this.m_CustomFont = GCustomFont.FromFont(this.Font, this.Parent == null ? null : this.Parent.Font);
            }
        }

        private bool ShouldSerializeFont()
        {
            // Font is never persisted by the designer; CustomFont is serialized in its place and
            // recreates the font on load.
            return false;
        }

        [Category("_Písmo"), Localizable(false), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GCustomFont CustomFont
        {
            get
            {
                // Never returns null: without a stored value a new GCustomFont is returned, which
                // ShouldSerializeCustomFont then checks for emptiness.
                return this.m_CustomFont != null ? this.m_CustomFont : new GCustomFont();
            }
            set
            {
                this.m_CustomFont = value;
                // The stored value must not be null, since CreateFont is called on it; the font is
                // built against the parent font, or without one when there is no parent.
                base.Font = value.CreateFont(this.Parent == null ? null : this.Parent.Font);
            }
        }

        private bool ShouldSerializeCustomFont()
        {
            return !this.CustomFont.IsEmpty;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (this.m_CustomFont != null)
            {
                // Reassigning through the property rebuilds base.Font against the new parent's
                // font, so a font that depends on the parent follows the move.
                this.CustomFont = this.m_CustomFont;
            }
        }
    }

	#endregion GLinkLabel

	#region GListBox

	[ToolboxBitmap(typeof(ListBox))]
	public class GListBox : ListBox, IGObject
	{
		/// <summary>
		/// Backing field of AllowItemDragDrop; when false the mouse handlers never record a drag
		/// box, so no drag starts.
		/// </summary>
		private bool m_AllowDD;
		private bool m_AllowForeignDD;
		/// <summary>
		/// Index of the item pressed at mouse down, -1 when the press missed all items; used to
		/// build the drag data and to ignore drops that would not move the item.
		/// </summary>
		private int m_indexOfItemUnderMouseToDrag;
		/// <summary>
		/// Area around the mouse-down point the pointer must leave before a drag begins; Empty
		/// means no drag can start.
		/// </summary>
		private Rectangle m_dragBoxFromMouseDown;

		#region Construct
		public GListBox()
		{
			// UserPaint makes OnPaint below draw the whole list, and the double-buffering flags
			// reduce flicker during those repaints.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.UserMouse | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}
		#endregion

		#region Overrides
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Adds a window style bit to whatever the base ListBox requests.
				createParams.Style |= 0x4;
				return createParams;
			}
		}

		/// <summary>
		/// Hides the parameterless Control.Invalidate, so calls through a GListBox reference pass
		/// the window handle to the native helper; before the handle exists nothing happens.
		/// </summary>
		public void Invalidate()
		{
			if (!this.IsHandleCreated) return;
			UnsafeNativeMethods.InvalidateWithNC(this.Handle);
		}

		public void RefreshSelectedItem()
		{
			int index = this.SelectedIndex;
			// Does nothing when no item is selected.
			if (index != -1) this.RefreshItem(index);
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case 0x114:
				case 0x115:
					// For these two messages the control is invalidated before the base ListBox
					// processes the message.
					this.Invalidate();
					break;
			}
			base.WndProc(ref m);
		}
		#endregion Overrides

		#region Items
		protected override ObjectCollection CreateItemCollection()
		{
			// Makes base.Items a GObjectCollection, which the Items property below relies on when
			// it casts.
			return new GObjectCollection(this);
		}

		[Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), Localizable(true), MergableProperty(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new GListBox.GObjectCollection Items
		{
			get
			{
				// The cast succeeds because CreateItemCollection always supplies a
				// GObjectCollection.
				return (GObjectCollection)base.Items;
			}
		}

        /// <summary>
        /// Wraps each mutating operation so the owning GListBox hears of it through OnListChanged;
        /// the range and clear operations report Reset with index -1.
        /// </summary>
        public class GObjectCollection : ListBox.ObjectCollection
        {
            private GListBox m_owner;

            internal GObjectCollection(GListBox owner)
                : base(owner)
            {
                this.m_owner = owner;
            }

            public override object this[int index]
            {
                get
                {
                    return base[index];
                }
                set
                {
                    base[index] = value;
                    // Notifies the owner after replacement, with the replaced position as
                    // ItemChanged.
                    this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
                }
            }

            public override void Clear()
            {
                base.Clear();
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            public new int Add(object item)
            {
                // Add returns the position the item landed at, which may not be the end in a
                // sorted list, and that position is reported.
                int result = base.Add(item);
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, result));
                return result;
            }

            public new void AddRange(object[] items)
            {
                base.AddRange(items);
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            public new void AddRange(ListBox.ObjectCollection value)
            {
                base.AddRange(value);
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            public new void Insert(int index, object item)
            {
                base.Insert(index, item);
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            }

            public new void Remove(object item)
            {
                // The ItemDeleted notification is sent whether or not the item was found; when it
                // was not, the index reported is -1.
                int index = this.IndexOf(item);
                if (index != -1)
                    base.RemoveAt(index);
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }

            public new void RemoveAt(int index)
            {
                base.RemoveAt(index);
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }

            /// <summary>
            /// Moves within the base collection so only one ItemMoved notification is raised
            /// instead of a delete and an add. newIndex is a slot counted before removal: moving
            /// index 1 to slot 4 in a five-item list removes the item, shifts the slot to 3 and
            /// inserts there, so it lands between the former items 3 and 4; the adjusted index is
            /// returned.
            /// </summary>
            public int MoveItem(int oldIndex, int newIndex)
            {
                object item = this[oldIndex];
                base.RemoveAt(oldIndex);

                if (newIndex > oldIndex)
                    newIndex--;

                base.Insert(newIndex, item);
                this.m_owner.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemMoved, newIndex, oldIndex));

                return newIndex;
            }
        }

		/// <summary>
		/// Called by GObjectCollection after every change; without a window handle it returns at
		/// once. Otherwise it calls SetWindowPos with zero position and size and the given flags,
		/// then repaints through the hiding Invalidate.
		/// </summary>
		protected void OnListChanged(ListChangedEventArgs args)
		{
			if (!this.IsHandleCreated) return;
			UnsafeNativeMethods.SetWindowPos(this.Handle, IntPtr.Zero, 0, 0, 0, 0, 0x63E);
			this.Invalidate();
		}
		#endregion Items

		#region Painting
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			// A repaint is needed because OnPaint draws the selection itself.
			this.Invalidate();
		}

		/// <summary>
		/// Fills the clip area with BackColor, draws each item whose rectangle meets the clip
		/// through OnDrawItem with Default state, and then paints the highlight over any selected
		/// item.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Region region = new Region(e.ClipRectangle);
			e.Graphics.FillRegion(new SolidBrush(this.BackColor), region);

			if (this.Items.Count > 0)
			{
				for (int i = 0; i < this.Items.Count; ++i)
				{
					Rectangle itemRect = this.GetItemRectangle(i);
					if (!e.ClipRectangle.IntersectsWith(itemRect)) continue;

					bool selected = false;

					// Each of these three lines handles one selection mode; for the single mode an
					// item is selected when it equals SelectedIndex, for the multiple modes when
					// SelectedIndices contains it.
					selected = this.SelectionMode == SelectionMode.One && (this.SelectedIndex == i) ? true : selected;

					selected = this.SelectionMode == SelectionMode.MultiSimple && this.SelectedIndices.Contains(i) ? true : selected;

					selected = this.SelectionMode == SelectionMode.MultiExtended ? this.SelectedIndices.Contains(i) : selected;

					OnDrawItem(new DrawItemEventArgs(e.Graphics, this.Font, itemRect, i,
					DrawItemState.Default,
					this.ForeColor,
					this.BackColor));

					if (selected)
					{
						// The highlight is filled after the item was drawn, over the item's
						// rectangle, in a colour PaintHelpers derives from the system highlight
						// colour.
						using (Brush brush = new SolidBrush(PaintHelpers.GetSTBackgroundColor(PaintHelpers.GetNTBackgroundColor(SystemColors.Highlight), PaintHelpers.STBackgroundMode.Normal)))
						{
							e.Graphics.FillRectangle(brush, itemRect);
						}
					}
				}
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// In owner-draw modes the DrawItem event of the base control renders the item;
			// otherwise the item text is drawn at the item's top-left corner in ForeColor.
			if (this.DrawMode == System.Windows.Forms.DrawMode.OwnerDrawFixed || this.DrawMode == System.Windows.Forms.DrawMode.OwnerDrawVariable)
			{
				base.OnDrawItem(e);
			}
			else
			{
				e.DrawBackground();

				TextRenderer.DrawText(e.Graphics,
				this.GetItemText(this.Items[e.Index]),
				e.Font,
				new Point(e.Bounds.X, e.Bounds.Y),
				this.ForeColor);
			}

			// Drop indicator: a line across the top of the item at the drop slot. A slot equal to
			// Items.Count lies after the last item, so the second branch draws the line along the
			// bottom of the last item instead.
			if (e.Index == m_DragItem)
			{
				Point lt = new Point(e.Bounds.Left, e.Bounds.Top);
				Point rt = new Point(e.Bounds.Right, e.Bounds.Top);
				using (Pen dotdotCirclePen = new Pen(ControlPaint.LightLight(SystemColors.Highlight), 3))
				{
					e.Graphics.DrawLine(dotdotCirclePen, lt, rt);
				}
			}
			else if ((e.Index == this.Items.Count - 1) && (e.Index == m_DragItem - 1))
			{
				Point lb = new Point(e.Bounds.Left, e.Bounds.Bottom);
				Point rb = new Point(e.Bounds.Right, e.Bounds.Bottom);
				using (Pen dotdotCirclePen = new Pen(ControlPaint.LightLight(SystemColors.Highlight), 3))
				{
					e.Graphics.DrawLine(dotdotCirclePen, lb, rb);
				}
			}
		}
		#endregion Painting

		#region DragDrop
		[Category("_GListBox"), Description("Automatické přesouvání položek pomocí Drag and Drop"), Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Localizable(false), DefaultValue(false)]
		public bool AllowItemDragDrop
		{
			get { return m_AllowDD; }
			set { m_AllowDD = value; }
		}

		[Category("_GListBox")]
		public override bool AllowDrop
		{
			get { return base.AllowDrop; }
			set { base.AllowDrop = value; }
		}

		[Category("_GListBox"), Description("Povolení automatického přesouvání položek z jiných zdrojů"), Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Localizable(false), DefaultValue(false)]
		public bool AllowDropFromOtherSources
		{
			get { return m_AllowForeignDD; }
			set { m_AllowForeignDD = value; }
		}

		[Category("_GListBox"), Description("Událost při drop položky seznamu"), Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public event GItemDragEventHandler ItemDragDrop;

		/// <summary>
		/// A subscribed ItemDragDrop handler replaces the default behaviour completely. Without
		/// one, a drop from this list moves the item and selects its new position, and a drop from
		/// another GListBox is done only when AllowDropFromOtherSources is set: the item is removed
		/// there and inserted here. Any other source is ignored.
		/// </summary>
		protected virtual void OnItemDragDrop(object source, GItemDragEventArgs e)
		{
			if (this.ItemDragDrop != null)
			{
				this.ItemDragDrop(source, e);
			}
			else if (source == this)
			{
				// e.Index is the drop slot from DragItemPromPoint; MoveItem returns the index the
				// item ended at.
				this.SelectedIndex = MoveItem(e.Item, e.Index);
			}
			else if (this.AllowDropFromOtherSources && source is GListBox)
			{
				((GListBox)source).RemoveItem(e.Item);
				this.InsertItem(e.Item, e.Index);
				this.Focus();
			}
		}
		#region Drag and drop
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// IndexFromPoint gives -1 when the press is not over an item; that value is kept and
			// later blocks the drag.
			int selectedItemIndex = this.IndexFromPoint(e.X, e.Y);
			m_indexOfItemUnderMouseToDrag = selectedItemIndex;

			// Selection is changed here only when the pressed item is not already SelectedIndex,
			// so pressing the selected item to drag it leaves the selection intact.
			if ((selectedItemIndex != -1) && (this.SelectedIndex != selectedItemIndex))
			{
				bool selected = this.GetSelected(selectedItemIndex);
				switch (this.SelectionMode)
				{
					case System.Windows.Forms.SelectionMode.One:
						this.SelectedIndex = selectedItemIndex;
						break;
					case System.Windows.Forms.SelectionMode.MultiSimple:
						this.SetSelected(selectedItemIndex, !selected);
						break;
					case System.Windows.Forms.SelectionMode.MultiExtended:
						// With this modifier bit set the pressed item's selection is toggled;
						// otherwise the selection is replaced by that item alone.
						if ((((int)ModifierKeys) & 0x20000) > 0)
						{
							this.SetSelected(selectedItemIndex, !selected);
						}
						else
						{
							this.ClearSelected();
							this.SetSelected(selectedItemIndex, true);
						}
						break;
				}
			}

			if (this.AllowItemDragDrop)
			{
				// Remember the point where the mouse down occurred. The DragSize indicates 
				// the size that the mouse can move before a drag event should be started.                
				if (m_indexOfItemUnderMouseToDrag != -1)
				{
					Size dragSize = SystemInformation.DragSize;

					// Create a rectangle using the DragSize, with the mouse position being
					// at the center of the rectangle.
					m_dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2),
					e.Y - (dragSize.Height / 2)), dragSize);
				}
				else
					// Reset the rectangle if the mouse is not over an item in the ListBox.
					m_dragBoxFromMouseDown = Rectangle.Empty;
			}
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Clearing the box on release stops a later move with the left button down from
			// starting a drag.
			m_dragBoxFromMouseDown = Rectangle.Empty;
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (AllowItemDragDrop && (e.Button & MouseButtons.Left) == MouseButtons.Left)
				// If the mouse moves outside the rectangle, start the drag.
				if (!m_dragBoxFromMouseDown.IsEmpty && !m_dragBoxFromMouseDown.Contains(e.X, e.Y))
				{
					// The source list, pressed index, item and button are stored under string keys
					// that DragItemPromPoint and OnDragDrop read back, including when another
					// GListBox is the drop target.
					DataObject dataObject = new DataObject();
					dataObject.SetData("GDrag_Source", this);
					dataObject.SetData("GDrag_Index", m_indexOfItemUnderMouseToDrag);
					dataObject.SetData("GDrag_Item", this.Items[m_indexOfItemUnderMouseToDrag]);
					dataObject.SetData("GDrag_Mouse", e.Button);
					this.DoDragDrop(dataObject, DragDropEffects.Move);
				}
		}

		/// <summary>
		/// Slot at which the drop indicator is drawn, from 0 to Items.Count, or -1 when no
		/// indicator is shown.
		/// </summary>
		private int m_DragItem = -1;
		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);

			// Repaints only when the slot changes, so continuous drag-over events do not repaint
			// on every move.
			int idx = this.DragItemPromPoint(e);
			if (idx != m_DragItem)
			{
				m_DragItem = idx;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Turns the screen position of a drag event into a drop slot. A point in the border band
		/// returns -1, a point below the last item gives Items.Count, and when the dragged item
		/// comes from this list, slots directly before or after it return -1 because dropping there
		/// would leave the order unchanged: dragging item 2 onto slot 2 or 3 gives -1.
		/// </summary>
		private int DragItemPromPoint(DragEventArgs e)
		{
			Point point = this.PointToClient(new Point(e.X, e.Y));


			int border = 0;
			switch (this.BorderStyle)
			{
				case BorderStyle.FixedSingle:
					border = SystemInformation.BorderSize.Width;
					break;

				case BorderStyle.Fixed3D:
					border = SystemInformation.Border3DSize.Width;
					break;
			}

			if (border > 0)
			{
				Rectangle rect = this.ClientRectangle;
				// Shrinking the client rectangle by the border width on each side leaves the inner
				// area a drop may use.
				rect.Inflate(-border, -border);

				if (!rect.Contains(point)) return -1;
			}


			int dropIndex = this.IndexFromPoint(point);
			if (dropIndex == -1) dropIndex = this.Items.Count;

			if (e.Data.GetData("GDrag_Source") == this)
			{
				if ((m_indexOfItemUnderMouseToDrag == dropIndex) || ((m_indexOfItemUnderMouseToDrag + 1) == dropIndex))
				{
					dropIndex = -1;
				}
			}

			return dropIndex;
		}

		protected override void OnDragLeave(EventArgs e)
		{
			base.OnDragLeave(e);

			// Repaints to remove the indicator, and clears the slot so a later drop on this list
			// is ignored until a new drag-over sets it.
			Invalidate();

			m_DragItem = -1;
		}
		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);

			// A drop only takes effect when a valid slot was last shown; the slot is recomputed
			// from the drop position rather than reused.
			if (m_DragItem >= 0)
			{
				try
				{
					if (e.Effect == DragDropEffects.Move)
					{
						object source = e.Data.GetData("GDrag_Source");
						object item = e.Data.GetData("GDrag_Item");

						// Data without a source or an item, such as a drag from elsewhere without
						// these keys, is ignored.
						if (source != null && item != null)
						{
							MouseButtons mouse = (MouseButtons)e.Data.GetData("GDrag_Mouse");
							int dropIndex = this.DragItemPromPoint(e);

							OnItemDragDrop(source, new GItemDragEventArgs(mouse, item, dropIndex));
						}
					}
				}
				finally
				{
					// Runs even when a handler throws, so the indicator never stays on screen
					// after a drop.
					m_DragItem = -1;
					this.Invalidate();
				}
			}
		}
		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			// Every entering drag is offered as a move, and the call to OnDragOver places the
			// indicator at once.
			e.Effect = DragDropEffects.Move;
			OnDragOver(e);
		}
		/// <summary>
		/// Returns -1 when the item is not in the list; a slot past the end is clamped to
		/// Items.Count, which places the item last.
		/// </summary>
		public int MoveItem(object item, int newIndex)
		{
			int oldIndex = Items.IndexOf(item);
			if (oldIndex < 0) return -1;

			if (newIndex > Items.Count) newIndex = Items.Count;

			return Items.MoveItem(oldIndex, newIndex);
		}
		public void RemoveItem(object item)
		{
			int index = this.SelectedIndex;
			this.Items.Remove(item);
			// Keeps the previous selected position, clamped to the new last item; an empty list
			// ends with SelectedIndex -1.
			this.SelectedIndex = (index < Items.Count) ? index : Items.Count - 1;
		}

		public void InsertItem(object item, int index)
		{
			this.Items.Insert(index, item);
			this.SelectedIndex = index;
		}

		public void AssignList(IList value)
		{
			// The update bracket batches the redraw while the whole item list is replaced from
			// value.
			this.BeginUpdate();
			this.SetItemsCore(value);
			this.EndUpdate();
		}
		#endregion Drag and drop and others
		#endregion DragDrop
	}

	/// <summary>
	/// Adds the drop slot to the base arguments; as computed by DragItemPromPoint it can equal the
	/// target's item count, meaning after the last item.
	/// </summary>
	public class GItemDragEventArgs : ItemDragEventArgs
	{
		private int m_Index;

		internal GItemDragEventArgs(MouseButtons mouse, object item, int index)
		: base(mouse, item)
		{
			m_Index = index;
		}

		public int Index { get { return m_Index; } }
	}
	#endregion GListBox

	#region GListView

	[ToolboxBitmap(typeof(ListView))]
    public class GListView : ListView, IGObject
    {
    }

    #endregion

    #region GMainMenu

    [ToolboxBitmap(typeof(MainMenu))]
    public class GMainMenu : MainMenu, IGObject
    {
    }

    #endregion

    #region GMonthCalendar

    [ToolboxBitmap(typeof(MonthCalendar))]
    public class GMonthCalendar : MonthCalendar, IGObject
    {
        public GMonthCalendar()
        {
        }
    }

    #endregion

    #region GPanel

    [ToolboxBitmap(typeof(Panel))]
    [Designer("System.Windows.Forms.Design.UserControlDocumentDesigner, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.ComponentModel.Design.IRootDesigner))]
    public class GPanel : Panel, IGObject, IGUserInput, IGUserInputImpl, IGReadOnly
    {
        /// <summary>
        /// True when Font was set to a non-null value; ResetFont clears it through the setter so
        /// the font is no longer persisted.
        /// </summary>
        private bool m_fontSet;

        public GPanel()
        {
        }

        [Browsable(true), Category("_GPanel"), Description("Událost je vyvolána při uživatelem vyvolané změně obsahu políčka")]
        public event EventHandler InputChanged = null;

        /// <summary>
        /// Called by descendant controls, such as GRadioButton, when the user changes them;
        /// re-raises the notification as InputChanged with this panel as sender.
        /// </summary>
        void IGUserInputImpl.OnImplUserInputChanged(Control sender, EventArgs e)
        {
            if (InputChanged != null)
                InputChanged(this, e);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ReadOnly
        {
            get
            {
                // True only when at least one direct child implements IGReadOnly and all such
                // children are read-only; a panel with no such children reports false. Nested
                // grandchildren are not inspected.
                bool result = false;
                foreach (Control control in this.Controls)
                {
                    IGReadOnly ctrl = control as IGReadOnly;
                    if (ctrl != null)
                    {
                        if (!ctrl.ReadOnly) return false;
                        result = true;
                    }
                }
                return result;
            }
            set
            {
                foreach (Control control in this.Controls)
                {
                    IGReadOnly ctrl = control as IGReadOnly;
                    // The value is pushed to each direct child that implements IGReadOnly; other
                    // children are left alone.
                    if (ctrl != null) ctrl.ReadOnly = value;
                }
            }
        }

        public override Font Font
        {
            get
            {
                Font result = base.Font;
                // A reference comparison: only when the base returns the shared default font
                // instance is a control font requested from GSystemDefaults, falling back to the
                // default when none is returned.
                if ((object)result == (object)Control.DefaultFont)
                {
                    Font controlFont = GSystemDefaults.GetControlFont(this, true);
                    if (controlFont != null) return controlFont;
                }
                return result;
            }
            set
            {
                this.m_fontSet = value != null;
                base.Font = value;
            }
        }

        public override void ResetFont()
        {
            this.Font = null;
        }

        private bool ShouldSerializeFont()
        {
            return this.m_fontSet;
        }
    }

    #endregion

    #region GPictureBox

    [ToolboxBitmap(typeof(PictureBox))]
    public class GPictureBox : PictureBox, IGObject
    {
    }

    #endregion

    #region GRadioButton

    [ToolboxBitmap(typeof(RadioButton))]
    public class GRadioButton : RadioButton, IGObject, IGUserInput
    {
        private GCustomFont m_CustomFont = null;

        public GRadioButton()
        {
            base.FlatStyle = FlatStyle.System;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            set { }
        }

        [Localizable(false), Category("_Písmo"), RefreshProperties(RefreshProperties.All)]
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                this.m_CustomFont = GCustomFont.FromFont(this.Font, this.Parent == null ? null : this.Parent.Font);
            }
        }

        private bool ShouldSerializeFont()
        {
            return false;
        }

        [Category("_Písmo"), Localizable(false), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GCustomFont CustomFont
        {
            get
            {
                return this.m_CustomFont != null ? this.m_CustomFont : new GCustomFont();
            }
            set
            {
                this.m_CustomFont = value;
                // Same scheme as in GLinkLabel: the font is rebuilt from the custom description
                // against the parent font, and OnParentChanged reapplies it after a move.
                base.Font = value.CreateFont(this.Parent == null ? null : this.Parent.Font);
            }
        }

        private bool ShouldSerializeCustomFont()
        {
            return !this.CustomFont.IsEmpty;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (this.m_CustomFont != null)
            {
                this.CustomFont = this.m_CustomFont;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Raised after the base click has been processed, so handlers see the state after the
            // click.
            this.OnUserInputChanged(e);
        }

        [Browsable(true), Category("_GCheckBox"), Description("Událost je vyvolána při uživatelem vyvolané změně obsahu políčka")]
        public event EventHandler InputChanged = null;

        protected virtual void OnUserInputChanged(EventArgs e)
        {
            if (InputChanged != null)
                InputChanged(this, e);

            // Each ancestor implementing IGUserInputImpl is notified, not only the nearest, so
            // nested panels all raise their InputChanged.
            for (Control p = this.Parent; p != null; p = p.Parent)
            {
                IGUserInputImpl userInputSupported = p as IGUserInputImpl;
                if (userInputSupported != null)
                    userInputSupported.OnImplUserInputChanged(this, e);
            }
        }
    }

    #endregion

    #region GRichTextBox

    [ToolboxBitmap(typeof(RichTextBox))]
    public class GRichTextBox : RichTextBox, IGObject
    {
    }

    #endregion

    #region GSplitter

    [ToolboxBitmap(typeof(Splitter))]
    public class GSplitter : Splitter, IGObject
    {
    }

    #endregion

    #region GStatusBar

    [ToolboxBitmap(typeof(StatusBar))]
    public class GStatusBar : StatusBar, IGObject
    {
    }

    #endregion
}
