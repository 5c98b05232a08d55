using System.Windows.Forms;

namespace Telvovio.WinForms.Gui
{
    /// <summary>
    /// Menu bar of a tab (GTab.MenuBar).
    /// </summary>
    public class GMenuStrip : MenuStrip
    {
    }
}
