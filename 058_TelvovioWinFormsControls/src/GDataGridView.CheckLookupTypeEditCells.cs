/*
 * Supplies custom cells, columns and an editing host for GDataGridView. The check cell flips a
 * row's check state through the grid on click instead of using the standard toggle, and carries a
 * themed checkbox drawing helper. The lookup column and cell wrap the combo box column so that
 * formatting runs with the grid's m__ignore_dataerror flag raised. The type-edit column owns one
 * hidden instance of T that its cells reuse to turn stored BV values into display text, to parse
 * text back and, for GLabeledTextBox, to paint. When editing starts, the grid creates a
 * GDataGridViewTypeEditControl<T> that hosts a separate T, which the cell seeds with the parsed
 * value and positions inside the editing panel.
 */
using Telvovio.General;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel.Com2Interop;
//using Telvovio.General.Cs2In;
//using Telvovio.General.Cs2In.Diagnostics;
//using Telvovio.WinForms.Localization;
using System.Reflection;
using System.Diagnostics.Eventing.Reader;

namespace Telvovio.WinForms.Controls
{
    public partial class GDataGridView : DataGridView, IGGridFormatProvider, IGGridFormatConsumer, GDataGridViewSetupDialog.IGSettings, IGEntityNavigator, IGSettingAcceptor
    {
        #region class GDataGridViewCheckCell
        internal partial class GDataGridViewCheckCell : DataGridViewCheckBoxCell
        {
            /// <summary>
            /// Hands every click on the cell to the grid's InvertCheckRow for the clicked row and
            /// does not call the base handler, so the stock checkbox toggle logic is not used.
            /// </summary>
            protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
            {
                this.DataGridView.InvertCheckRow(e.RowIndex);
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // without this, the double click is acutally a single click
                return null;
            }

            /// <summary>
            /// Draws a themed checkbox through one VisualStyleRenderer shared by all cells, and
            /// maps classic ButtonState flags to CheckBoxState values.
            /// </summary>
            private static class GDataGridViewCheckBoxCellRenderer
            {
                private static readonly VisualStyleElement CheckBoxElement = VisualStyleElement.Button.CheckBox.UncheckedNormal;
                private static VisualStyleRenderer visualStyleRenderer = null;

                /// <summary>
                /// Creates the shared renderer on first access and reuses it afterwards. Inside
                /// this class the property name hides System.Windows.Forms.CheckBoxRenderer, which
                /// is why GetCBSize names the framework type in full.
                /// </summary>
                public static VisualStyleRenderer CheckBoxRenderer
                {
                    get
                    {
                        if (visualStyleRenderer == null)
                        {
                            visualStyleRenderer = new VisualStyleRenderer(CheckBoxElement);
                        }
                        return visualStyleRenderer;
                    }
                }

                /// <summary>
                /// state is passed straight to SetParameters as the theme state of the CheckBox
                /// part, so the caller must supply a valid value for that part, such as a
                /// CheckBoxState cast to int. The shared renderer is reconfigured on every call, so
                /// its parameters reflect the last draw.
                /// </summary>
                internal static void DrawCheckBox(
                    Graphics
                    g, Rectangle bounds,
                    int state)
                {
                    CheckBoxRenderer.SetParameters(CheckBoxElement.ClassName, CheckBoxElement.Part, state);
                    // Drawing is clipped to the current clip region of g, truncated to whole
                    // pixels.
                    CheckBoxRenderer.DrawBackground(g, bounds, Rectangle.Truncate(g.ClipBounds));
                }

