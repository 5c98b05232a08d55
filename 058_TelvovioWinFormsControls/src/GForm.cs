using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Base form of the library's windows (calendar, tooltip, wait and progress forms, dialogs).
    /// </summary>
    public class GForm : Form, IGObject
    {
        /// <summary>
        /// Shows the form as a modal dialog over the application's active window (or with no
        /// owner when no window is active) and returns how it was closed.
        /// </summary>
        public DialogResult ShowDialogForm()
        {
            Form owner = Form.ActiveForm;
            if (owner == null || owner == this)
                return ShowDialog();
            return ShowDialog(owner);
        }
    }
}
