using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using Telvovio.General;
using System.Security.Permissions;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// GLabeledComboBox is the combination of a text box and a list box component, so that
	/// users can either type a text entry in the edit portion of the combo box or select a
	/// selection from a list box portion.
	/// </summary>
	[DefaultEvent("SelectedIndexChanged")]
	[DefaultProperty("Items")]
	[DefaultBindingProperty("Text")]	
	[ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap(typeof(ComboBox))]
	public class GLabeledComboBox : GLabeledTextBox, ISupportInitialize, IGUserInput
    {
		private ComboBoxStyle m_style = ComboBoxStyle.DropDownList;
		
		private string m_oldText = "";

		private int m_DropDownWidth = 0;

		private int _comboClosed = 0;
		private GComboBox _combo;
		private string m_droppedText;
		private int m_oldSelStart = 0;
		private int m_oldSelLength = 0;
		private bool m_bInvalidacePriSetSelectedIndex = false;
		private bool m_timer = false;
		private ObjectCollection m_items;
		protected bool SuppressSelectedIndexChanged;
		private int updateCount;
		private int m_selectedIndex = -1;
		/// <summary>
		/// Creates a new comboBox instance.
		/// </summary>
		public GLabeledComboBox() {
			
			m_bButtonVisible = true;
		}
		#region NotImplemneted
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new AutoCompleteSource AutoCompleteSource
		{
			// These auto-complete settings are hidden, and their setters ignore the value.
			get
			{
				return AutoCompleteSource.ListItems;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new AutoCompleteMode AutoCompleteMode
		{
			get
			{
				return base.AutoCompleteMode;
			}
			set
			{
			}
		}


		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new AutoCompleteStringCollection AutoCompleteCustomSource
		{
			get
			{
				return base.AutoCompleteCustomSource;
			}
			set
			{
			}
		}
		#endregion

		#region HasButton
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new bool HasButton
		{
			get
			{
				return base.HasButton;
			}
			set
			{
				base.HasButton = value;
			}
		}
		#endregion
		#region ButtonOffset
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new int ButtonOffset
		{
			get
			{
				return base.ButtonOffset;
			}
			set
			{
				base.ButtonOffset = value;
			}
		}
		#endregion
		#region ButtonWidth
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override int ButtonWidth
		{
			get
			{
				return base.ButtonWidth;
			}
			set
			{
				base.ButtonWidth = value;
			}
		}
		#endregion
		#region SetBasicFont
		/// <summary>
		/// Left empty so that the base class does not change the font.
		/// </summary>
		protected override void SetFont(bool underlined, bool valid) {
			
		}
		#endregion
		#region E
		#region DropDownWidth
		[Localizable(true)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Šířka dropdownu po rozbalení")]
		[Category("_GLabeledComboBox")]
		public int DropDownWidth {
			get {
				// When no width is set, the list is as wide as the edit part. For example, Width
				// 200 with a visible label of 60 gives 140.
				if (m_DropDownWidth <= 0) return Width - (LabelVisible ? LabelWidth : 0);
				return m_DropDownWidth;
			}
			set
			{ 
				m_DropDownWidth = value;
				// The cached internal combo is dropped, so the next drop-down is built with the
				// new width.
				_combo = null;
			}
		}

		/// <summary>
		/// The width is written out only when it was set explicitly and differs from the computed
		/// default.
		/// </summary>
		internal bool ShouldSerializeDropDownWidth() {
			if (m_DropDownWidth > 0)
				return !(m_DropDownWidth == Width - (LabelVisible ? LabelWidth : 0));
			return false;
		}

		#endregion DropDownWidth
		#region EnableScroll
		[Localizable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Povolí či zakáže rolování editu")]
		[DefaultValue(true)]
		[Category("_GLabeledComboBox")]
		public new bool EnableScroll {
			get {
				return base.EnableScroll;
			}
			set {
				base.EnableScroll = value;
			}
		}
		#endregion EnableScroll
		#region LabelText
		[Localizable(true)] 
		[Browsable(true)]
		[Description("Nadpis labelu")]
		[Category("_GLabeledComboBox")]
		[DefaultValue("")]
		public new string LabelText {
			get {
				return base.LabelText;
			}
			set {
				base.LabelText = value;
			}
		}
		#endregion LabelText
		#region Required
		[Browsable(true)]
		[Description("Zda je vyplnění text boxu vyžadováno (je povinné)")]
		[Category("_GLabeledComboBox")]
		[DefaultValue(false)]
		public new bool Required {
			get {
				return base.Required;
			}
			set {
				base.Required = value;
			}
		}
		#endregion Required
		#region LabelVisible
		[Browsable(true)]
		[Description("Zda je label viditelný")]
		[Category("_GLabeledComboBox")]
		[DefaultValue(true)]
		public new bool LabelVisible {
			get {
				return base.LabelVisible;
			}
			set {
				base.LabelVisible = value;
			}
		}
		#endregion LabelVisible
		#region LabelWidth
		[Browsable(true)]
		[Description("Šířka labelu při vertikálním uspořádání")]
		[Category("_GLabeledComboBox")]
		[DefaultValue(60)]
		[Localizable(true)]
		public new int LabelWidth {
			get {
				return base.LabelWidth;
			}
			set {
				base.LabelWidth = value;
			}
		}
		#endregion LabelWidth
		#region Text
		[Browsable(false)]
		public override string Text {
			get { 
				return base.Text;
			} 
			set
			{
				base.Text = value;
			}
		}
		#endregion Text
        #region HorizontalOrientation
        [Browsable(true)]
        [Description("Pokud je true, jsou Label a ovládací prvek umístěny nad sebou, jinak jsou vlevo label a vpravo text box")]
        [Category("_GLabeledComboBox")]
        [DefaultValue(true)]
        public new bool HorizontalOrientation 
		{
            get
            {
                return base.HorizontalOrientation;
            }
            set
            {
                base.HorizontalOrientation = value;
            }
        }
        #endregion HorizontalOrientation
        #region DropDownStyle
        [Browsable(true)]
		[Description("Druh komboboxu")]
		[Category("_GLabeledComboBox")]
		[DefaultValue(ComboBoxStyle.DropDownList)]
		public ComboBoxStyle DropDownStyle  
		{
			get
			{ 
				return this.m_style;  
			}
			set
			{
				// Simple style is rejected. Any other style change recreates the handle.
				if (value == ComboBoxStyle.Simple) throw new GArgumentException(23400269); 
				this.m_style = value;
				this.RecreateHandle();
			} 
		}
		#endregion
		#endregion E
		#region CreateComboControl 
		protected virtual GComboBox CreateComboControl() {
			return new GComboBox();
		}
		#endregion CreateComboControl
		#region GetComboControl 
		protected GComboBox GetComboControl() {
			return _combo;
		}
		#endregion GetComboControl
		#region CreateCombo 
		private void CreateCombo(string filter, int index = -1)
		{
			GComboBox cb = CreateComboControl();
			cb.DropDownStyle = ComboBoxStyle.DropDownList;

			cb.Visible = false;
			if (m_DropDownWidth > 0) cb.DropDownWidth = m_DropDownWidth;
			cb.Parent = this;
			// Shows as many rows as fit in a third of the screen's working height, kept between 8
			// and 100. For example, a 1040 px working area with 15 px items gives 1040 / 3 / 15 =
			// 23 rows.
			cb.MaxDropDownItems = Math.Max(8, Math.Min(100, Screen.FromControl(this).WorkingArea.Height / 3 / cb.ItemHeight));
			if (HorizontalOrientation)
			{
				int x = LabelVisible ? LabelWidth : 0;
				cb.Bounds = new Rectangle(x, 0, Width - x, Height);
			}
			else
			{
				int y = LabelVisible ? LabelHeight - 1 : 0;
				cb.Bounds = new Rectangle(0, y, Width, Height - y);
			}
			PrepareComboForEdit(cb, filter);

			if (index >= 0 && cb.Items.Count > index) {
				cb.SelectedIndex = index;
			}

			cb.DropDownClosed += new EventHandler(_combo_DropDownClosed);
			cb.SelectedIndexChanged += new EventHandler(_combo_SelectedIndexChanged);

			// The previous internal combo, if any, is closed before it is replaced.
			if (_combo != null)
				_combo.DroppedDown = false;

			_combo = cb;
		}
		#endregion CreateCombo
		#region PrepareComboForEdit
		protected virtual void PrepareComboForEdit(GComboBox cb, string filter) {
			FillInternalCombo(cb, filter);
		}
		#endregion PrepareComboForEdit
		#region FillInternalCombo
		private void FillInternalCombo(GComboBox cb, string filter) {

			m_droppedText = filter;

			ObjectCollection items = this.Items;
			cb.Items.Clear();
			for (int i = 0; i < items.Count; i++) {
				object item = items[i];
				// A Separator is not added as a row. Instead it flags the last row added, which is
				// then drawn with a gap below it. A separator with no row before it (at the start,
				// or after filtered-out items) is ignored. Owner drawing is switched on only once.
				if (item is Separator) {
					int count = cb.Items.Count;
					if (count > 0) {
						((ComboItem)cb.Items[count -1]).IsSeparator = true;
						if (cb.DrawMode != DrawMode.OwnerDrawVariable) {
							Separator.SetupCombo(cb);
						}
					}
				} else {
					string text = item.ToString();
					bool add = true;
					if (filter != null) {
						 // An item is kept if either the culture comparison or the ordinal
						 // comparison, both case-insensitive, finds the prefix. A null filter
						 // keeps every item.
						 add = text.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase)
							|| text.StartsWith(filter, StringComparison.OrdinalIgnoreCase);
					}
					if (add) {
						cb.Items.Add(new ComboItem(i, text));
					}
				}
			}
		}
		#endregion FillInternalCombo
		#region GetComboData
		protected virtual void GetComboData(GComboBox cb) {
			_combo_SelectedIndexChanged(this, EventArgs.Empty);
		}
		#endregion GetComboData
		#region _combo_SelectedIndexChanged
		
		private void _combo_SelectedIndexChanged(object sender, EventArgs e) {
			// Internal row numbers differ from Items indices once rows are filtered or separators
			// are skipped, so the index is mapped back through ComboItem.Index.
			int index = _combo.SelectedIndex;
			if (index >= 0) {
				if (index >= _combo.Items.Count) {
					index = -1;
				} else {
					index = ((ComboItem)_combo.Items[index]).Index;
				}
			}
			if (index >= 0 && index != SelectedIndex) {
				int oldLength = Text.Length;
				int selStart = SelectionStart;
				int selLength = SelectionLength;
				// A selection that reached the end of the old text is stored as -1, which makes it
				// stretch to the end of the new text.
				if (selLength + selStart >= oldLength) {
					selLength = -1;
				}
				SetSelectedIndex(index, true, false);
				int l = Text.Length;

				if (selStart < l) {
					if (selLength >= 0 && selLength <= l)
						Select(selStart, selLength, false, false, false, GotFocusUpdatesScroll);
					else
						Select(selStart, l, false, false, false, GotFocusUpdatesScroll);
				}
				HorizScrollPos = 0;
			}
		}
		#endregion _combo_SelectedIndexChanged
		#region _combo_DropDownClosed
		private void _combo_DropDownClosed(object sender, EventArgs e) {
			GetComboData(_combo);
			CloseCombo();

			// Only a close made by a left click still held over the button is recorded.
			if ((Control.MouseButtons & MouseButtons.Left) > 0) {
				if (m_buttonRect.Contains(PointToClient(MousePosition))) {
					// Records when the list was closed by a left click on the button. The tick
					// count is masked to stay non-negative, and zero means "not set".
					// OnButtonClick then ignores a click that comes within 1000 ms, so the click
					// that closed the list does not open it again at once.
					_comboClosed = Environment.TickCount & int.MaxValue;
				}
			}
			Invalidate();
			OnDropDownClosed(e);
		}
		#endregion  _combo_DropDownClosed
		#region CloseCombo 
		private void CloseCombo() {
			
			// Focus goes back to the text part before the drop-down is taken down.
			Select();

			// Setting DroppedDown to false can raise DropDownClosed, which calls this method again
			// and clears _combo. That is why _combo is checked again before unhooking.
			if (_combo == null) return;
			_combo.DroppedDown = false;

			if (_combo == null) return;
			GComboBox closed = _combo;
			_combo.DropDownClosed -= new EventHandler(_combo_DropDownClosed);
			_combo.SelectedIndexChanged -= new EventHandler(_combo_SelectedIndexChanged);
			_combo.Parent = null;
			_combo = null;
			m_droppedText = null;
			if (IsHandleCreated) BeginInvoke(new MethodInvoker(closed.Dispose)); else closed.Dispose();
		}

		#region OnLostFocus
		protected override void OnLostFocus(EventArgs e) {
			if (_combo != null) _combo.DroppedDown = false;
			base.OnLostFocus(e);
		}
		#endregion

		#endregion
		#region DroppedDown
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DroppedDown {
			get {
				return _combo != null && _combo.DroppedDown;
			}
			set {
				if (IsDisposed) return;
				// Setting the same state again does nothing.
				if (value == DroppedDown) return;
				if (value) DoDropDown(SelectedIndex);
				else if (_combo != null && _combo.DroppedDown) _combo.DroppedDown = false;
			}
		}
		#endregion DroppedDown
		#region DropDown menu

		#region DoDropDown1
		private void DoDropDown(int index) {
			
			OnDropDown(EventArgs.Empty);
			if (DropDownStyle == ComboBoxStyle.DropDownList) {
				// In list-only mode, the whole text is selected while the list is open.
				Select(0, 32767, false, false, false, GotFocusUpdatesScroll);
			}
			CreateCombo(null, index);

			// When there is nothing to show, the combo is discarded and the list never opens.
			if (_combo.Items.Count == 0) {
				CloseCombo();
				return;
			}

			_combo.DroppedDown = true;
			Cursor.Current = Cursors.Arrow;
		}
		#endregion
		#region DoDropDown2
		private void DoDropDown(bool filterOnText) {
			
			OnDropDown(EventArgs.Empty);
			if (DropDownStyle == ComboBoxStyle.DropDownList) {
				Select(0, 32767, false, false, false, GotFocusUpdatesScroll);
			}

			if (filterOnText) {
				CreateCombo(Text, -1);
			} else {
				CreateCombo(null, -1);
			}

			if (_combo.Items.Count == 0) {
				CloseCombo();
				return;
			}

			_combo.DroppedDown = true;
			Cursor.Current = Cursors.Arrow;
		}
		#endregion
		#region DoDropDownWithSelection
		private void DoDropDownWithSelection(bool filterOnText) {
			if (DropDownStyle == ComboBoxStyle.DropDownList) {
				DoDropDown(SelectedIndex);
			} else {
				DoDropDown(filterOnText);
			}
		}
		#endregion DoDropDownWithSelection
		#region DoDropDownWithSearch
		private void DoDropDownWithSearch() {
			int index = SelectedIndex;
			// With no selection, the first item whose text starts with the current text is
			// highlighted. Empty text matches the first item.
			if (index < 0) {
				string text = Text;
				for (int i = 0; i < Items.Count; i++) {
					if (Items[i].ToString().StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) {
						index = i;
						break;
					}
				}
			}
			DoDropDown(index);
		}
		#endregion DoDropDownWithSearch
		#endregion DropDown menu
		#region GotFocusUpdatesScroll
		protected override bool GotFocusUpdatesScroll {
			get {
				return DropDownStyle != ComboBoxStyle.DropDownList;
			}
		}
		#endregion GotFocusUpdatesScroll
		#region OnTextChanged
		#region OnTextChangedDelayed
		private void OnTextChangedDelayed() {
			// Without a handle, the change is processed at once. Otherwise, changes that arrive in
			// quick succession are merged into one delayed pass, and m_timer ensures only one pass
			// is queued.
			if (!IsHandleCreated) {
				DoTextChanged(Text, -1);
				return;
			}
			if (!m_timer) {
				m_timer = true;
				this.InvokeDelayed(() => {
					m_timer = false;
					DoTextChanged(Text, -1);
				});
			}
		}
		#endregion OnTextChangedDelayed
		protected override void OnTextChanged(EventArgs e)
		{
			
			base.OnTextChanged(e);
			
			// Text set by this control itself is not treated as user typing.
			if ( m_bInvalidacePriSetSelectedIndex)
			{
				return;
			}
			if (m_bInvalidacePriSetValidData)
			{
				return;
			}
			OnTextChangedDelayed();
		}
		#endregion OnTextChanged

		#region SetInvalidDataUser
		protected override void SetInvalidDataUser(string text)
		{
			base.SetInvalidDataUser(text);
			m_selectedIndex = -1;
			OnSelectedIndexChanged(EventArgs.Empty);
		}
		#endregion

		#region DoTextChanged
		private void DoTextChanged(string l_text, int listIndex)
		{
			int oldSelectedIndex = m_selectedIndex;
			// -2 marks the selection as not yet settled. Any SetSelectedIndex call in the try
			// overwrites it, and the finally block then leaves the result alone. If it is still
			// -2, the finally works the index out from the text.
			m_selectedIndex = -2;
			try
			{
				string droppedText = m_droppedText;
				bool droppedDown = DroppedDown;
				if (DataChangedBy == DataChangedByEnum.User)
				{
					// When the user clears the text, the list closes and nothing is filtered.
					if (l_text == "" && listIndex < 0 )
					{
						DroppedDown = false;
						return;
					}
					

					if (DropDownStyle == ComboBoxStyle.DropDownList)
					{
						// The list is rebuilt only when it is closed or the filter text has
						// changed.
						if (!droppedDown || !l_text.Equals(droppedText, StringComparison.CurrentCultureIgnoreCase))
						{
							if (!droppedDown)
							{
								CreateCombo(l_text, -1);
							}
							else
							{
								FillInternalCombo(_combo, l_text);
							}

							if (_combo.Items.Count == 0)
							{
								CloseCombo();
								return;
							}

							// With exactly one match, that item is chosen and the list closed.
							// While the list is closed, this happens only if the text grew past
							// the part kept before the keystroke, or equals the item. For example,
							// old text "Prague" with "gue" selected keeps 3 characters, so typing
							// "Pra" does not complete again.
							if (_combo.Items.Count == 1)
							{
								if (droppedDown)
								{
									int ix = ((ComboItem)_combo.Items[0]).Index;
									DroppedDown = false;

									SetSelectedIndexUser(ix);
									// Selects the completed tail after what the user typed, so
									// further typing replaces it.
									Select(l_text.Length, Text.Length - SelectionStart, true, false, false, true);
								}
								else if ((m_oldText.Length - m_oldSelLength) < l_text.Length || l_text.Equals(_combo.Items[0].ToString(), StringComparison.CurrentCultureIgnoreCase))
								{
									SetSelectedIndexUser(((ComboItem)_combo.Items[0]).Index);
									Select(l_text.Length, Text.Length - SelectionStart, true, false, false, true);
								}
								CloseCombo();
								return;
							}

							if (listIndex < 0)
							{
								// With no index requested, the first match is highlighted.
								_combo.SelectedIndex = 0;
							}
							else
							{
								foreach (ComboItem i in _combo.Items)
								{
									if (i.Index == listIndex)
									{
										_combo.SelectedItem = i;
										break;
									}
								}
							}
							Select(l_text.Length, Text.Length - SelectionStart, true, false, false, true);
							_combo.DroppedDown = true;
						}
					}
				}
			}
			finally
			{
				if (m_selectedIndex == -2)
				{
					m_selectedIndex = FindSelectedIndex();

					//Nechame vratit posledni povoleny text
					if (DropDownStyle == ComboBoxStyle.DropDownList && m_selectedIndex == -1)
					{
						// In list-only mode, text that matches no item is rolled back to the
						// snapshot taken before the keystroke, together with its selection and
						// index. The flag keeps OnTextChanged from starting another pass while
						// Text is being restored.
						m_bInvalidacePriSetSelectedIndex = true;
						try
						{
							Text = m_oldText;
							SelectionStart = m_oldSelStart;
							SelectionLength = m_oldSelLength;
							m_selectedIndex = oldSelectedIndex;
						}
						finally
						{
							m_bInvalidacePriSetSelectedIndex = false;
						}
					}
					// The event is raised only when the settled index differs from the one before
					// this pass.
					if (m_selectedIndex != oldSelectedIndex && !SuppressSelectedIndexChanged)
					{
						OnSelectedIndexChanged(EventArgs.Empty);
					}
				}
			}
		}
		#endregion DoTextChanged
		#region ProcessDialogKey
		protected override bool ProcessDialogKey(Keys keyData) {
			if (DroppedDown) {
				Keys key = keyData;
				// Return and Escape are not handled as dialog keys while the list is open, so
				// OnKeyDown can close the list instead.
				if ((key == Keys.Return) || (key == Keys.Escape)) return false;
			}
			return base.ProcessDialogKey(keyData);
		}
		#endregion
		#region OnKeyDown
		protected override void OnKeyDown(KeyEventArgs e) {
			if (Enabled && !ReadOnly) {
				switch (e.KeyCode) {
					case Keys.F4:
						if (DroppedDown && e.Modifiers == 0) {
							DroppedDown = false;
							e.Handled = true;
						}
						break;
					case Keys.Down:
						// The arrow and page keys open the list when it is closed, and otherwise
						// move the highlight.
						if (!DroppedDown) DoDropDownWithSelection(true); else _combo.Down();
						e.Handled = true;
						break;
					case Keys.Up:
						if (!DroppedDown) DoDropDownWithSelection(true); else _combo.Up();
						e.Handled = true;
						break;
					case Keys.PageDown:
						if (!DroppedDown) DoDropDownWithSelection(true); else _combo.PageDown();
						e.Handled = true;
						break;
					case Keys.PageUp:
						if (!DroppedDown) DoDropDownWithSelection(true); else _combo.PageUp();
						e.Handled = true;
						break;
					case Keys.Home:
						if (DroppedDown) {
							_combo.Home();
							e.Handled = true;
						}
						break;
					case Keys.End:
						if (DroppedDown) {
							_combo.End();
							e.Handled = true;
						}
						break;
					case Keys.Escape:
						if (DroppedDown) {
							DroppedDown = false;
							e.Handled = true;
						}
						break;
					case Keys.Enter:
						// Enter with nothing highlighted takes the first visible row.
						if (DroppedDown && _combo.SelectedIndex < 0 && _combo.Items.Count > 0) {
							SetSelectedIndexUser(((ComboItem)_combo.Items[0]).Index);
						}
						DroppedDown = false;
						SelectAll();
						e.Handled = true;
						break;
					case Keys.Back:
						if (DropDownStyle == ComboBoxStyle.DropDownList) {
							int ix = SelectedIndex;
							string s;
							// In list-only mode, Backspace shortens the filter by one character
							// rather than editing the text. The order tried is the open list's
							// filter, then the text before the caret, then the whole text. On
							// empty text, nothing happens.
							if (DroppedDown && m_droppedText != null && m_droppedText.Length > 0) s = m_droppedText.Substring(0,  m_droppedText.Length - 1);
							else if (SelectionStart > 0) s = Text.Substring(0, SelectionStart - 1);
							else if (Text.Length > 0) s = Text.Substring(0, Text.Length - 1);
							else break;
							// Snapshot used by DoTextChanged to roll back text that matches no
							// item.
							m_oldText = Text;
							m_oldSelStart = SelectionStart;
							m_oldSelLength = SelectionLength;
							DoTextChanged(s, ix);
							e.Handled = true;
							return;
						}
						break;
				}
			}
			// The snapshot is taken only when no delayed pass is pending, so a rollback returns to
			// the text as it was before a quick run of keystrokes.
			if (!e.Handled && !m_timer)
			{
				m_oldText = Text;
				m_oldSelStart = SelectionStart;
				m_oldSelLength = SelectionLength;
			}
			base.OnKeyDown(e);
		}
		#endregion
		#region OnKeyPress
		protected override void OnKeyPress(KeyPressEventArgs e) {
		
			// The Backspace character is dropped here, because OnKeyDown has already handled it in
			// list-only mode.
			if (e.KeyChar == '\b' && DropDownStyle == ComboBoxStyle.DropDownList) {
				e.Handled = true;
				return;
			}
			base.OnKeyPress(e);
		}
		#endregion OnKeyPress
		#region EditingControlWantsInputKey 
		// This method is needed so the DataGridView can tell this combobox what
		// kind of keystrokes should be forwarded to it during editing mode.
		// The DataGridViewComboBox requests Up and Down arrow keys.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool EditingControlWantsInputKey(
			Keys keyData, bool parentWantsInputKey)
		{
			Keys key = (keyData & Keys.KeyCode);
			if (key == Keys.Up || key == Keys.Down)
			{
				// It is an arrow key. 
				return true;
			}
			else
			{
				return base.EditingControlWantsInputKey(keyData,
					parentWantsInputKey);
			}
		}
        #endregion EditingControlWantsInputKey
        #region painting
        protected override void OnPaintButton(PaintEventArgs e) 
		{
			if (HasButton)
			{
				if (m_buttonRect.Height > 0)
				{
					// The button is drawn pushed while the list is open, when visual styles are
					// on.
					PaintHelpers.PaintComboButton(this, !ReadOnly && Enabled, e.Graphics, m_buttonRect, Application.RenderWithVisualStyles && DroppedDown ? GButtonState.Pushed : m_buttonState);
				}
			}
		}
        #endregion painting
        #region Button events
        protected override void OnButtonClick(EventArgs e) {
			if (Enabled) {
				Focus();
				if (!ReadOnly) {
					if (_comboClosed != 0 
						&& ((Environment.TickCount & int.MaxValue) - _comboClosed) < 1000) {
						_comboClosed = 0;
					} else 
						DoDropDown(SelectedIndex);
						
					// All the text is selected after every enabled, editable button click, whether
					// the list opened or not.
					SelectAll();
									
				}
			}
		}
		#endregion Button events
		#region OnRequestData
		protected override void OnRequestData(EventArgs e) {
			if (Enabled && !ReadOnly) {
				DoDropDownWithSearch();
			}
			base.OnRequestData(e);
		}
		#endregion OnRequestData
		#region OnMouseDown
		protected override void OnMouseDown(MouseEventArgs e) {
			if (e.Button == MouseButtons.Left && DropDownStyle == ComboBoxStyle.DropDownList) {
				
				if (!_MouseButtonsCheck(e))
				{
					OnRequestData(e);
					if (!DroppedDown)
						base.OnMouseDown(e);
				}
				
			} else {
				base.OnMouseDown(e);
			}
			// A left press on a pushed button also asks for data.
			if (e.Button == MouseButtons.Left && m_buttonState == GButtonState.Pushed) {
				OnRequestData(e);
			}
		}
		#endregion

		#region MouseSetCursor
		protected override void MouseSetCursor(Point mp) {
			if (DropDownStyle == ComboBoxStyle.DropDownList && Enabled && !ReadOnly) {
				// In list-only mode the text cannot be edited, so the normal arrow cursor is shown
				// instead of the text cursor.
				Cursor.Current = Cursors.Default;
			} else {
				base.MouseSetCursor(mp);
			}
		}
		#endregion

		#region WndProc
		protected override void WndProc(ref Message m) {
			// While the list is open, the mouse wheel is forwarded to the internal combo so it
			// scrolls the list. _combo is cleared during the send so that DroppedDown reads false
			// for any message that comes back here meanwhile, and that message goes to the base
			// handler instead of being forwarded again. The finally puts the combo back even if
			// the send throws.
			if (m.Msg == 0x20A /*WM_MOUSEWHEEL*/ && DroppedDown) {
				GComboBox cb = _combo;
				_combo = null;
				try {
					m.Result = UnsafeNativeMethods.SendMessage(cb.Handle, m.Msg, (int)m.WParam, (int)m.LParam);
				} finally {
					_combo = cb;
				}
			} else {
				base.WndProc(ref m);
			}
		}
		#endregion

		#region Items
		protected virtual ObjectCollection CreateItems() {
			return new ObjectCollection(this);
		}

		/// <summary>
		/// Gets the collection of the drop-down items.
		/// </summary>
		[MergableProperty(false)]
		[Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Localizable(true)]
		[Category("_GLabeledComboBox")]
		public virtual ObjectCollection Items {
			get {
				if (m_items == null) {
					m_items = CreateItems();
				}
				return m_items;
			}
		}
		#endregion Items
		
		#region comboItem
		/// <summary>
		/// Item of the internal drop-down list; holds the index into <see cref="Items"/> and the displayed text.
		/// </summary>
		protected class ComboItem {
			private int _i;
			private string _s;
			
			public ComboItem(int i, string s) {
				_i = i;
				_s = s;
			}

			/// <summary>
			/// The displayed text. The drop-down shows this, while Index links the row back to
			/// Items.
			/// </summary>
			public override string ToString() {
			 return _s;
			}
			public int Index {
				get {
					return _i;
				}
			}

			public bool IsSeparator { get; set; }
		}
		#endregion comboItem

		#region Separator class
		/// <summary>
		/// Represents a drop-down separator.
		/// </summary>
		/// <remarks>
		/// A drop-down item separator is used to present a gap between groups of related drop-down items. It cannot be selected or directly set. It is
		/// added in a drop-down by inserting a new instance of a <see cref="Separator"/> item in the
		/// <see cref="GLabeledComboBox.ObjectCollection"/> of a drop-down control.
		/// </remarks>
		public class Separator {
			private const int separatorHeight = 5;
			private const int separatorGap = 3;

			/// <summary>
			/// Converts the drop-down separator to a string representation.
			/// </summary>
			/// <returns>A string representation of the item.</returns>
			/// <remarks>
			/// The string representation can then be used to indetify or display the item in the drop-down items collection.
			/// </remarks>
			public override string ToString() {
				return "-";
			}

			internal static void comboBox1_MeasureItem(object sender, MeasureItemEventArgs e) {
				
				GComboBox cb = ((GComboBox)sender);
				ComboItem item = (ComboItem)cb.Items[e.Index];
				e.ItemHeight = cb.ItemHeight;
				e.ItemWidth = cb.DropDownWidth;
				if (item.IsSeparator) {
					// A separator row is 5 px taller, and the extra space holds the line.
					e.ItemHeight += separatorHeight;
				}
			}

			internal static void comboBox1_DrawItem(object sender, DrawItemEventArgs e) {
				if (e.Index < 0) return;
				GComboBox cb = ((GComboBox)sender);
				ComboItem item = (ComboItem)cb.Items[e.Index];
				e.DrawBackground();
				e.DrawFocusRectangle();
				bool separator = item.IsSeparator;
				Rectangle rect = e.Bounds;

				if (separator) {
					rect.Height -= separatorHeight;
				}
				TextFormatFlags textFormatFlags = TextFormatFlags.Default;
				TextRenderer.DrawText(e.Graphics, item.ToString(), cb.Font, rect, e.ForeColor, textFormatFlags);
				// The line is not drawn in the edit portion of the combo.
				if (separator && e.State != DrawItemState.ComboBoxEdit) {

					Rectangle rect2 = new Rectangle(e.Bounds.Left, e.Bounds.Bottom - separatorHeight, e.Bounds.Width, separatorHeight);
					int xx;

					using (Brush b = new SolidBrush(cb.BackColor)) 
						e.Graphics.FillRectangle(b, rect2);

					// The line lies 2 px into the gap and is inset 3 px from each side.
					xx = rect2.Top + 2;
					e.Graphics.DrawLine(SystemPens.ButtonShadow, rect2.Left + 3, xx, rect2.Right - 3, xx);
				}
			}
			
			internal static void SetupCombo(GComboBox cb) {
				
				int ItemHeight;
				Font font = cb.Font;
				// compute item height based on the fonts properties to account for dpi differences
				float em = font.SizeInPoints * GSystemDefaults.DPI / 72f;
				FontFamily fontFamily = font.FontFamily;
				FontStyle fontStyle = font.Style;
				int lineSpacing = fontFamily.GetCellAscent(fontStyle) + fontFamily.GetCellDescent(fontStyle);
				int emHeight = fontFamily.GetEmHeight(fontStyle);
				// Item height in pixels is the em size times line spacing divided by em height.
				// For example, a 9 pt font at 96 dpi gives em 12; with line spacing 2400 and em
				// height 2048, that is 12 * 2400 / 2048 = 14.06, stored as 14.
				ItemHeight = (int) ((em * lineSpacing) / emHeight);
				cb.ItemHeight = ItemHeight;
				cb.DrawMode = DrawMode.OwnerDrawVariable;
				cb.MeasureItem += new MeasureItemEventHandler(comboBox1_MeasureItem);
				cb.DrawItem += new DrawItemEventHandler(comboBox1_DrawItem);		
			}
		}
		#endregion
		#region object collection
		/// <summary>
		/// Represents the collection of all the drop-down items.
		/// </summary>
		[ListBindable(false)]
		public class ObjectCollection : IList {
			/// <summary>
			/// ArrayList containing the drop-down items.
			/// </summary>
			protected ArrayList innerList;

			/// <summary>
			/// The owning combo box control.
			/// </summary>
			protected GLabeledComboBox owner;

			/// <summary>
			/// Creates a new instance of the <see cref="GLabeledComboBox.ObjectCollection"/> class.
			/// </summary>
			/// <param name="owner">The owning combo box control.</param>
			public ObjectCollection(GLabeledComboBox owner) {
				this.owner = owner;
			}

			/// <summary>
			/// Adds a drop-down item to the collection.
			/// </summary>
			/// <param name="item">The <see cref="Object"/> to add as a drop-down item.</param>
			/// <returns>The zero-based index where the item is inserted into the collection.</returns>
			/// <remarks>
			/// A drop-down item is the whole of object to be added to the drop-down list and not simply a string.
            /// Therefore, to add an item, <paramref name="item"/> must be an <see cref="Object"/> type.
            /// </remarks>
			public virtual int Add(object item) {

				owner.CheckNoDataSource();
				int index = AddInternal(item);
				// Auto-complete is refreshed on each Add only outside BeginUpdate/EndUpdate.
				if (owner.UpdateNeeded())
				{
					if (owner.AutoCompleteSource == System.Windows.Forms.AutoCompleteSource.ListItems)
					{
						owner.SetAutoComplete(false, false);
					}
					
				}
				return index;
			}

			/// <summary>
			/// Contains the internal add functionality.
			/// </summary>
			/// <param name="item">The <see cref="Object"/> to add as a drop-down item.</param>
			/// <returns>The zero-based index where the item is inserted into the collection.</returns>
			/// <exception cref="System.ArgumentNullException">The value of <paramref name="item"/>
			/// is <b>null</b>.</exception>
			protected int AddInternal(object item) {
				if (item == null) {
                    throw new ArgumentNullException("item");
                }
				InnerList.Add(item);

				return InnerList.Count - 1;
			}

			/// <summary>
			/// Adds an array of items to the drop-down.
			/// </summary>
			/// <param name="items">An array of drop-down items to add to the list.</param>
			public void AddRange(object[] items) {

				owner.CheckNoDataSource();
				owner.BeginUpdate();
				try {
					AddRangeInternal(items);
				} finally {
					owner.EndUpdate();
				}
			}

			internal void AddRangeInternal(IList items) {
				if (items == null) {
					throw new ArgumentNullException("items");
				}

				foreach (object o in items)
				{
					AddInternal(o);
				}

				if (owner.AutoCompleteSource == System.Windows.Forms.AutoCompleteSource.ListItems)
				{
					owner.SetAutoComplete(false, false);
				}
			}

			/// <summary>
			/// Empties the collection and removes all drop-down items.
			/// </summary>
			/// <remarks>
			/// <b>Clear</b> removes all drop-down items from the collection.
			/// </remarks>
			public void Clear() {
				
				owner.CheckNoDataSource();
				ClearInternal();
			}

			internal void ClearInternal() {
				InnerList.Clear();
				
				// Clearing the items also clears the selection.
				owner.m_selectedIndex = -1;
				
				if (owner.AutoCompleteSource == System.Windows.Forms.AutoCompleteSource.ListItems)
				{
					owner.SetAutoComplete(false, true);
				}
				
			}

			/// <summary>
			/// Determines whether the the collection contains a drop-down item.
			/// </summary>
			/// <param name="value">The <b>Object</b> to locate in the drop-down.</param>
			/// <returns><b>true</b> if the item is located within the collection; otherwise, <b>false</b>.</returns>
			public bool Contains(object value) {
				return (IndexOf(value) == -1) ? false : true;
			}

			/// <summary>
			/// Copies the drop-down items of the collection to a compatible one-dimensional
			/// <see cref="Array"/>, beginning at the specified index of the target array.
			/// </summary>
			/// <param name="destination">An <see cref="Array"/> to copy the drop-down items to.</param>
			/// <param name="arrayIndex">An integer that specifies the zero-based index in <paramref name="destination"/> that
			/// specifies where the copy operation should begin.</param>
			public void CopyTo(object[] destination, int arrayIndex) {
				InnerList.CopyTo(destination, arrayIndex);
			}

			/// <summary>
			/// Gets an enumerator that is used to iterate through the drop-down items.
			/// </summary>
			/// <returns>An <see cref="IEnumerator"/> that represents the drop-down items.</returns>
			public IEnumerator GetEnumerator() {
				return InnerList.GetEnumerator();
			}

			/// <summary>
			/// Returns the zero-based index of the specified drop-down item in the collection.
			/// </summary>
			/// <param name="value">The <b>Object</b> to locate in the drop-down.</param>
			/// <exception cref="ArgumentNullException">The <paramref name="value"/> is <b>null</b>.</exception>
			/// <returns>The zero-based index of the item if it is found in the collection;
			/// otherwise, -1.</returns>
			public int IndexOf(object value) {
				if (value == null) {
					throw new ArgumentNullException("value");
				}
				return InnerList.IndexOf(value);
			}

			/// <summary>
			/// Inserts a drop-down item into the collection at the specified index.
			/// </summary>
			/// <param name="index">The zero-based index where the drop-down item is inserted.</param>
			/// <param name="item">The <b>Object</b> to insert in the drop-down collection.</param>
			/// <remarks>
			/// A drop-down item is the whole of object to be added to the drop-down list and not simply a string.
			/// Therefore, to insert into the collection, <paramref name="item"/> must be an
			/// <see cref="Object"/> type.
			/// </remarks>
			public void Insert(int index, object item) {

				owner.CheckNoDataSource();
				if (item == null) {
					throw new ArgumentNullException("item");
				}
				if (index < 0 || index > InnerList.Count) {
					throw new ArgumentOutOfRangeException("index");
				}
				InnerList.Insert(index, item);
				// Inserting before the selected item moves its index up so it points at the same
				// item.
				if (index <= owner.m_selectedIndex) {
					owner.m_selectedIndex++;
				}
				if (owner.AutoCompleteSource == System.Windows.Forms.AutoCompleteSource.ListItems)
				{
					owner.SetAutoComplete(false, false);
				}
			}

			/// <summary>
			/// Removes the specific drop-down item from the collection.
			/// </summary>
			/// <param name="value">The <b>Object</b> to remove from the collection.</param>
			public void Remove(object value) {
				int index = InnerList.IndexOf(value);
				if (index != -1) {
					RemoveAt(index);
				}
			}

			/// <summary>
			/// Removes the drop-down item at the specified index.
			/// </summary>
			/// <param name="index">The zero-based index of the drop-down item to remove.</param>
			/// <exception cref="ArgumentOutOfRangeException">The <paramref name="index"/> specified
			/// is outside the range of valid index values.</exception>
			public void RemoveAt(int index) {
				
				owner.CheckNoDataSource();
				if (index < 0 || index >= InnerList.Count) {
					throw new ArgumentOutOfRangeException("index");
				}

				InnerList.RemoveAt(index);
				// Removing before the selected item moves its index down. Removing the selected
				// item itself clears the selection.
				if (index < owner.m_selectedIndex) {
					owner.m_selectedIndex--;
				} else if (index == owner.m_selectedIndex) {
					owner.m_selectedIndex = -1;
				}
				
				if (owner.AutoCompleteSource == System.Windows.Forms.AutoCompleteSource.ListItems)
				{
					owner.SetAutoComplete(false, false);
				}
			}

			void ICollection.CopyTo(Array destination, int index) {
				InnerList.CopyTo(destination, index);
			}

			/// <summary>
			/// Gets the number of drop-down items in the collection.
			/// </summary>
			/// <value>The drop-down item count.</value>
			public int Count {
				get {
					return InnerList.Count;
				}
			}

			private ArrayList InnerList {
				get {
					if (innerList == null) {
						innerList = new ArrayList();
					}
					return innerList;
				}
			}

			/// <summary>
			/// Gets a value indicating whether the collection is read only.
			/// </summary>
			/// <value><b>true</b> if the collection is read only; otherwise, <b>false</b>.</value>
			public bool IsReadOnly {
				get {
					return false;
				}
			}

			/// <summary>
			/// Retrieves the drop-down item with the specified index.
			/// </summary>
			/// <param name="index">The zero-based index of the drop-down to retrieve.</param>
			/// <value>The drop-down item at the specified index.</value>
			/// <exception cref="ArgumentOutOfRangeException">The <paramref name="index"/> is
			/// outside the range of valid index values.</exception>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable(false)]
			public virtual object this[int index] {
				get {
					if (index < 0 || index >= InnerList.Count) {
						throw new ArgumentOutOfRangeException("index");
					}
					return InnerList[index];
					
				}
				set {
					// Items cannot be replaced by index.
					throw new NotSupportedException();
				}
			}

			bool ICollection.IsSynchronized {
				get {
					return false;
				}

			}

			object ICollection.SyncRoot {
				get {
					return this;
				}
			}

			bool IList.IsFixedSize {
				get {
					return false;
				}
			}

			/// <summary>
			/// Returns a copy of the drop-down item collection in an array.
			/// </summary>
			/// <returns>The array of drop-down items contained in the collection.</returns>
			public object[] ToArray() {
				object[] ret = new object[Count];
				int index = 0;
				foreach (object obj in this) {
					ret[index++] = obj;
				}
				return ret;
			}
			/// <summary>
			/// Returns a copy of the string texts of each drop-down item in an array.
			/// </summary>
			/// <returns>The array of string texts contained in the collection.</returns>
			public string[] ToStringArray() {
				string[] ret = new string[Count];
				int index = 0;
				foreach (object obj in this) {
					ret[index++] = obj.ToString();
				}
				return ret;
			}

			#region Sort
			/// <summary>
			/// Sorts the drop-down items, based on the string text, using the specified custom comparer.
			/// </summary>
			/// <param name="comparer">The implementation of the <see cref="IComparer"/> to use when
			/// comparing drop-down.</param>
			/// <remarks>
			/// An implementation of <see cref="IComparer"/> allows the custom comparison of two drop-down items,
			/// providing custom sorting mechanisms. One such possible use of the method would be sorting the items
			/// in either descending or ascending order or by their string texts.
			/// </remarks>
			public void Sort(IComparer comparer) {
				InnerList.Sort(comparer);
				// After sorting, the selected index is reset only while no handle exists.
				// Otherwise it keeps its old number.
				if (!owner.IsHandleCreated)  {
					owner.m_selectedIndex = -1;
				}
			}
			#endregion

		}
		#endregion
		#region OnDropDown, OnDropDowClosed, OnSelectedIndexChanged
		/// <summary>
		/// Notifies the drop-down that it is being dropped down.
		/// </summary>
		[Category("_GLabeledComboBox")]
		public event EventHandler DropDown;
		
		/// <summary>
		/// Notifies the drop down that it has been closed.
		/// </summary>
		[Category("_GLabeledComboBox")]
		public event EventHandler DropDownClosed;

		/// <summary>
		/// Notifies the drop down when the selected item has changed.
		/// </summary>
		[ Category("_GLabeledComboBox")]
		public event EventHandler SelectedIndexChanged;
		#endregion OnEvents
		/// <summary>
		/// Raises the <see cref="DropDown"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected virtual void OnDropDown(EventArgs e) {
            DropDown?.Invoke(this, e);
		}

		/// <summary>
		/// Raises the <see cref="DropDownClosed"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected virtual void OnDropDownClosed(EventArgs e) {
            DropDownClosed?.Invoke(this, e);
		}

		#region OnSelectedIndexChanged
		/// <summary>
		/// Raises the <see cref="SelectedIndexChanged"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected virtual void OnSelectedIndexChanged(EventArgs e)
		{
            SelectedIndexChanged?.Invoke(this, e);
		}
		#endregion OnSelectedIndexChanged
		#region SelectedIndex
		/// <summary>
		/// Gets or sets the zero-based index of the currently selected drop-down item.
		/// </summary>
		/// <value>A zero-based index of the currently selected item. A value of negative one (-1) is returned 
		/// if no item is selected.</value>
		/// <exception cref="ArgumentOutOfRangeException">The specified index in the set is 
		/// greater than or equal to the drop-down item count.</exception>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int SelectedIndex {
			get {
				PrepareSelectedIndex();
				return m_selectedIndex;
			}

			set {
				SetSelectedIndex(value, false, true);
			}
		}

		protected virtual void PrepareSelectedIndex() {
		}

		private void SetSelectedIndex(int value, bool byUser, bool select) {
			// Any value below -1 is treated as -1.
			if (value < -1) value = -1;
			// -1 is always applied again, so clearing the selection always resets the text and
			// raises the event.
			if (value != m_selectedIndex || value == -1)
			{
				if (value >= Items.Count)
				{
					throw new ArgumentOutOfRangeException("SelectedIndex");
				}
				if(select)
					SelectAll();
				m_selectedIndex = value;
				// The flag stops OnTextChanged and the SetValidDataUser override from reacting to
				// the text set here.
				m_bInvalidacePriSetSelectedIndex = true;
				try
				{
					
					if (value >= 0)
					{
						if(byUser)
							base.SetValidDataUser(Items[value].ToString());
						else
							base.SetValidData(Items[value].ToString());

					}
					else
					{
						if(byUser)
							base.SetInvalidDataUser("");
						else
							base.SetInvalidData("");
					}
					
				}
				finally
				{
					m_bInvalidacePriSetSelectedIndex = false;
				}
				if (!SuppressSelectedIndexChanged)
				{
					OnSelectedIndexChanged(EventArgs.Empty);
				}
			}
		}
		protected void SetSelectedIndexUser(int value) {
			SetSelectedIndex(value, true, true);
		}

		#region SetValidDataUser
		protected override void SetValidDataUser(string text) {
			// When the text is set from outside, the index is taken from an exact match in Items.
			// When it comes from SetSelectedIndex, the index is already set.
			if (!m_bInvalidacePriSetSelectedIndex)
			{
				SelectAll();
				m_selectedIndex = Items.IndexOf(text);
			}
			base.SetValidDataUser(text);
			if (!m_bInvalidacePriSetSelectedIndex && !SuppressSelectedIndexChanged)
			{
				OnSelectedIndexChanged(EventArgs.Empty);
			}
		}
		#endregion SetValidDataUser
		/// <summary>
		/// Gets or sets the currently selected drop-down item. If no drop-down item is currently selected, 
		/// <see cref="SelectedItem"/> is set to a <b>null</b> value.
		/// </summary>
		/// <value>The <b>Object</b> of the drop-down item that is currently selected.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public object SelectedItem {
			get {
				if (SelectedIndex < 0) {
					return null;
				}
				return Items[SelectedIndex];
			}
			set {
				SelectedIndex = Items.IndexOf(value);
			}
		}
		#endregion SelectedIndex

		#region FindSelectedIndex()
		private int FindSelectedIndex() {
			
			// The index comes from Items.IndexOf on the text, so it finds the first item equal to
			// the text.
			return Items.IndexOf(Text);
		}
		#endregion FindSelectedIndex

		#region Clear()
		public override void Clear() {
			SetSelectedIndex(-1, false, false);
		}
		#endregion Clear()

		private void CheckNoDataSource()
		{
	
		}
		
		#region Update methods
		public void BeginUpdate() {
			updateCount++;
		}

		public void EndUpdate() {
			updateCount--;
			// The deferred auto-complete refresh runs only when the outermost EndUpdate is
			// reached.
			if (updateCount == 0) {
				if (AutoCompleteSource == System.Windows.Forms.AutoCompleteSource.ListItems)
				{
					SetAutoComplete(false, false);
				}
			}
		}
		#endregion Update methods
		
		#region ISupportInitialize

		void ISupportInitialize.BeginInit() {
			BeginUpdate();
		}

		void ISupportInitialize.EndInit() {
			EndUpdate();
		}

		internal bool UpdateNeeded() {
			return updateCount == 0;
		}

		private new void SetAutoComplete(bool reset, bool recreate) {
		}

		#endregion ISupportInitialize
	}
}
