using System.Windows.Forms;

namespace Telvovio.WinForms.Gui
{
    /// <summary>
    /// Button bar of a tab (GTab.ButtonBar): holds the tab's OK, Uložit and Storno buttons.
    /// </summary>
    public class GButtonStrip : ToolStrip
    {
    }
}