                /// <summary>
                /// The Checked flag is tested first, and when it is set mixed is ignored; after
                /// that Inactive outranks Pushed, which outranks isHot. Example: Checked|Pushed
                /// with isHot true gives CheckedPressed, and Inactive with mixed true gives
                /// MixedDisabled.
                /// </summary>
                internal static CheckBoxState ConvertFromButtonState(
                    ButtonState state,
                    bool isHot, bool mixed)
                {
                    if ((state & ButtonState.Checked) == ButtonState.Checked)
                    {
                        if ((state & ButtonState.Inactive) == ButtonState.Inactive)
                        {
                            return CheckBoxState.CheckedDisabled;
                        }
                        else if ((state & ButtonState.Pushed) == ButtonState.Pushed)
                        {
                            return CheckBoxState.CheckedPressed;
                        }
                        else if (isHot)
                        {
                            return CheckBoxState.CheckedHot;
                        }
                        else
                        {
                            return CheckBoxState.CheckedNormal;
                        }
                    }
                    else if ((state & ButtonState.Inactive) == ButtonState.Inactive)
                    {
                        if (!mixed) return CheckBoxState.UncheckedDisabled;
                        else return CheckBoxState.MixedDisabled;
                    }
                    else if ((state & ButtonState.Pushed) == ButtonState.Pushed)
                    {
                        if (!mixed) return CheckBoxState.UncheckedPressed;
                        else return CheckBoxState.MixedPressed;
                    }
                    else if (isHot)
                    {
                        if (!mixed) return CheckBoxState.UncheckedHot;
                        else return CheckBoxState.MixedHot;
                    }
                    else
                    {
                        if (!mixed) return CheckBoxState.UncheckedNormal;
                        else return CheckBoxState.MixedNormal;
                    }
                }

                /// <summary>
                /// With visual styles the glyph size comes from the theme. Otherwise it is a square
                /// of twice the 3D border width plus 9, so a 2-pixel border gives 13 by 13.
                /// </summary>
                internal static Size GetCBSize(Graphics g, CheckBoxState themeCheckBoxState)
                {
                    if (Application.RenderWithVisualStyles)
                    {
                        return System.Windows.Forms.CheckBoxRenderer.GetGlyphSize(g, themeCheckBoxState);

                    }
                    else
                    {
                        return new Size(
                            SystemInformation.Border3DSize.Width * 2 + 9,
                            SystemInformation.Border3DSize.Width * 2 + 9);
                    }

                }
            }
        }
        #endregion

        #region class GDataGridViewLookupColumn
        /// <summary>
        /// Combo box column whose cells are GDataGridViewLookupCell instances.
        /// </summary>
        internal class GDataGridViewLookupColumn : DataGridViewComboBoxColumn
        {
            public GDataGridViewLookupColumn()
            {
                this.CellTemplate = new GDataGridViewLookupCell();
            }

            public GDataGridViewLookupCell CreateCell()
            {
                // create c.CellTemplate fires event for some reason - it is only
                // referencing it. It does not fire DataGridView.HandleCreated !
                // That is responsible for lazy setting properties on delayerd columns!
                // We need clone - to get properties which were set for the default cell
                GDataGridViewLookupCell ret = this.CellTemplate.Clone() as GDataGridViewLookupCell;

                // Assigns the column's grid to the detached clone through the non-public
                // DataGridViewInternal property, because the public DataGridView property of a
                // cell cannot be set. The lookup cell's GetFormattedValue needs that reference to
                // find the GDataGridView and raise its flag.
                typeof(DataGridViewCell).
                    GetProperty("DataGridViewInternal", BindingFlags.NonPublic | BindingFlags.Instance).
                    SetValue(ret, this.DataGridView, null);
                return ret;
            }
        }
        #endregion

        #region class GDataGridViewLookupCell
        /// <summary>
        /// Combo box cell whose formatting other grid code can call directly, and which formats
        /// with the grid's error flag raised.
        /// </summary>
        internal class GDataGridViewLookupCell : DataGridViewComboBoxCell
        {
            /// <summary>
            /// Formats with a new default style, the cell's own RowIndex and null converters, which
            /// leaves the choice of converters to the base cell. Any changes the base makes to the
            /// style are discarded.
            /// </summary>
            internal object GetFormattedValue(object value, DataGridViewDataErrorContexts context)
            {
                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                return GetFormattedValue(value, this.RowIndex, ref cellStyle, null, null, context);
            }

            /// <summary>
            /// Same as the other overload, but the caller supplies the style and sees any changes
            /// the base formatting makes to it.
            /// </summary>
            internal object GetFormattedValue(
                object value,
                ref DataGridViewCellStyle cellStyle, DataGridViewDataErrorContexts context)
            {
                return this.GetFormattedValue(value, this.RowIndex, ref cellStyle, null, null, context);
            }

            protected override object GetFormattedValue(object value,
                int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter,
                TypeConverter formattedValueTypeConverter,
                DataGridViewDataErrorContexts context)
            {
                // When the cell belongs to a GDataGridView, m__ignore_dataerror is true only for
                // the duration of the base call, and the finally block lowers it even if
                // formatting throws. Cells in any other grid, or with no grid, format without
                // touching a flag.
                GDataGridView gv = this.DataGridView as GDataGridView;
                if (gv != null)
                {
                    try
                    {
                        gv.m__ignore_dataerror = true;
                        return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
                    }
                    finally
                    {
                        gv.m__ignore_dataerror = false;
                    }

                }
                else
                    return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }
        #endregion

