using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Header strip of a detail panel, docked at the top; a GPanelBody in the same parent docks
    /// under it.
    /// </summary>
    public class GPanelHeader : GPanel
    {
        public GPanelHeader()
        {
            Dock = DockStyle.Top;
        }
    }
}
