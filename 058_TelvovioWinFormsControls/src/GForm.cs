using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Base form of the library's windows (calendar, tooltip, wait and progress forms, dialogs).
    /// </summary>
    public class GForm : Form, IGObject
    {
    }
}