        #region class GDataGridViewTypeEditColumn
        /// <summary>
        /// Column that edits values of the database type BV with a control of type T. The
        /// constructor builds one hidden T, kept in m_ctl, which every cell of the column shares to
        /// turn values into text, to parse text back and to paint GLabeledTextBox cells.
        /// </summary>
        public class GDataGridViewTypeEditColumn<T, BV> : DataGridViewColumn where T : Control, IGTypeEdit, new() where BV : IGDbType
        {
            /// <summary>
            /// Internal so that cells can reach it. Because all cells share it, each formatting or
            /// painting call overwrites its value, bounds and back color.
            /// </summary>
            internal T m_ctl;

            public GDataGridViewTypeEditColumn()
            {
                m_ctl = new T();
                m_ctl.Visible = false;
                // A labeled text box loses its label, border and button so that it renders as bare
                // cell content.
                if (m_ctl is GLabeledTextBox)
                {
                    ((GLabeledTextBox)(object)m_ctl).LabelVisible = false;
                    ((GLabeledTextBox)(object)m_ctl).BorderStyle = GLtbBorderStyle.None;
                    ((GLabeledTextBox)(object)m_ctl).HasButton = false;

                }
                if (m_ctl is GTbGString)
                {
                    ((GTbGString)(object)m_ctl).m_bSetMaxLengthWithValue = false;
                }

                this.CellTemplate = new GDataGridViewTypeEditCell<T, BV>();
            }

        }
        #endregion

        #region class GDataGridViewTypeEditCell
        /// <summary>
        /// Text box cell whose stored value type is BV and whose display text is produced by the
        /// owning column's shared T.
        /// </summary>
        internal class GDataGridViewTypeEditCell<T, BV> : DataGridViewTextBoxCell where T : Control, IGTypeEdit, new() where BV : IGDbType
        {
            public GDataGridViewTypeEditCell() : base()
            {
            }

            /// <summary>
            /// Hides the base property with a typed view. Returns null when the cell has no owning
            /// column or the column is of another type.
            /// </summary>
            public new GDataGridViewTypeEditColumn<T, BV> OwningColumn
            {
                get
                {
                    return base.OwningColumn as GDataGridViewTypeEditColumn<T, BV>;
                }
            }
            /// <summary>
            /// The grid instantiates GDataGridViewTypeEditControl&lt;T&gt; as the editor, so T
            /// exists twice per column: once hidden in the column and once inside the editor.
            /// </summary>
            public override Type EditType
            {
                get
                {
                    return typeof(GDataGridViewTypeEditControl<T>);
                }
            }

            public override Type FormattedValueType
            {
                get
                {
                    return typeof(String);
                }
            }

            public override Type ValueType
            {
                get
                {
                    return typeof(BV);
                }
            }


