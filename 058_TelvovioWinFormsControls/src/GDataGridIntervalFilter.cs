/*
 * Builds a grid filter whose items each hold a pair of editors for a range, plus the container
 * control that stacks the two editors. Items come from three paths: from a grid column through
 * CreateGridFormatInstance, from caller-supplied controls through the static factories, or as
 * empty or date placeholders. Every path ends in the typed AddItem, which hooks each editor's
 * ValueChanged to OnValueChanged before handing the item to the base filter. GIntervalControl puts
 * the first editor on top and the second at the bottom, and derives its minimum and default sizes
 * from both.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    public class GDataGridIntervalFilter : GDataGridFilter
    {
        /// <summary>
        /// Kept out of the designer's property grid and its serialization. Each read builds a new
        /// wrapper from the current Count and GetItem. Add on the wrapper routes to the parent's
        /// AddItem, and Clear routes to Uninit.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ICollection<GDataGridIntervalFilterItem> Items => new GDataGridIntervalFilterItems(Count, GetItem, this);

        private class GDataGridIntervalFilterItems : GVirtualArray<GDataGridIntervalFilterItem>, IList<GDataGridIntervalFilterItem>, ICollection<GDataGridIntervalFilterItem>
        {
            GDataGridIntervalFilter _parent;
            public GDataGridIntervalFilterItems(int count, VirtualArrayDelegate d, GDataGridIntervalFilter parent) : base(count, d) => _parent = parent;

            #region ICollection<GDataGridIntervalFilterItem> Members

            /// <summary>
            /// Routing through the parent keeps the editor event hooks of the typed AddItem.
            /// </summary>
            void ICollection<GDataGridIntervalFilterItem>.Add(GDataGridIntervalFilterItem item) => _parent.AddItem(item);

            void ICollection<GDataGridIntervalFilterItem>.Clear() => _parent.Uninit();

            #endregion
        }

        /// <summary>
        /// Both indexers return the base lookup cast to the interval item type, so the stored items
        /// are expected to be interval items.
        /// </summary>
        new public GDataGridIntervalFilterItem this[int index] => (GDataGridIntervalFilterItem)base[index];
        new public GDataGridIntervalFilterItem this[string id] => (GDataGridIntervalFilterItem)base[id];

        public new GDataGridIntervalFilterItem GetItem(int index) => (GDataGridIntervalFilterItem)base[index];

        /// <summary>
        /// Editors that do not implement IGTypeEdit are added without a change hook, so edits in
        /// them do not reach OnValueChanged.
        /// </summary>
        public new GDataGridIntervalFilterItem AddItem(GDataGridIntervalFilterItem it)
        {
            if (it.FirstControl is IGTypeEdit ic)
                ic.ValueChanged += OnValueChanged;
            if (it.SecondControl is IGTypeEdit ic2)
                ic2.ValueChanged += OnValueChanged;
            base.AddItem(it);
            return it;
        }

        public override GDataGridFilterItem AddItem(GDataGridFilterItem it)
        {
            if (!(it is GDataGridIntervalFilterItem idiit))
                throw new GArgumentException(23400271);
            // Goes through the typed overload, so the value-changed handlers are wired too.
            return AddItem(idiit);
        }

        /// <summary>
        /// Builds the item but does not add it; AddGridFormatColumn adds it. When the column type
        /// is not bdFound, the item keeps an interval control with no editors. For bdFound columns,
        /// both editors share one type chosen from the column's DataType, and any other data type
        /// throws.
        /// </summary>
        public new GDataGridIntervalFilterItem CreateGridFormatInstance(GColumn c)
        {
            GDataGridIntervalFilterItem sit = new GDataGridIntervalFilterItem(c);
            GIntervalControl ie = new GIntervalControl();
            sit.ItemControl = ie;

            if (c.ColumnType == GColumn.ColumnTypeEnum.bdFound && c.ColumnType == GColumn.ColumnTypeEnum.bdFound)
            {
                switch (c.DataType)
                {
                    case GColumnType.gString:
                        // Only the first editor is labelled, with the column title. Passing false
                        // skips resizing here, because SetC2 resizes once both editors are
                        // present.
                        ie.SetC1(c.Title, new GTbGString(c.MaxLength, true, true), false);
                        ie.SetC2(new GTbGString(c.MaxLength, true, true));
                        break;
                    case GColumnType.gDate:
                        ie.SetC1(c.Title, new GTbGDateTime(), false);
                        ie.SetC2(new GTbGDateTime());
                        break;
                    case GColumnType.gMoney:
                        ie.SetC1(c.Title, new GTbGDecimal(), false);
                        ie.SetC2(new GTbGDecimal());
                        break;
                    case GColumnType.gInteger:
                        ie.SetC1(c.Title, new GTbGInt32(), false);
                        ie.SetC2(new GTbGInt32());
                        break;
                    default:
                        throw new GNotImplementedException(23400275);
                }
            }

            return sit;
        }

        public override GDataGridFilterItem AddGridFormatColumn(GColumn c)
        {
            GDataGridIntervalFilterItem sit = CreateGridFormatInstance(c);
            AddItem(sit);
            return sit;
        }

        #region Static factory methods

        /// <summary>
        /// Padding and margin are zeroed on whichever controls are given, so the controls fill the
        /// bounds that GIntervalControl gives them.
        /// </summary>
        public static GDataGridIntervalFilterItem CreateControlInstance(GColumn c, Control first, Control second)
        {
            Padding padding = new Padding(0, 0, 0, 0);
            Padding margin = new Padding(0, 0, 0, 0);
            if (second != null)
            {
                second.Padding = padding;
                second.Margin = margin;
            }

            if (first != null)
            {
                first.Padding = padding;
                first.Margin = margin;
                return new GDataGridIntervalFilterItem(c, first, second);
            }
            else
                return new GDataGridIntervalFilterItem(c, null, second);
        }

        public static GDataGridIntervalFilterItem CreateControlInstance(string id, string title, Control first, Control second)
        {
            Padding padding = new Padding(0, 0, 0, 0);
            Padding margin = new Padding(0, 0, 0, 0);
            if (second != null)
            {
                second.Padding = padding;
                second.Margin = margin;
            }

            if (first != null)
            {
                first.Padding = padding;
                first.Margin = margin;
                // The item width comes from the first control, or falls back to 200 when there is
                // no first control.
                return new GDataGridIntervalFilterItem(id, title, first, second, first.Width);
            }
            else
                return new GDataGridIntervalFilterItem(id, title, null, second, 200);
        }

        /// <summary>
        /// Unlike the other overloads, this one forces the given width onto both controls as well
        /// as onto the item.
        /// </summary>
        public static GDataGridIntervalFilterItem CreateControlInstance(string id, string title, int width, Control first, Control second)
        {
            Padding padding = new Padding(0, 0, 0, 0);
            Padding margin = new Padding(0, 0, 0, 0);
            if (second != null)
            {
                second.Padding = padding;
                second.Margin = margin;
                second.Width = width;
            }

            if (first != null)
            {
                first.Padding = padding;
                first.Margin = margin;
                first.Width = width;
            }
            return new GDataGridIntervalFilterItem(id, title, first, second, width);
        }

        public static GDataGridIntervalFilterItem CreateDateInstance(string id, string title, int width)
        {
            Padding padding = new Padding(0, 0, 0, 0);
            Padding margin = new Padding(0, 0, 0, 0);
            // Takes the two editors out of a date interval control and uses them as separate first
            // and second controls. Setting Parent to null detaches each editor from the interval
            // control. TabIndex is reset to 0 for both.
            GTbGDateTimeInterval ca = new GTbGDateTimeInterval();

            ca.LabelVisible = false;
            ca.OdControl.Parent = null;
            ca.OdControl.Padding = padding;
            ca.OdControl.Margin = margin;
            ca.OdControl.TabIndex = 0;

            ca.DoControl.Parent = null;
            ca.DoControl.Padding = padding;
            ca.DoControl.Margin = margin;
            ca.DoControl.TabIndex = 0;

            return CreateControlInstance(id, title, width, ca.OdControl, ca.DoControl);
        }

        public GDataGridIntervalFilterItem AddDateTriple(string id, string title, int width) => AddItem(CreateDateInstance(id, title, width));

        /// <summary>
        /// Creates an item with no controls through the title overload, so it gets the fallback
        /// width of 200.
        /// </summary>
        public GDataGridIntervalFilterItem AddEmptyTriple(string id) => AddItem(CreateControlInstance(id, "", null, null));

        public GDataGridIntervalFilterItem AddEmptyItem(string id, int width)
        {
            // The item is built with width 200 and then overwritten with the requested width.
            GDataGridIntervalFilterItem fit = AddItem(CreateControlInstance(id, "", null, null));
            fit.Width = width;
            return fit;
        }

        public GDataGridIntervalFilterItem AddEmptyItem(GColumn c)
        {
            GDataGridIntervalFilterItem fit = new GDataGridIntervalFilterItem(c, null, null);
            AddItem(fit);
            return fit;
        }

        #endregion

        /// <summary>
        /// Stacks up to two child controls vertically and keeps them in step with the container's
        /// Enabled and read-only state. Clicks on either child are raised as the container's own
        /// MouseClick.
        /// </summary>
        public class GIntervalControl : ContainerControl, IGReadOnly
        {
            internal Control m_c1;
            internal Control m_c2;

            internal GIntervalControl()
            {
            }

            #region Font stuff

            /// <summary>
            /// Records whether a font was explicitly assigned, so that ShouldSerializeFont writes
            /// it only in that case; ResetFont clears it by assigning null.
            /// </summary>
            bool m_fontSet;

            public override Font Font
            {
                get
                {
                    // While no font has been set explicitly, the control-font default from
                    // GSystemDefaults replaces the WinForms default, unless it returns null.
                    Font f = base.Font;
                    if (f == DefaultFont)
                    {
                        Font d = GSystemDefaults.GetControlFont(this, true);
                        if (d != null)
                            return d;
                    }
                    return f;
                }
                set
                {
                    m_fontSet = value != null;
                    base.Font = value;
                }
            }

            public override void ResetFont() => Font = null;

            bool ShouldSerializeFont() => m_fontSet;
            #endregion

            public Control FirstControl => m_c1;
            public Control SecondControl => m_c2;

            internal void SetC1(Control ctl) => SetC1(null, ctl);

            /// <summary>
            /// A labelled text box is turned to vertical orientation. It takes its minimum size
            /// when scaling is on, and otherwise only its scaled minimum height. A null title
            /// leaves the label settings untouched, as in the single-argument overload.
            /// </summary>
            internal void SetC1(string title, Control ctl, bool setSize = true)
            {
                if (ctl is GLabeledTextBox gl)
                {
                    gl.HorizontalOrientation = false;
                    if (title != null)
                    {
                        gl.LabelText = title;
                        gl.LabelOffset = 4;
                        gl.LabelVisible = true;
                    }
                    if (GSystemDefaults.DoScaling)
                        ctl.Size = ctl.MinimumSize;
                    else
                        ctl.Height = gl.MinimumHeightScaled;
                }

                ctl.MouseClick += (sender, e) => OnMouseClick(e);
                m_c1 = ctl;
                Controls.Add(ctl);
                if (setSize)
                    Size = DefaultSize;
            }

            internal void SetC2(Control ctl)
            {
                if (ctl is GLabeledTextBox gl)
                {
                    // The second editor's label is hidden so that only the first editor carries
                    // the caption.
                    gl.LabelVisible = false;
                    if (GSystemDefaults.DoScaling)
                        ctl.Size = ctl.MinimumSize;
                    else
                        ctl.Height = gl.MinimumHeightScaled;
                }
                ctl.MouseClick += (sender, e) => OnMouseClick(e);
                m_c2 = ctl;
                Controls.Add(ctl);
                // Always recomputes the container size, so adding the second editor grows the
                // container to fit both.
                Size = DefaultSize;
            }

            protected override void OnFontChanged(System.EventArgs e)
            {
                base.OnFontChanged(e);
                // Child sizes can depend on the font, so the container size is recomputed.
                Size = DefaultSize;
            }

            #region Size

            public override Size MinimumSize
            {
                get
                {
                    // With one child, its minimum is used. With two, the widths take the maximum
                    // and the heights add up: minimums of 100x40 and 120x20 give 120x60.
                    if (m_c1 == null)
                        if (m_c2 == null)
                            return new Size(0, 0);
                        else
                            return m_c2.MinimumSize;
                    else
                        if (m_c2 == null)
                        return m_c1.MinimumSize;
                    else
                    {
                        Size s1 = m_c1.MinimumSize;
                        Size s2 = m_c2.MinimumSize;
                        return new Size(System.Math.Max(s1.Width, s2.Width), s1.Height + s2.Height);
                    }
                }
                set => base.MinimumSize = value;
            }

            #region Default size

            protected override Size DefaultSize
            {
                get
                {
                    // Same combination as MinimumSize, but each child first takes the larger of
                    // its size and its minimum in each dimension. A child of 80x20 with minimum
                    // 100x18 counts as 100x20.
                    if (m_c1 == null)
                        if (m_c2 == null)
                            return new Size(0, 0);
                        else
                            return MaxSize(m_c2.Size, m_c2.MinimumSize);
                    else
                        if (m_c2 == null)
                        return MaxSize(m_c1.Size, m_c1.MinimumSize);
                    else
                    {
                        Size s1 = MaxSize(m_c1.Size, m_c1.MinimumSize);
                        Size s2 = MaxSize(m_c2.Size, m_c2.MinimumSize);
                        return new Size(System.Math.Max(s1.Width, s2.Width), s1.Height + s2.Height);
                    }
                }
            }

            Size MaxSize(Size s1, Size s2) => new Size(System.Math.Max(s1.Width, s2.Width), System.Math.Max(s1.Height, s2.Height));

            #endregion

            #region Resize

            protected override void OnResize(System.EventArgs e)
            {
                // Layout runs only when a first control exists. The second control is pinned to
                // the bottom at full width and keeps its own height, and the first control takes
                // the rest of the height.
                if (m_c1 != null)
                {
                    Rectangle cr = ClientRectangle;
                    if (m_c2 != null)
                    {
                        m_c2.Bounds = PadRect(new Rectangle(cr.Left, cr.Bottom - m_c2.Height, cr.Width, m_c2.Height), m_c2.Padding);
                        cr.Height -= m_c2.Height;
                    }
                    m_c1.Bounds = PadRect(cr, m_c1.Padding);
                }
                base.OnResize(e);
            }

            Rectangle PadRect(Rectangle r, Padding p)
            {
                // Padding.All is -1 when the sides differ, so only uniform zero padding skips the
                // inset. A rectangle of 0,0,100,40 with padding 2 on each side becomes 2,2,96,36.
                if (p.All == 0)
                    return r;
                else
                    return new Rectangle(r.Left + p.Left, r.Top + p.Top, r.Width - p.Horizontal, r.Height - p.Vertical);
            }

            #endregion

            protected override Padding DefaultMargin => new Padding(0);

            #endregion

            protected override void OnEnabledChanged(System.EventArgs e)
            {
                base.OnEnabledChanged(e);
                // Each child's Enabled is set to the container's value whenever the container's
                // value changes.
                if (m_c1 != null)
                    m_c1.Enabled = Enabled;
                if (m_c2 != null)
                    m_c2.Enabled = Enabled;
            }

            #region IGReadOnly implementation

            bool IGReadOnly.ReadOnly
            {
                // Reads the first control when it supports read-only. Otherwise it reads the
                // second control, and returns false when neither supports it. The setter applies
                // the value to each child that supports it.
                get => FirstControl is IGReadOnly c1 ? c1.ReadOnly : SecondControl is IGReadOnly c2 && c2.ReadOnly;
                set
                {
                    if (FirstControl is IGReadOnly c1)
                        c1.ReadOnly = value;
                    if (SecondControl is IGReadOnly c2)
                        c2.ReadOnly = value;
                }
            }

            #endregion
        }
    }
}
