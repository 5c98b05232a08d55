/*
 * Button painted as a scroll bar part: an up, down, left or right arrow, or a vertical or
 * horizontal thumb, chosen by Type. With visual styles it picks a scroll bar element by state, in
 * the order disabled, pressed, hot, normal. Without visual styles it falls back to ControlPaint
 * drawing. The pressed and hover states come from the private state field of ButtonBase, read by
 * reflection on each paint. Text is drawn only on the thumb types, centred on the button.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Text;
using System.Drawing;

namespace Telvovio.WinForms.Controls
{
    class GScrollButton : Button
    {
        private GScrollButtonType m_Type;
        /// <summary>
        /// Looked up once per instance; GetFlag reads the field's current value on each call, so
        /// the state matches the mouse at paint time.
        /// </summary>
        private FieldInfo _state = typeof(ButtonBase).GetField("state", BindingFlags.Instance | BindingFlags.NonPublic);

        public GScrollButton()
        {
            // UserPaint makes OnPaint do all the drawing, and turning off Selectable keeps the
            // button from taking focus when clicked.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("_GScrollButton"), Description("typ butonku"), DefaultValue(GScrollButtonType.Up)]
        public GScrollButtonType Type
        {
            get { return m_Type; }
            // Invalidate repaints the button with the new arrow or thumb.
            set { m_Type = value; Invalidate(); }
        }

        private bool GetFlag(int flag)
        {
            // True only when every bit of flag is set in the current state value.
            return ((((int)_state.GetValue(this)) & flag) == flag);
        }

        internal bool MouseIsDown { get { return GetFlag(0x0002); } }
        internal bool MouseIsOver { get { return GetFlag(0x0001); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Application.RenderWithVisualStyles)
            {
                VisualStyleElement button = null;
                switch (Type)
                {
                    case GScrollButtonType.Up:
                        button = ChooseEnabledDownHotNormal(VisualStyleElement.ScrollBar.ArrowButton.UpDisabled, VisualStyleElement.ScrollBar.ArrowButton.UpPressed, VisualStyleElement.ScrollBar.ArrowButton.UpHot, VisualStyleElement.ScrollBar.ArrowButton.UpNormal);
                        break;
                    case GScrollButtonType.Down:
                        button = ChooseEnabledDownHotNormal(VisualStyleElement.ScrollBar.ArrowButton.DownDisabled, VisualStyleElement.ScrollBar.ArrowButton.DownPressed, VisualStyleElement.ScrollBar.ArrowButton.DownHot, VisualStyleElement.ScrollBar.ArrowButton.DownNormal);
                        break;
                    case GScrollButtonType.Left:
                        button = ChooseEnabledDownHotNormal(VisualStyleElement.ScrollBar.ArrowButton.LeftDisabled, VisualStyleElement.ScrollBar.ArrowButton.LeftPressed, VisualStyleElement.ScrollBar.ArrowButton.LeftHot, VisualStyleElement.ScrollBar.ArrowButton.LeftNormal);
                        break;
                    case GScrollButtonType.Right:
                        button = ChooseEnabledDownHotNormal(VisualStyleElement.ScrollBar.ArrowButton.RightDisabled, VisualStyleElement.ScrollBar.ArrowButton.RightPressed, VisualStyleElement.ScrollBar.ArrowButton.RightHot, VisualStyleElement.ScrollBar.ArrowButton.RightNormal);
                        break;
                    case GScrollButtonType.ThumbVertical:
                        button = ChooseEnabledDownHotNormal(VisualStyleElement.ScrollBar.ThumbButtonVertical.Disabled, VisualStyleElement.ScrollBar.ThumbButtonVertical.Pressed, VisualStyleElement.ScrollBar.ThumbButtonVertical.Hot, VisualStyleElement.ScrollBar.ThumbButtonVertical.Normal);
                        break;
                    case GScrollButtonType.ThumbHorizontal:
                        button = ChooseEnabledDownHotNormal(VisualStyleElement.ScrollBar.ThumbButtonHorizontal.Disabled, VisualStyleElement.ScrollBar.ThumbButtonHorizontal.Pressed, VisualStyleElement.ScrollBar.ThumbButtonHorizontal.Hot, VisualStyleElement.ScrollBar.ThumbButtonHorizontal.Normal);
                        break;
                }
                // A Type outside the six cases leaves button null, so no background is drawn.
                if (button != null)
                {
                    VisualStyleRenderer vsr = new VisualStyleRenderer(button);
                    vsr.DrawBackground(e.Graphics, ClientRectangle);
                }
            }
            else
            {
                // Classic drawing has no hot state: disabled maps to Inactive, otherwise the
                // button is pressed or normal.
                System.Windows.Forms.ButtonState ex = Enabled ? (MouseIsDown ? System.Windows.Forms.ButtonState.Pushed : System.Windows.Forms.ButtonState.Normal) : System.Windows.Forms.ButtonState.Inactive;
                switch (Type)
                {
                    case GScrollButtonType.Up:
                    case GScrollButtonType.Down:
                    case GScrollButtonType.Left:
                    case GScrollButtonType.Right:
                        // The cast requires Up, Down, Left and Right of GScrollButtonType to carry
                        // the same values as the matching System.Windows.Forms.ScrollButton
                        // members.
                        ControlPaint.DrawScrollButton(e.Graphics, ClientRectangle, (System.Windows.Forms.ScrollButton)Type, ex);
                        break;
                    case GScrollButtonType.ThumbVertical:
                    case GScrollButtonType.ThumbHorizontal:
                        ControlPaint.DrawButton(e.Graphics, ClientRectangle, ex);
                        break;
                }
            }

            // Arrow types match no case in the switch below, so their text is never drawn.
            if (Text != null)
            {
                RectangleF textArea = ClientRectangle;
                StringFormat sf;
                switch (Type)
                {
                    case GScrollButtonType.ThumbVertical:
                        // Anti-aliasing is set on the paint Graphics itself, so it stays in effect
                        // for any drawing after this.
                        e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        sf = (StringFormat)StringFormat.GenericTypographic.Clone();
                        // DirectionVertical lays the text out top to bottom along the vertical
                        // thumb.
                        sf.FormatFlags = StringFormatFlags.DirectionVertical;

                        // Measured with a 999-pixel width limit. The offset centres the text: for
                        // example, text 12 by 40 in a 20 by 100 button shifts by (4, 30).
                        SizeF size = e.Graphics.MeasureString(Text, Font, 999, sf);
                        textArea.Offset((textArea.Width - size.Width) / 2, (textArea.Height - size.Height) / 2);
                        e.Graphics.DrawString(Text, Font, PaintHelpers.ForeBrush(Enabled), textArea, sf);
                        break;
                    case GScrollButtonType.ThumbHorizontal:
                        e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        sf = (StringFormat)StringFormat.GenericTypographic.Clone();
                        SizeF size2 = e.Graphics.MeasureString(Text, Font, 999, sf);
                        textArea.Offset((textArea.Width - size2.Width) / 2, (textArea.Height - size2.Height) / 2);
                        e.Graphics.DrawString(Text, Font, PaintHelpers.ForeBrush(Enabled), textArea, sf);
                        break;
                }
            }
        }


        private VisualStyleElement ChooseEnabledDownHotNormal(VisualStyleElement d, VisualStyleElement p, VisualStyleElement h, VisualStyleElement n)
        {
            // Disabled wins over every other state, and pressed wins over hover, so a pressed
            // button under the mouse draws as pressed.
            if (!Enabled)
                return d;
            if (MouseIsDown)
                return p;
            if (MouseIsOver)
                return h;
            return n;
        }
    }
}
