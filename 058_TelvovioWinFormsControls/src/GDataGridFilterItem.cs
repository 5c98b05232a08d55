/*
 * Wraps one filter field of a data grid, pairing a column description with the editing control
 * that holds the filter value. The column supplies the id, title, visibility and frozen state, and
 * the width can be overridden on the item itself. Values are read, written and cleared through the
 * control when it implements IGTypeEdit. Clearing also recurses into the child controls of a
 * ScrollableControl and leaves buttons alone. Clicks on the control are raised again as this
 * item's MouseClick event, with the item as sender.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System.Windows.Forms;
using Telvovio.WinForms.Controls;
using System.ComponentModel;
//using Telvovio.DB; // namespace held by no part; nothing from it is used
using Telvovio.WinForms;
//using Telvovio.General.GGraphics; // namespace held by no part; nothing from it is used

namespace Telvovio.WinForms.Controls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GDataGridFilterItem
	{
		protected GColumn m_Column;
		private Control m_ItemControl;

		[Browsable(false)]
		public Control ItemControl
		{
			get { return m_ItemControl; }
			// A forwarding handler is subscribed on every assignment, and a null value throws when
			// the subscription is made.
			internal set
			{
				m_ItemControl = value;
				m_ItemControl.MouseClick += new MouseEventHandler((o, e) => OnMouseClick(e));
			}
		}

		[Browsable(false)]
		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				m_Enabled = value;
				// The flag is applied at once. If there is no control yet, the value is only
				// stored.
				SetEnabled();
			}
		}
		protected virtual void SetEnabled()
		{
			if (ItemControl != null)
				ItemControl.Enabled = m_Enabled;
		}
		private bool m_Enabled = true;

		[Browsable(false)]
		public string Id => m_Column.ID;

		[Browsable(false)]
		public string Title => m_Column.Title;

		[Browsable(false)]
		public int Width
		{
			// A width set here takes precedence over the column width. For example, a column width
			// of 80 gives 80, and after Width = 120 it gives 120.
			get { return m_width ?? m_Column.Width; }
			set { m_width = value; }
		}
		private int? m_width;

		[Browsable(false)]
		public bool Visible => m_Column.Visible;

		public bool Frozen
		{
			get => m_Column.Frozen;
			set => m_Column.Frozen = value;
		}

		public int DisplayIndex = -1;	

		protected internal GDataGridFilterItem()
		{ }

		internal GDataGridFilterItem(GColumn c)
		{
			// klonujeme sloupec (specialni typy GColumn nemohou byt sdilene s gridem)
			m_Column = (GColumn)c.Clone();
		}

		public GDataGridFilterItem(string id, string title, Control ctl, int width)
		{
			// Builds its own column of type Unknown, used only to carry the id, title and width.
			m_Column = new GColumn(GColumn.ColumnTypeEnum.Unknown, id)
			{
				Title = title,
				Width = width
			};
			this.ItemControl = ctl;
		}

		public virtual void Clear()
		{
			ClearControlValue(ItemControl);
		}

		/// <summary>
		/// Returns after the first case that matches: an IGTypeEdit clears itself, a button is
		/// skipped, and a ScrollableControl has its children cleared recursively. Any other control
		/// is left unchanged.
		/// </summary>
		protected internal void ClearControlValue(Control c)
		{
			if (c == null)
				return;
			var itemCtl = c as IGTypeEdit;
			if (itemCtl != null)
			{
				itemCtl.Clear();
				return;
			}
			if (c is ButtonBase)
				return;
			if (c is ScrollableControl)
			{
				foreach (Control cc in c.Controls)
					ClearControlValue(cc);
				return;
			}
		}

		/// <summary>
		/// A null control, a control that is not an IGTypeEdit, and a null value all count as
		/// empty. A GString also counts as empty when its IsNullOrEmpty is true.
		/// </summary>
		protected internal bool IsControlValueEmpty(Control c)
		{
			if (c == null)
				return true;
			IGDbType value = GetControlValue(c);
			if (value == null)
				return true;
			if (value is GString)
				return ((GString)value).IsNullOrEmpty;
			return value.IsNull;
		}

		/// <summary>
		/// Only an IGTypeEdit control yields a value. Unlike ClearControlValue, this does not
		/// search containers.
		/// </summary>
		protected internal IGDbType GetControlValue(Control c)
		{
			if (c != null)
			{
				var itemCtl = c as IGTypeEdit;
				if (itemCtl != null)
					return itemCtl.BaseValue;
			}
			return null;
		}

		protected internal void SetControlValue(Control c, IGDbType value)
		{
			if (c == null)
				return;
			var itemCtl = c as IGTypeEdit;
			if (itemCtl != null)
			{
				itemCtl.BaseValue = value;
				return;
			}
		}

		public virtual bool IsEmpty
		{
			get { return IsControlValueEmpty(ItemControl); }
		}

		public virtual IGDbType GetValue()
		{
			return GetControlValue(ItemControl);
		}

		public virtual void SetValue(IGDbType value)
		{
			SetControlValue(ItemControl, value);
		}

		#region events
		protected virtual void OnMouseClick(MouseEventArgs e)
		{
			if (MouseClick != null) MouseClick(this, e);
		}
		public event MouseEventHandler MouseClick;
		#endregion

		/// <summary>
		/// Assigns the current counter and then increments it through ref, so successive items get
		/// consecutive tab indices. For example, ts = 5 gives this control 5 and leaves ts at 6.
		/// </summary>
		public virtual void SetTabIndex(ref int ts)
		{
			if (ItemControl != null) ItemControl.TabIndex = ts++;
		}

	}
}
