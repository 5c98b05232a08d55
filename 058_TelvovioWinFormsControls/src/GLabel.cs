using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Text label of the library's panels and dialogs.
    /// </summary>
    public class GLabel : Label, IGObject
    {
    }
}
