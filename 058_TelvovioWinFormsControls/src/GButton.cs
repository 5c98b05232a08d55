using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Push button of the library's forms.
    /// </summary>
    public class GButton : Button, IGObject
    {
    }
}
