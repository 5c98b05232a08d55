using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Represents a window that will be always on top of the application window and will allow display hints.
    /// </summary>
    public class GToolTipWindow : GForm
    {
        /// <summary>The m_timer</summary>
        private Timer m_Timer;

        /// <summary>
        /// The m_parent
        /// </summary>
        private Control m_parent;

        /// <summary>The m_content</summary>
        private GHintText m_Content;

        /// <summary>
        /// Initializes a new instance of the <see cref="GToolTipWindow"/> class.
        /// </summary>
        public GToolTipWindow()
        {
            // One timer is reused for every display; SetDuration starts it and each new show or
            // hide stops it.
            m_Timer = new Timer();
            m_Timer.Tick += Timer_Tick;

            SuspendLayout();

            TopLevel = true;
            // The back colour is also the transparency key, so any pixel the renderer leaves in
            // this colour becomes see-through.
            BackColor = Color.FromArgb(0xDF, 0xDE, 0x02); // this one is color key for transparency
            Opacity = 0.95;
            TransparencyKey = BackColor;

            SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            ResumeLayout(false);
        }

        /// <summary>
        /// Gets or sets the hinted rectangle.
        /// </summary>
        /// <value>
        /// The hinted rectangle.
        /// </value>
        public Rectangle HintedRectangle { get; set; }

        /// <summary>
        /// Sets the visible core.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        protected override void SetVisibleCore(bool value)
        {
            // Once the handle exists, showing goes through ShowWindow and SetWindowPos with
            // no-activate flags so the hint never takes focus from the form under the mouse;
            // hiding and first creation use the normal path.
            if (IsHandleCreated && value)
            {
                UnsafeNativeMethods.ShowWindow(Handle, UnsafeNativeMethods.SW_SHOWNOACTIVATE);
                UnsafeNativeMethods.SetWindowPos(Handle, (IntPtr)UnsafeNativeMethods.HWND_TOPMOST, 0, 0, 0, 0,
                    UnsafeNativeMethods.SWP_NOSIZE | UnsafeNativeMethods.SWP_NOMOVE |
                    UnsafeNativeMethods.SWP_NOACTIVATE | UnsafeNativeMethods.SWP_SHOWWINDOW);
            }
            else
            {
                base.SetVisibleCore(value);
            }
        }
        /// <summary>
        /// Gets the create params.
        /// </summary>
        /// <value>
        /// The create params.
        /// </value>
        protected override CreateParams CreateParams
        {

            get
            {
                CreateParams cp = base.CreateParams;
                // The drop shadow is a class style, so it is set only when the renderer asks for
                // one at the time the handle is created.
                if (Renderer != null && Renderer.DropShadowEnabled)
                {
                    cp.ClassStyle |= UnsafeNativeMethods.CS_DROPSHADOW;
                }
                // Clearing caption and sibling clipping and adding WS_POPUP gives a bare popup
                // with no title bar.
                cp.Style &= ~0x04C00000; // WS_CLIPSIBLINGS | WS_CAPTION
                cp.Style |= unchecked((int)UnsafeNativeMethods.WS_POPUP);
                // Removing WS_EX_APPWINDOW keeps the hint out of the taskbar even when it is
                // top-level.
                cp.ExStyle &= ~0x00040000; // WS_EX_APPWINDOW
                cp.ExStyle |= 0x00010000; // WS_EX_CONTROLPARENT

                // If we're on Win2k/XP, enable translucent background
                if ((cp.ExStyle & UnsafeNativeMethods.WS_EX_LAYERED) > 0)
                {
                    // A layered window is also made click-through so mouse input reaches the
                    // control underneath.
                    cp.ExStyle |= UnsafeNativeMethods.WS_EX_TRANSPARENT;
                }

                // 0x0800 is added to the class style as a raw value.
                cp.ClassStyle |= 0x0800;
                return cp;
            }
        }
        /// <summary>
        /// [environment].windows the proc.
        /// </summary>
        /// <param name="m">The m.</param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Background erasing is skipped because OnPaint fills the whole client area
                // through the renderer; this avoids flicker.
                case 0x0014: // WM_ERASEBKGND
                    return;
                case 0x001C: // WM_ACTIVATEAPP
                    // A WParam of 0 means the application is being deactivated, so the hint must
                    // not stay over other programs.
                    if ((int)m.WParam == 0)
                    {
                        HideHint();
                    }
                    break;
                case UnsafeNativeMethods.WM_MOUSEACTIVATE:
                    // Clicking the hint must not activate it, otherwise focus would leave the
                    // owning form.
                    m.Result = (IntPtr)UnsafeNativeMethods.MA_NOACTIVATE;
                    return;

            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Shows the start.
        /// </summary>
        internal void ShowStart()
        {
            m_Timer.Stop();
        }

        /// <summary>
        /// Shows the completed.
        /// </summary>
        /// <param name="parent">The parent.</param>
        internal void ShowCompleted(Control parent)
        {
            // The parent is tracked only while it is visible, so the hint closes when that control
            // hides; HideHint detaches the handler again.
            if (parent != null && parent.Visible)
            {
                m_parent = parent;
                parent.VisibleChanged += parent_VisibleChanged;
            }
        }

        /// <summary>
        /// Hides the hint.
        /// </summary>
        public void HideHint()
        {
            if (m_parent != null)
            {
                m_parent.VisibleChanged -= parent_VisibleChanged;
                m_parent = null;
            }
            m_Timer.Stop();
            Hide();
        }

        /// <summary>
        /// Handles the VisibleChanged event of the parent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void parent_VisibleChanged(object sender, EventArgs e)
        {
            HideHint();
        }
        /// <summary>
        /// Sets the duration.
        /// </summary>
        /// <param name="duration">The duration.</param>
        internal void SetDuration(int duration)
        {
            // int.MaxValue means show until something hides the hint, so the timer is not started;
            // any smaller value is the timeout in milliseconds.
            if (duration < int.MaxValue)
            {
                m_Timer.Interval = duration;
                m_Timer.Start();
            }
        }

        /// <summary>
        /// Handles the Tick event of the Timer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void Timer_Tick(object sender, EventArgs e)
        {
            HideHint();
        }

        /// <summary>
        /// Gets the size of the preferred.
        /// </summary>
        /// <param name="proposedSize">Size of the proposed.</param>
        /// <returns></returns>
        public override Size GetPreferredSize(Size proposedSize)
        {
            // The preferred size is the content size plus padding, e.g. a 100x20 content with the
            // default padding of 6 gives 112x32; an empty hint gives just the padding.
            Size sz = Content == null ? Size.Empty : Content.MeasureSize(this, Renderer);
            return new Size(sz.Width + Padding.Horizontal, sz.Height + Padding.Vertical);
        }

        /// <summary>
        /// Correct bounds. Try to avoid form being shown off screen.
        /// </summary>
        public void CorrectPosition()
        {
            Screen screen = Screen.FromRectangle(HintedRectangle);
            if (screen == null)
            {
                return;
            }
            // Only the right and bottom edges are pulled back onto the screen; a hint that
            // overflows left or top stays where it is.
            if (!screen.Bounds.Contains(Bounds))
            {
                Location = new Point(Right > screen.Bounds.Right ? screen.Bounds.Right - Width : Left, Bottom > screen.Bounds.Bottom ? screen.Bounds.Bottom - Height : Top);
            }
        }

        /// <summary>
        /// Get/set hint content.
        /// </summary>
        public GHintText Content
        {
            get
            {
                return m_Content;
            }
            set
            {
                m_Content = value;
                Invalidate();
                // Layout runs again on each content change so AutoSize resizes the window to the
                // new text.
                PerformLayout(this, "Content");
            }
        }

        /// <summary>
        /// Gets the default padding.
        /// </summary>
        /// <value>
        /// The default padding.
        /// </value>
        protected override Padding DefaultPadding
        {
            get
            {
                return new Padding(6);
            }
        }

        /// <summary>
        /// Gets or sets the renderer.
        /// </summary>
        /// <value>
        /// The renderer.
        /// </value>
        public GTooltipRenderer Renderer { get; set; }

        /// <summary>
        /// Raises the paint event.
        /// </summary>
        /// <param name="e">The <see cref="PaintEventArgs"/> instance containing the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rc = new Rectangle(0, 0, Width - 1, Height - 1);
            // Both Renderer and Content must be set before painting; GToolTipService sets them
            // before calling Show.
            Renderer.PaintBackGround(e.Graphics, rc);

            rc = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            Content.Paint(e.Graphics, Renderer, Font, rc);
        }
    }
}
