using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Control helpers.
    /// </summary>
    public static class ControlExtender
    {
        /// <summary>
        /// Runs the action after the current message is handled (posted to the control's message
        /// queue), so a dialog is not shown inside a Validating handler. Without a window handle
        /// the action runs at once.
        /// </summary>
        public static void InvokeDelayed(this Control control, MethodInvoker action)
        {
            if (control != null && control.IsHandleCreated && !control.IsDisposed)
                control.BeginInvoke(action);
            else
                action();
        }
    }
}