            /// <summary>
            /// Sizes the editing panel itself from the cell bounds. The grid's advanced border
            /// style is adjusted for the single-border flags, then ComputeBounds removes borders
            /// and padding and sets text offsets on the editor's control when it is a
            /// GLabeledTextBox. The panel's client rectangle is returned as the area for the
            /// editing control.
            /// </summary>
            public override Rectangle PositionEditingPanel(
                Rectangle cellBounds,
                Rectangle cellClip, DataGridViewCellStyle cellStyle,
                bool singleVerticalBorderAdded,
                bool singleHorizontalBorderAdded,
                bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
            {

                DataGridViewAdvancedBorderStyle dgvabsEdit = new DataGridViewAdvancedBorderStyle();
                DataGridViewAdvancedBorderStyle dgvabsNothing = this.DataGridView.AdvancedCellBorderStyle;
                // The first-row flag is passed as false. The first-column flag is true only when
                // this column is the grid's first displayed scrolling column.
                DataGridViewAdvancedBorderStyle dgvabs = AdjustCellBorderStyle(
                    dgvabsNothing,
                    dgvabsEdit,
                    singleVerticalBorderAdded,
                    singleHorizontalBorderAdded,
                    false,
                    this.ColumnIndex == this.DataGridView.FirstDisplayedScrollingColumnIndex);

                // This method relies on the current editing control being the one EditType
                // produces, since tec is used without a null check.
                GDataGridViewTypeEditControl<T> tec = this.DataGridView.EditingControl as GDataGridViewTypeEditControl<T>;

                this.DataGridView.EditingPanel.Bounds = this.ComputeBounds(cellBounds, dgvabs, cellStyle, tec.Control as GLabeledTextBox);

                return this.DataGridView.EditingPanel.ClientRectangle;
            }

            /// <summary>
            /// Shrinks the cell bounds by the border widths and the style padding, mirrored for
            /// right-to-left grids. Example: cellBounds 0,0,100,20 with border widths left 0, top
            /// 0, right 1 and bottom 1 gives 0,0,99,19. Padding left 2, top 1, right 2 and bottom 1
            /// then gives 2,1,95,17.
            /// </summary>
            private Rectangle ComputeBounds(Rectangle cellBounds, DataGridViewAdvancedBorderStyle advancedBorderStyle,
                DataGridViewCellStyle cellStyle, GLabeledTextBox tb)
            {
                Rectangle borders = BorderWidths(advancedBorderStyle);

                Rectangle ret = cellBounds;
                ret.Offset(borders.X, borders.Y);
                // BorderWidths packs the left, top, right and bottom widths into X, Y, Width and
                // Height. Right and Bottom are therefore the left-plus-right and top-plus-bottom
                // totals.
                ret.Width -= borders.Right;
                ret.Height -= borders.Bottom;

                bool rtl = this.DataGridView.RightToLeft == System.Windows.Forms.RightToLeft.Yes;

                // Applying padding:
                if (cellStyle.Padding != Padding.Empty)
                {
                    // In right-to-left layout the right padding is applied as the leading offset.
                    if ((rtl))
                        ret.Offset(cellStyle.Padding.Right, cellStyle.Padding.Top);
                    else
                        ret.Offset(cellStyle.Padding.Left, cellStyle.Padding.Top);

                    ret.Width -= cellStyle.Padding.Horizontal;
                    ret.Height -= cellStyle.Padding.Vertical;
                }

                // For a non-empty labeled text box, the horizontal text offset is fixed at 1 and
                // the vertical offset emulates the cell's vertical alignment; top alignment leaves
                // EditVerticalOffset unchanged. Example: a 17-pixel-high area with 13-pixel text
                // gives (17 - 1 - 13) / 2 = 1 for middle alignment and 3 for bottom alignment.
                if (tb != null && (tb.Text.Length > 0))
                {
                    tb.EditHorizontalOffset = 1;
                    TextFormatFlags tff = GDataGridViewColumnHeaderCell.GDataGridViewColumnHeaderCellRenderer.ComputeTextFormatFlagsForCellStyleAlignment(rtl,
                        cellStyle.Alignment, cellStyle.WrapMode);

                    if ((tff & TextFormatFlags.VerticalCenter) > 0)
                    {
                        // Simulate Middle Alignment
                        tb.EditVerticalOffset = (ret.Height - 1 - TextRenderer.MeasureText(tb.Text, tb.Font).Height) / 2;
                    }

                    else if ((tff & TextFormatFlags.Bottom) > 0)
                    {
                        // Simulate Bottom Alignment
                        tb.EditVerticalOffset = ret.Height - 1 - TextRenderer.MeasureText(tb.Text, tb.Font).Height;
                    }
                }

                return ret;
            }

            /// <summary>
            /// After the base setup, the editor's control receives the cell's stored value parsed
            /// into BV. Editing therefore starts from the typed value rather than from
            /// initialFormattedValue.
            /// </summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                GDataGridViewTypeEditControl<T> dgvb = this.DataGridView.EditingControl as GDataGridViewTypeEditControl<T>;
                dgvb.Control.BaseValue = (IGDbType)GDbType.Parse<BV>(this.GetValue(rowIndex));
            }

            /// <summary>
            /// Formats by loading value into the column's shared control and reading back its Text,
            /// so the displayed string is exactly what T would show. A cell without a typed owning
            /// column returns value unchanged.
            /// </summary>
            protected override object GetFormattedValue(object value,
                int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter,
                TypeConverter formattedValueTypeConverter,
                DataGridViewDataErrorContexts context)
            {
                // Avoid problems with sorting, when the column is null!
                if (this.OwningColumn == null)
                {
                    return value;
                }
                this.OwningColumn.m_ctl.BaseValue = (IGDbType)GDbType.Parse<BV>(value);

                return this.OwningColumn.m_ctl.Text;
            }

