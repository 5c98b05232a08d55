using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Base user control of the library's composite controls (calendar, panels, wizard).
    /// </summary>
    public class GUserControl : UserControl, IGObject
    {
    }
}
