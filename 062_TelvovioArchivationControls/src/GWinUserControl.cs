using System.Windows.Forms;

namespace Telvovio.WinForms.Gui
{
    /// <summary>
    /// Base of the application's user controls (the metadata editors derive from it).
    /// </summary>
    public class GWinUserControl : UserControl
    {
    }
}