            /// <summary>
            /// Reverse of GetFormattedValue: the text goes to the shared control's SetValidData,
            /// and the control's resulting BaseValue becomes the cell value. formattedValue must
            /// not be null here, because ToString is called on it.
            /// </summary>
            public override object ParseFormattedValue(object formattedValue,
               DataGridViewCellStyle cellStyle,
               TypeConverter formattedValueTypeConverter,
               TypeConverter valueTypeConverter)
            {
                // Avoid problems with sorting, when the column is null!
                if (this.OwningColumn == null)
                {
                    return formattedValue;
                }
                this.OwningColumn.m_ctl.SetValidData(formattedValue.ToString());

                return this.OwningColumn.m_ctl.BaseValue;
            }

            /// <summary>
            /// Only GLabeledTextBox columns take the custom path. The border is painted if
            /// requested, the shared control is loaded with this cell's back color and value and
            /// moved to the content bounds. It is then rendered with PaintTo into a graphics
            /// clipped to those bounds and translated so the control's origin lands on their
            /// top-left corner. All other columns use base painting.
            /// </summary>
            protected override void Paint(
                Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                DataGridViewElementStates cellState, object value, object formattedValue,
                string errorText, DataGridViewCellStyle cellStyle,
                DataGridViewAdvancedBorderStyle advancedBorderStyle,
                DataGridViewPaintParts paintParts)
            {
                GDataGridViewTypeEditColumn<T, BV> ocol = this.OwningColumn;
                if ((ocol == null) || !(ocol.m_ctl is GLabeledTextBox))
                {
                    // Do not need to call the base because this optimizes time
                    // filling the cell with the text. Not necessary because in other 
                    // controls, except labeletedtextbox must be an edit mode.
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                         cellState, value, formattedValue, errorText, cellStyle,
                         advancedBorderStyle, paintParts);
                    return;
                }

                if ((paintParts & DataGridViewPaintParts.Border) > 0)
                    this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

                ocol.m_ctl.BackColor = cellStyle.BackColor;
                ocol.m_ctl.BaseValue = (IGDbType)GDbType.Parse<BV>(value);

                Rectangle bounds8 = this.ComputeBounds(cellBounds, advancedBorderStyle, cellStyle, ocol.m_ctl as GLabeledTextBox);

                ocol.m_ctl.Bounds = bounds8;

                Graphics graphics2 = graphics;
                GraphicsState gstate = graphics2.Save();
                try
                {
                    graphics2.Clip = new Region(bounds8);
                    graphics2.TranslateTransform((float)bounds8.Left, (float)bounds8.Top);
                    ((GLabeledTextBox)(object)ocol.m_ctl).PaintTo(graphics2, false);
                }
                finally
                {
                    // Restoring the saved state in finally keeps the clip and transform from
                    // reaching later cells, even if PaintTo throws.
                    graphics2.Restore(gstate);
                }
            }
        }
        #endregion

        #region class GDataGridViewTypeEditControl
        /// <summary>
        /// Editing control the grid places in its editing panel. It hosts a T, forwards keyboard
        /// messages to it and reports value changes back to the grid.
        /// </summary>
        public class GDataGridViewTypeEditControl<T> : Control, IDataGridViewEditingControl where T : Control, IGTypeEdit, new()
        {
            private T m_control;
            private DataGridView m_gv;
            private int m_rowIndex;
            private bool m_valueChanged;

            public T Control { get { return this.m_control; } }

            /// <summary>
            /// Creates the hosted T, hides a labeled text box's label, removes text box borders and
            /// subscribes to ValueChanged. The control is only docked and parented later, in
            /// PrepareEditingControlForEdit.
            /// </summary>
            public GDataGridViewTypeEditControl()
            {
                m_control = new T();
                if (m_control is GLabeledTextBox)
                {
                    ((GLabeledTextBox)(object)m_control).LabelVisible = false;
                }

                if (m_control is TextBoxBase)
                {
                    ((TextBoxBase)(object)m_control).BorderStyle = BorderStyle.None;
                }

                m_control.ValueChanged += new EventHandler(m_control_ValueChanged);
            }

