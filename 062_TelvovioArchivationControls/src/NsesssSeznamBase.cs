using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Base of the list editors (a list of metadata entries with new/delete).
    /// </summary>
    public class NsesssSeznamBase : GWinUserControl
    {
        public bool ReadOnly { get; set; }
    }
}
