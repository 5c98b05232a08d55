using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Provides means to show information hint tips with different formatting.
    /// </summary>
    public static class GToolTipService
    {
        // reference to the window used for displaying hint.
        /// <summary>The m s win</summary>
        private static GToolTipWindow m_sWin = null;

        /// <summary>The bound</summary>
        private static bool Bound = false;

        /// <summary>The m reg</summary>
        private static Dictionary<Control, GToolTip> m_reg = new Dictionary<Control, GToolTip>();

        /// <summary>
        /// Gets a value indicating whether this instance is shown.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is shown; otherwise, <c>false</c>.
        /// </value>
        public static bool IsShown
        {
            get
            {
                return m_sWin != null && m_sWin.Visible;
            }
        }
        /// <summary>
        /// Hides hint if shown.
        /// </summary>
        public static void HideHint()
        {
            if (m_sWin != null)
            {
                m_sWin.HideHint();
            }
        }

        /// <summary>
        /// Shows the hint.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="balloon">if set to <c>true</c> [balloon].</param>
        public static void ShowHint(GHintText text, Control parent, int duration = int.MaxValue, bool balloon = true)
        {
            // Without a location, the hint is placed at the centre of the control with no extra
            // offset.
            ShowHintExact(text, parent, new Point(parent.Width / 2, parent.Height / 2), duration, balloon);
        }

        /// <summary>
        /// Show a hint tip. This function has to be called in pair with RegisterControlEvent
        /// </summary>
        /// <param name="text">hint tip text</param>
        /// <param name="parent">control the hint belongs to. The hint tip is hidden when this control becomes invisible.</param>
        /// <param name="location">location left upper corner of hint</param>
        /// <param name="duration">duration in ms of the hint tip. Default is indefinite.</param>
        /// <param name="balloon">if set to <c>true</c> [balloon].</param>
        public static void ShowHint(GHintText text, Control parent, Point location, int duration = int.MaxValue, bool balloon = true)
        {
            ShowHint(text, parent, location, balloon ? GTooltipRenderer.Balloon : GTooltipRenderer.Normal, duration);
        }

        /// <summary>Shows the hint exact.</summary>
        /// <param name="text">The text.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="location">The location.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="balloon">if set to <c>true</c> [balloon].</param>
        public static void ShowHintExact(GHintText text, Control parent, Point location, int duration = int.MaxValue, bool balloon = true)
        {
            ShowHintExact(text, parent, location, balloon ? GTooltipRenderer.Balloon : GTooltipRenderer.Normal, duration);
        }

        /// <summary>Shows the hint.</summary>
        /// <param name="text">The text.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="location">The location.</param>
        /// <param name="renderer">The renderer.</param>
        /// <param name="duration">The duration.</param>
        public static void ShowHint(GHintText text, Control parent, Point location, GTooltipRenderer renderer, int duration = int.MaxValue)
        {
            Point ptDisp = parent.PointToScreen(location);
            // The 8-pixel offset moves the hint below and to the right of the pointer so it does
            // not cover the cursor; ShowHintExact skips this offset.
            ptDisp.Offset(8, 8);
            // An indefinite hint is limited to the control's screen rectangle and hides when the
            // mouse leaves it; a timed hint uses an unbounded rectangle and only its timer hides
            // it.
            if (duration == int.MaxValue)
            {
                ShowHint(text, parent.RectangleToScreen(parent.ClientRectangle), parent, ptDisp, duration, renderer);
            }
            else
            {
                ShowHint(text, new Rectangle(0, 0, int.MaxValue, int.MaxValue), parent, ptDisp, duration, renderer);
            }
        }

        /// <summary>Shows the hint exact.</summary>
        /// <param name="text">The text.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="location">The location.</param>
        /// <param name="renderer">The renderer.</param>
        /// <param name="duration">The duration.</param>
        public static void ShowHintExact(GHintText text, Control parent, Point location, GTooltipRenderer renderer, int duration = int.MaxValue)
        {
            Point ptDisp = parent.PointToScreen(location);
            if (duration == int.MaxValue)
            {
                ShowHint(text, parent.RectangleToScreen(parent.ClientRectangle), parent, ptDisp, duration, renderer);
            }
            else
            {
                ShowHint(text, new Rectangle(0, 0, int.MaxValue, int.MaxValue), parent, ptDisp, duration, renderer);
            }
        }

        /// <summary>Shows the hint.</summary>
        /// <param name="text">The text.</param>
        /// <param name="hintedRectangle">The hinted rectangle.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="location">The location.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="renderer">The renderer.</param>
        private static void ShowHint(GHintText text, Rectangle hintedRectangle, Control parent, Point location, int duration, GTooltipRenderer renderer)
        {
            // An empty or null text hides any hint already shown instead of showing an empty
            // window.
            if (text == null || text.IsEmpty)
            {
                HideHint();
                return;
            }

            // One window is shared by all tooltips and recreated if it has been disposed; an
            // existing one has its timer stopped first.
            if (m_sWin == null || m_sWin.IsDisposed)
            {
                m_sWin = new GToolTipWindow();
            }
            else
            {
                m_sWin.ShowStart();
            }

            m_sWin.HintedRectangle = hintedRectangle;
            m_sWin.Renderer = renderer;
            m_sWin.Content = text;
            // The location must be set before CorrectPosition, which moves the window back onto
            // the screen.
            m_sWin.Location = location;
            m_sWin.CorrectPosition();
            m_sWin.Show();
            // The parent is tracked after Show, so its visibility can hide the hint only once the
            // hint is visible.
            m_sWin.ShowCompleted(parent);
            // The timer starts last so the duration counts from when the hint appears.
            m_sWin.SetDuration(duration);
        }

        /// <summary>Sets the hinted rectangle.</summary>
        /// <param name="hintedRectangle">The hinted rectangle.</param>
        public static void SetHintedRectangle(Rectangle hintedRectangle)
        {
            // A new rectangle only matters while a hint is visible.
            if (!IsShown)
                return;
            m_sWin.HintedRectangle = hintedRectangle;
            RunFilter();
        }

        //helpers
        /// <summary>Registers the control event.</summary>
        /// <param name="control">The control.</param>
        /// <param name="tooltip">The tooltip.</param>
        /// <exception cref="GArgumentNullException">21000016</exception>
        internal static void RegisterControlEvent(Control control, GToolTip tooltip)
        {
            if (control == null)
            {
                throw new GArgumentNullException(21000016);
            }

            // Registration waits for the handle to exist because the message filter finds controls
            // by window handle; the HandleCreated handler stays attached and registers again if
            // the handle is recreated.
            if (!control.IsHandleCreated)
            {
                control.HandleCreated += delegate
                {
                    RegisterControlEvent(control, tooltip);
                };
                return;
            }

            // The single message filter is installed the first time any control registers.
            RunFilter();

            m_reg[control] = tooltip;
        }

        /// <summary>
        /// Uns the register control event.
        /// </summary>
        /// <param name="control">The control.</param>
        internal static void UnRegisterControlEvent(Control control)
        {
            m_reg.Remove(control);
        }

        /// <summary>
        /// [environment].run filter.
        /// </summary>
        private static void RunFilter()
        {
            // The filter is added once per process and never removed.
            if (!Bound)
            {
                Bound = true;
                Application.AddMessageFilter(new Filter());
            }

        }

        /// <summary>
        /// Message filter class, needed to gain control over messages.
        /// </summary>
        private class Filter : IMessageFilter
        {
            /// <summary>
            ///     Filters out a message before it is dispatched.
            /// </summary>
            /// <param name="m">
            ///     The message to be dispatched. You cannot modify this message.
            /// </param>
            /// <returns>
            ///     true to filter the message and stop it from being dispatched; false to allow the message to continue to the
            ///     next filter or control.
            /// </returns>
            public bool PreFilterMessage(ref Message m)
            {
                //filter mouse over
                if (m.Msg == UnsafeNativeMethods.WM_MOUSEMOVE || m.Msg == UnsafeNativeMethods.WM_NCMOUSEMOVE)
                {
                    //find any of registered controls which will accept it
                    Control ctrl = Control.FromHandle(m.HWnd);
                    // Messages for windows that are not Windows Forms controls are ignored.
                    if (ctrl == null)
                    {
                        return false;
                    }

                    // The mouse coordinates are client-relative and signed, so negative values
                    // from non-client moves keep their sign.
                    Point pt = new Point(UnsafeNativeMethods.SignedLOWORD(m.LParam), UnsafeNativeMethods.SignedHIWORD(m.LParam));

                    // While a hint is shown, mouse moves only decide whether it should close; no
                    // new delayed hint is started until it hides.
                    if (IsShown)
                    {
                        //check if it is within hinted rectangle, if not hide the message box
                        pt = ctrl.PointToScreen(pt);
                        if (!m_sWin.HintedRectangle.Contains(pt))
                        {
                            HideHint();
                        }
                        return false;
                    }

                    // The search starts at the window under the mouse and goes down through
                    // children until a registered control is found, converting the point into each
                    // child's client coordinates.
                    while (true)
                    {
                        if (m_reg.TryGetValue(ctrl, out var tt))
                        {
                            tt.ShowHintDelayed(ctrl, pt);

                            //don't inhibit message - we want also control to get notified!
                            return false;
                        }

                        ctrl = ctrl.GetChildAtPoint(pt, GetChildAtPointSkip.Invisible);
                        if (ctrl == null)
                        {
                            return false;
                        }

                        //cursor position has to be corrected
                        pt.Offset(-ctrl.Left, -ctrl.Top);
                    }

                }

                // The hint closes when the mouse leaves onto a window that is not a Windows Forms
                // control.
                if (IsShown && m.Msg == UnsafeNativeMethods.WM_MOUSELEAVE && Control.FromHandle(UnsafeNativeMethods.WindowFromPoint(Cursor.Position)) == null)
                {
                    //mouse is no more over any control. Nobody cares ...
                    HideHint();
                }

                //when mouse button is pressed down
                if (IsShown && ((m.Msg == UnsafeNativeMethods.WM_LBUTTONDOWN) || (m.Msg == UnsafeNativeMethods.WM_RBUTTONDOWN) || (m.Msg == 0x0207 /* WM_MBUTTONDOWN */)
                  || (m.Msg == 0x00A1 /* WM_NCLBUTTONDOWN */) || (m.Msg == 0x00A4 /* WM_NCRBUTTONDOWN */) || (m.Msg == 0x00A7 /* WM_NCMBUTTONDOWN */)))
                {
                    // Any mouse button press, in the client or non-client area, closes the hint;
                    // the message is still passed on.
                    HideHint();
                    return false;
                }

                return false;
            }


        }


    }



}