            /// <summary>
            /// Every key message reaching this wrapper is resent to the hosted control's window,
            /// with WParam and LParam narrowed to int. It is then reported as handled, so base
            /// processing does not also act on it.
            /// </summary>
            protected override bool ProcessKeyEventArgs(ref Message m)
            {
                // Send the keys from this control to the original, otherwise it would not succeed
                // because from several riders the call never comes
                UnsafeNativeMethods.SendMessage(this.Control.Handle, m.Msg, (int)m.WParam, (int)m.LParam);
                return true;
            }

            /// <summary>
            /// Marks the edit as changed and tells the grid the current cell is dirty. This
            /// requires EditingControlDataGridView to have been set.
            /// </summary>
            private void m_control_ValueChanged(object sender, EventArgs e)
            {
                this.m_valueChanged = true;
                ((IDataGridViewEditingControl)this).EditingControlDataGridView.NotifyCurrentCellDirty(true);

            }

            /// <summary>
            /// Cell styles are not applied to the hosted control.
            /// </summary>
            void IDataGridViewEditingControl.ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
            {
            }

            public DataGridView EditingControlDataGridView
            {
                get
                {
                    return this.m_gv;
                }
                set
                {
                    this.m_gv = value;
                }
            }

            /// <summary>
            /// The getter returns the BaseValue string and the setter ignores assignments, so the
            /// hosted control's value is set only through InitializeEditingControl.
            /// </summary>
            object IDataGridViewEditingControl.EditingControlFormattedValue
            {
                get
                {
                    return this.m_control.BaseValue.ToString();
                }
                set
                {
                }
            }

            int IDataGridViewEditingControl.EditingControlRowIndex
            {
                get
                {
                    return this.m_rowIndex;
                }
                set
                {
                    this.m_rowIndex = value;
                }
            }

            bool IDataGridViewEditingControl.EditingControlValueChanged
            {
                get
                {
                    return this.m_valueChanged;
                }
                set
                {
                    this.m_valueChanged = value;
                }
            }

            /// <summary>
            /// Left, Right, Home and End are always kept by the control. For combo boxes Up and
            /// Down are kept too, and while the list is dropped down so are Escape, Page Down
            /// (Next) and Page Up (Prior). Any other key goes to the control only when the grid
            /// does not want it.
            /// </summary>
            public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
            {
                Keys f = keyData & Keys.KeyCode;

                switch (f)
                {
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Home:
                    case Keys.End: return true;

                }
                if (this.Control is GLabeledComboBox || this.Control is ComboBox)
                {
                    if (f == Keys.Down || f == Keys.Up || f == Keys.Home || f == Keys.End)
                        return true;
                    if ((this.Control is GLabeledComboBox ? ((GLabeledComboBox)(object)this.Control).DroppedDown : ((ComboBox)(object)this.Control).DroppedDown))
                        switch (f)
                        {
                            case Keys.Escape:
                            case Keys.Next:
                            case Keys.Prior:
                                return true;
                        }

                }


                // Let the grid handle all other keys.
                return !dataGridViewWantsInputKey;
            }

            Cursor IDataGridViewEditingControl.EditingPanelCursor
            {
                get
                {
                    return this.Control.Cursor;
                }
            }

            /// <summary>
            /// Returns the hosted control's display text, which the cell's ParseFormattedValue
            /// converts back to BV.
            /// </summary>
            object IDataGridViewEditingControl.GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
            {
                return this.m_control.Text;
            }

            /// <summary>
            /// Docks the hosted control to fill this wrapper and parents it here. It then selects
            /// all text in text boxes when asked, lets IGDataGridViewControl implementations
            /// prepare themselves, and finally focuses the control.
            /// </summary>
            void IDataGridViewEditingControl.PrepareEditingControlForEdit(bool selectAll)
            {
                this.Control.Dock = DockStyle.Fill;
                this.Control.Parent = this;

                if (this.Control is TextBoxBase)
                {
                    if (selectAll)
                    {
                        ((TextBoxBase)(object)this.Control).SelectAll();
                    }
                }

                if (this.Control is IGDataGridViewControl)
                {
                    ((IGDataGridViewControl)this.Control).PrepareForEdit();
                }

                this.Control.Select();
            }

            /// <summary>
            /// The grid does not reposition the editor when the value changes.
            /// </summary>
            bool IDataGridViewEditingControl.RepositionEditingControlOnValueChange
            {
                get
                {
                    return false;
                }
            }
        }
        #endregion
    }
}
