using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Group frame of the library's panels and dialogs.
    /// </summary>
    public class GGroupBox : GroupBox, IGObject
    {
    }
}
