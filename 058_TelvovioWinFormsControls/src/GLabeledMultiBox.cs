/*
 * Arranges a caption label and a set of child controls (the boxes) inside one user control, either
 * with the label to the left of the boxes or as a band above them. A derived class names its boxes
 * with BoxAttribute on the class. On the first use of Boxes, FindBoxes reads those fields by
 * reflection, sorts them by order and binds any width-percent properties. Property setters call
 * DoLayout, but RealDoLayout does nothing until the window handle exists. It computes m_labelRect,
 * which OnPaint draws the label into, then sizes the boxes and places them left to right. ReadOnly
 * and InputChanged are passed on to boxes that implement IGReadOnly or IGUserInput, and input
 * changes also go to every ancestor that implements IGUserInputImpl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Telvovio.General;
using System.Reflection;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// Control implementující label text s libovolným obsahem
	/// </summary>
	[ToolboxItem(true), ToolboxBitmap(typeof(UserControl))]
	public abstract class GLabeledMultiBox : GUserControl, IGReadOnly
	{
		/// <summary>
		/// Font stored relative to the parent's font so OnParentChanged can rebuild it against a
		/// new parent; null until Font or CustomFont is set.
		/// </summary>
		private GCustomFont m_CustomFont;

		/// <summary>
		/// zda m_LabelFont už to je vytvořený font, který je třeba dispose-ovat
		/// </summary>
		private bool m_LabelFontCreated;
		/// <summary>
		/// Built lazily by CreateLabelFont; it may be the parent's own Font object, in which case
		/// m_LabelFontCreated stays false and ResetLabelFont does not dispose it.
		/// </summary>
		internal Font m_LabelFont;
		private string m_LabelText = "";
		private int m_LabelOffset;
		private bool m_LabelVisible = true;
		private bool m_Underline;
		private bool m_BoldLabel;
		private bool m_bRequired;
		private int m_nLabelWidth = 60;
		private int m_nLabelHeight = 16;
		/// <summary>
		/// Starts equal to m_nLabelHeight, but only this copy is changed by ScaleControl; it is the
		/// label band height in the top-label layout when there is no first box.
		/// </summary>
		private int m_nLabelHeightScaled = 16;
		private Color m_LabelColor = SystemColors.ControlText;

		private bool m_bHorizontalOrientation = true;

		/// <summary>
		/// Written by RealDoLayout and read by OnPaint; stays empty until the handle has been
		/// created.
		/// </summary>
		private Rectangle m_labelRect;

		/// <summary>
		/// One laid-out child: order comes from BoxAttribute.Order, ctl is the field's value, and
		/// WidthPercentProperty is an optional int property on this control.
		/// </summary>
		class s_box
		{
			public int					order;
			public Control				ctl;
			public PropertyInfo			WidthPercentProperty;

			internal static int Compare(s_box a, s_box b)
			{
				// Ascending by order; List.Sort is not stable, so boxes with equal order have no
				// fixed relative position.
				return a.order.CompareTo(b.order);
			}
		}
		/// <summary>
		/// Null until Boxes is first read; it is never rebuilt afterwards.
		/// </summary>
		private List<s_box> m_Boxes;

		/// <summary>
		/// Put one on the derived class per box; GetCustomAttributes is called with inherit true,
		/// so attributes on base classes count too.
		/// </summary>
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
		public class BoxAttribute: Attribute
		{
			public int		Order;
			public string	FieldName;
			public string	WidthPercentProperty;

			public BoxAttribute(int order, string fieldName)
			{
				Order = order;
				FieldName = fieldName;
			}
		}
		/// <summary>
		/// Marks an int property as the width percent for the box whose BoxAttribute has the same
		/// FieldName; it is applied after BoxAttribute, so it wins over
		/// BoxAttribute.WidthPercentProperty.
		/// </summary>
		[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
		public class WidthPercentPropertyAttribute: Attribute
		{
			public string	FieldName;

			public WidthPercentPropertyAttribute(string fieldName)
			{
				FieldName = fieldName;
			}
		}

		public GLabeledMultiBox()
		{
			// With UserPaint and AllPaintingInWmPaint, all drawing goes through OnPaint;
			// OptimizedDoubleBuffer renders the label off-screen first.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		[Browsable(false)]
		public bool DesignTime
		{
			get
			{
				return GDesignerSupport.IsDesignMode(this);
			}
		}
		[Browsable(false)]
		public bool DesignMode
		{
			get
			{
				return GDesignerSupport.IsDesignMode(this);
			}
		}
		[
		Category("_Písmo"),
		Localizable(false),
		RefreshProperties(RefreshProperties.All)
		]
		public new Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
				Control parent = this.Parent;
				// Records the font as a GCustomFont relative to the parent's font (or null without
				// a parent).
				m_CustomFont = GCustomFont.FromFont(this.Font, parent == null ? null : parent.Font);
			}
		}

		// hack - je třeba, aby designer nevyvolával CreateFont
		private bool ShouldSerializeFont()
		{
			// Font is never written to designer code; CustomFont carries the font instead.
			return false;
		}

		[
		Category("_Písmo"),
		Localizable(false),
		RefreshProperties(RefreshProperties.All),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public GCustomFont CustomFont
		{
			get
			{
				// Never returns null; without a stored font it returns an empty GCustomFont, which
				// makes ShouldSerializeCustomFont false.
				return m_CustomFont ?? new GCustomFont();
			}
			set
			{
				m_CustomFont = value;
				Control parent = this.Parent;
				// value must not be null, because CreateFont is called on it.
				base.Font = value.CreateFont(parent == null ? null : parent.Font);
			}
		}

		private bool ShouldSerializeCustomFont()
		{
			return !CustomFont.IsEmpty;
		}

		protected override void OnParentChanged(System.EventArgs e)
		{
			base.OnParentChanged(e);
			if (m_CustomFont != null)
			{
				// Reassigning rebuilds the base font from the stored custom font against the new
				// parent's font; the label font cache is then dropped so it follows the new
				// parent.
				CustomFont = m_CustomFont;
			}
			ResetLabelFont();
		}

		[
		Browsable(true),
		Category("_GLabeledMultiBox"),
		Description("Nadpis labelu"),
		Localizable(true)
		]
		public string LabelText
		{
			get
			{
				return m_LabelText;
			}
			set
			{
				// null is stored as "", so serialization checks and text measuring always get a
				// string.
				m_LabelText = value ?? "";
				DoLayout();
			}
		}

		protected virtual bool ShouldSerializeLabelText()
		{
			return (LabelText != "");
		}
		[
		Browsable(true),
		Category("_GLabeledMultiBox"),
		Description("Zda je label viditelný"),
		DefaultValue(true)
		]
		public bool LabelVisible
		{
			get
			{
				return m_LabelVisible;
			}
			set
			{
				m_LabelVisible = value;
				DoLayout();
			}
		}
		[
		Browsable(true),
		Category("_GLabeledMultiBox"),
		Description("Šířka labelu při vertikálním uspořádání"),
		DefaultValue(60),
		Localizable(true)
		]
		public int LabelWidth
		{
			get
			{
				return m_nLabelWidth;
			}
			set
			{
				m_nLabelWidth = value;
				DoLayout();
			}
		}
		[
		Browsable(false)
		]
		public int LabelHeight
		{
			get
			{
				return m_nLabelHeight;
			}
		}
		[
		Browsable(false)
		]
		public int LabelHeightScaled
		{
			get
			{
				return m_nLabelHeightScaled;
			}
		}
		[
		Browsable(true),
		Category("_Písmo"),
		Localizable(false),
		Description("Font labelu")
		]
		public Font LabelFont
		{
			get
			{
				if (m_LabelFont == null)
				{
					CreateLabelFont();
				}
				return m_LabelFont;
			}
		}
		private void CreateLabelFont()
		{
			// The label font is derived from the parent's font, or from the system default when
			// there is no parent.
			Font face = Parent == null ? GSystemDefaults.SystemFont : Parent.Font;
			// BoldLabel only counts together with Underlined: BoldLabel true with Underlined false
			// gives Regular.
			FontStyle style = Underlined ? (BoldLabel ? (FontStyle.Bold | FontStyle.Underline) : FontStyle.Underline) : FontStyle.Regular;
			// If the style already matches, the face object is shared rather than copied, and it
			// is left undisposed.
			if (style == face.Style)
			{
				m_LabelFont = face;
				return;
			}
			m_LabelFont = new Font(face, style);
			m_LabelFontCreated = true;
		}
		public void ResetLabelFont()
		{
			// Disposes only a font this control created; the next LabelFont read rebuilds the
			// cache.
			if (m_LabelFont != null)
			{
				if (m_LabelFontCreated)
				{
					m_LabelFontCreated = false;
					m_LabelFont.Dispose();
				}
				m_LabelFont = null;
			}
		}

		protected override void OnParentFontChanged(System.EventArgs e)
		{
			base.OnParentFontChanged(e);
			ResetLabelFont();
		}

		[
		Browsable(false),
		Category("_GLabeledMultiBox"),
		Localizable(false)
		]
		public Color LabelColor
		{
			get
			{
				return m_LabelColor;
			}
		}

		[
		Browsable(true),
		Category("_GLabeledMultiBox"),
		Description("Vzdálenost textu nadpisu od pravého okraje (jen při nadpisu nad polem)"),
		DefaultValue(0)
		]
		public int LabelOffset
		{
			get
			{
				return m_LabelOffset;
			}
			set
			{
				m_LabelOffset = value;
				DoLayout();
			}
		}
		[
		Browsable(false),
		Category("_GLabeledMultiBox"),
		Description("Zda je text podtržen či ne"),
		DefaultValue(false)
		]
		protected bool Underlined
		{
			get
			{
				return m_Underline;
			}
			set
			{
				m_Underline = value;
				ResetLabelFont();
				DoLayout();
			}
		}
		[
		Browsable(false),
		DefaultValue(false)
		]
		protected bool BoldLabel
		{
			get
			{
				return m_BoldLabel;
			}
			set
			{
				m_BoldLabel = value;
				ResetLabelFont();
				DoLayout();
			}
		}

		[
		Browsable(true),
		Category("_GLabeledMultiBox"),
		Description("Zda je vyplnění text boxu vyžadováno (je povinné)"),
		DefaultValue(false)
		]
		public bool Required
		{
			get
			{
				return m_bRequired;
			}
			set
			{
				m_bRequired = value;

				if (m_bRequired)
				{
					// Only the colour changes, so a repaint is enough and no layout is needed.
					m_LabelColor = Color.DarkBlue;
				}
				else
				{
					m_LabelColor = SystemColors.ControlText;
				}

				this.Invalidate();
			}
		}

		[
		Browsable(true),
		Category("_GLabeledMultiBox"),
		Description("Pokud je true, jsou Label a ovládací prvek umístěny nad sebou, jinak jsou vlevo label a vpravo text box"),
		DefaultValue(true)
		]
		public bool HorizontalOrientation
		{
			get
			{
				return m_bHorizontalOrientation;
			}
			set
			{
				m_bHorizontalOrientation = value;
				DoLayout();
			}
		}

		[
		Browsable(true),
		Category("_GLabeledMultiBox"),
		Description("Režim pouze pro čtení"),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.Repaint),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public virtual bool ReadOnly
		{
			get
			{
				// True only if at least one box implements IGReadOnly and every such box is
				// read-only; false when no box implements it.
				bool	value = false;
				foreach (s_box box in Boxes)
				{
					IGReadOnly _box = box.ctl as IGReadOnly;
					if (_box != null)
					{
						if (!_box.ReadOnly)
						{
							return false;
						}
						value = true;
					}
				}
				return value;
			}
			set
			{
				foreach (s_box box in Boxes)
				{
					IGReadOnly _box = box.ctl as IGReadOnly;
					if (_box != null)
					{
						_box.ReadOnly = value;
					}
				}
			}
		}

		protected override Size DefaultSize
		{
			get
			{
				return new Size(144, 20);
			}
		}

		public override Size MinimumSize
		{
			get
			{
				int x, y;

				// Example with the label on the left: LabelWidth 60 and boxes with minimum sizes
				// 50x20 and 40x24 give 150x24.
				if (HorizontalOrientation)
				{
					x = LabelVisible ? this.LabelWidth : 0;
					y = 20;

					foreach (s_box box in Boxes)
					{
						Size size = box.ctl.MinimumSize;
						x += size.Width;
						y = Math.Max(y, size.Height);
					}
				}
				else
				{
					x = 8;
					y = 20;

					foreach (s_box box in Boxes)
					{
						Size size = box.ctl.MinimumSize;
						x += size.Width;
						y = Math.Max(y, size.Height);
					}
					y += LabelVisible ? LabelHeight : 0;
				}
				return new Size(x, y);
			}
			// Assigned values are ignored; the minimum is always computed from the label and the
			// boxes.
			set
			{

			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if (LabelVisible)
			{
				TextFormatFlags format = TextFormatFlags.NoPadding;

				if (this.RightToLeft == RightToLeft.Yes)
				{
					format |= TextFormatFlags.RightToLeft;
				}
				
				// TextRenderer goes beyond the Graphics interface
				if (Enabled)
				{	
					// Draws into m_labelRect from the last layout; a disabled control draws in
					// ControlDark instead of LabelColor.
					TextRenderer.DrawText(e.Graphics, LabelText, LabelFont, m_labelRect, LabelColor, BackColor, format);
				}
				else
				{
					TextRenderer.DrawText(e.Graphics, LabelText, LabelFont, m_labelRect, SystemColors.ControlDark, BackColor, format);
				}
			}
			base.OnPaint(e);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			// RealDoLayout returns early before the handle exists, so this is where the first real
			// layout happens.
			RealDoLayout();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			DoLayout();
		}
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			base.SetBoundsCore(x, y, width, height, specified);
		}
		protected override Rectangle GetScaledBounds(Rectangle bounds, SizeF factor, BoundsSpecified specified) {
			return base.GetScaledBounds(bounds, factor, specified);
		}

		protected void DoLayout()
		{
			RealDoLayout();
			// Only the label is painted by this control; the boxes are child controls and repaint
			// themselves.
			if (LabelVisible)
			{
				this.Invalidate();
			}
		}

		private void RealDoLayout()
		{
			Rectangle rect;
			
			if (!IsHandleCreated)
			{
				return;
			}
			// GLabeledTextBox children take on this control's orientation before sizes are
			// computed.
			foreach (s_box box in Boxes)
			{
				GLabeledTextBox _box = box.ctl as GLabeledTextBox;
				if (_box != null)
				{
					_box.HorizontalOrientation = HorizontalOrientation;
				}
			}
			rect = this.ClientRectangle;
			if (LabelVisible)
			{
				TextFormatFlags format;
				Size sz;

				if (HorizontalOrientation)
				{
					m_labelRect = new Rectangle(0, 0, this.LabelWidth, this.Height);
					// Example: width 200 and LabelWidth 60 leave the boxes a rectangle at x 60
					// that is 140 wide.
					rect = new Rectangle(LabelWidth, 0, rect.Width - LabelWidth, rect.Height);

				}
				else
				{
					int cy = LabelHeightScaled;

					if (Boxes.Count > 0 && Boxes[0].ctl != null)
					{
						// The label band takes whatever height the first box leaves: Height 40 and
						// a box 20 high give a band of 20 with the boxes below it.
						cy = this.Height - Boxes[0].ctl.Height;
					}
					m_labelRect = new Rectangle(0, 0, rect.Width, cy);
					rect = new Rectangle(0, cy, rect.Width, rect.Height - cy);
				}

				format = TextFormatFlags.NoPadding;
				if (this.RightToLeft == RightToLeft.Yes)
				{
					format |= TextFormatFlags.RightToLeft;
				}

				using (Graphics g = this.CreateGraphics())
				{
					sz = TextRenderer.MeasureText(g, LabelText, LabelFont, m_labelRect.Size, format);
				}

				if (HorizontalOrientation)
				{
					if (Boxes.Count > 0 && Boxes[0].ctl is GLabeledTextBox)
					{
						// Shrinks the label to the measured text and aligns its top with the
						// EditRect of the first GLabeledTextBox; the width is capped at the band
						// width minus 2.
						m_labelRect = new Rectangle(m_labelRect.X, ((GLabeledTextBox)Boxes[0].ctl).EditRect.Y, Math.Min(sz.Width + 2, m_labelRect.Width - 2), Math.Min(sz.Height, m_labelRect.Height));
					}
				}
				else
				{
					// celkem na vlas incident s labely u GStatus grupbox
					// horní label by měl grupbox téměř překrýt
					int cy = m_labelRect.Height - 1;
					// The text is bottom-aligned one pixel above the band edge: with a band of 20
					// and text 13 high, cy is 19 and the label sits at y 6 with height 13.
					int cyText = Math.Min(sz.Height, cy);

					// LabelOffset shifts the label right in the top-label layout only.
					m_labelRect = new Rectangle(m_labelRect.X + LabelOffset, m_labelRect.Top + cy - cyText, Math.Min(sz.Width + 2, m_labelRect.Width - m_labelRect.X), cyText);
				}
			}

			if (Boxes.Count == 0)
			{
				return;
			}
			//vypočte šířky boxů
			int width = 0;
			foreach (s_box box in Boxes)
			{
				if (box.ctl.Visible)
				{
					if (box.WidthPercentProperty != null)
					{
						// The property is read from this control and gives a percent of the
						// remaining width, so 50 of 140 gives 70; boxes without one keep their
						// width and only get the full height.
						int w = (int) box.WidthPercentProperty.GetValue(this, null);

						box.ctl.Size = new Size(rect.Width * w / 100, rect.Height);
						width += box.ctl.Width;
					}
					else
					{
						box.ctl.Height = rect.Height;
						width += box.ctl.Width;
					}
					// hack aby se hint text zobrazil na labelu i bez fokusu
					if (box.ctl is GLabeledTextBox)
					{
                        ((GLabeledTextBox)box.ctl).HintText = ((GLabeledTextBox)box.ctl).LabelText;

                    }
				}
			}
			//vrátí to na vhodný rozměr
			if (width < rect.Width)
			{
				// A shortfall is added in full to the last box in the list.
				Boxes[Boxes.Count - 1].ctl.Width += rect.Width - width;
			}
			else if (width > rect.Width)
			{
				// The excess is taken from the visible boxes in order; inbox only drops by the
				// amount a box actually shrank, so if a box cannot get narrower, the rest is taken
				// from the next one.
				int inbox = width - rect.Width;
				foreach (s_box box in Boxes)
				{
					if (box.ctl.Visible)
					{
						int nBoxWidth = box.ctl.Width;

						box.ctl.Width = nBoxWidth - inbox;
						inbox -= nBoxWidth - box.ctl.Width;
						if (inbox == 0)
						{
							break;
						}
					}
				}
			}

			//Posune boxy na vhodnou pozici
			int x = rect.Left;
			int y = rect.Top;
			// Visible boxes are placed left to right with no gaps, all at the top of the remaining
			// rectangle.
			foreach (s_box box in Boxes)
			{
				if (box.ctl.Visible)
				{
					box.ctl.Location = new Point(x, y);
					x += box.ctl.Width;
				}
			}
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			if ((specified & BoundsSpecified.Width) > 0)
			{
				// LabelWidth is scaled in place; LabelHeight stays unscaled and only the scaled
				// copy changes.
				m_nLabelWidth = GScale.ScaleWidth(LabelWidth, factor);
			}
			if ((specified & BoundsSpecified.Height) > 0)
			{
				m_nLabelHeightScaled = GScale.ScaleHeight(LabelHeightScaled, factor);
			}
			base.ScaleControl(factor, specified);
		}

		private List<s_box> Boxes
		{
			get
			{
				if (m_Boxes == null)
				{
					FindBoxes();
				}
				return m_Boxes;
			}
		}
		private void FindBoxes()
		{
			Type type = this.GetType();
			m_Boxes = new List<s_box>();
			Dictionary<string, s_box> map = new Dictionary<string, s_box>();           //name of field -> box

			object[] oAttributes = type.GetCustomAttributes(typeof(BoxAttribute), true);

			foreach (BoxAttribute attrib in oAttributes)
			{
				s_box box = new s_box();

				box.order = attrib.Order;
				// The field's value is read only once, at the first use of Boxes, so it must
				// already hold a Control by then or GArgumentException is thrown; assigning the
				// field later has no effect.
				box.ctl = type.GetField(attrib.FieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this) as Control;
				if (box.ctl == null)
				{
					throw new GArgumentException(23400263);
				}
				if (attrib.WidthPercentProperty != null)
				{
					box.WidthPercentProperty = type.GetProperty(attrib.WidthPercentProperty);
				}
				m_Boxes.Add(box);
				// Dictionary.Add throws if two BoxAttributes name the same field.
				map.Add(attrib.FieldName, box);
			}

			// Type.GetProperties() with no arguments returns only public properties, so a
			// WidthPercentPropertyAttribute on a non-public property is not found.
			foreach (PropertyInfo prop in type.GetProperties())
			{
				object[] attributes = prop.GetCustomAttributes(typeof(WidthPercentPropertyAttribute), true);

				foreach (WidthPercentPropertyAttribute attribute in attributes)
				{
					s_box box;

					if (map.TryGetValue(attribute.FieldName, out box))
					{
						box.WidthPercentProperty = prop;
					}
				}
			}
			m_Boxes.Sort(s_box.Compare);
		}

		protected virtual void OnUserInputChanged(EventArgs e)
		{
			if (_InputChanged != null)
			{
				// Raises this control's handlers first, then notifies every ancestor that
				// implements IGUserInputImpl, not just the nearest one.
				_InputChanged(this, e);
			}
			for (Control parent = Parent; parent != null; parent = parent.Parent)
			{
				IGUserInputImpl pp = parent as IGUserInputImpl;
				if (pp != null)
				{
					pp.OnImplUserInputChanged(this, e);
				}
			}
		}

		private event EventHandler _InputChanged;

		private void ui_InputChanged(object sender, EventArgs e)
		{
			OnUserInputChanged(e);
		}
		[
		Browsable(true),
		Category("_GLabeledTextBox"),
		Description("Událost je vyvolána při uživatelem vyvolané změně obsahu políčka")
		]
		public event EventHandler InputChanged
		{
			add
			{
				// Adding the first handler also reads Boxes, which runs FindBoxes if it has not
				// run yet.
				_InputChanged += value;
				foreach (s_box box in Boxes)
				{
					IGUserInput ui = box.ctl as IGUserInput;
					if (ui != null)
					{
						// ui_InputChanged is subscribed to each box at most once, however many
						// handlers are added. Removing a handler leaves this box subscription in place.
						ui.InputChanged -= ui_InputChanged;
						ui.InputChanged += ui_InputChanged;
					}
				}
			}
			remove
			{
				_InputChanged -= value;
			}
		}
	}
}
