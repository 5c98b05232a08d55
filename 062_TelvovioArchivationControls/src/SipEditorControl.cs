using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Editor of a SIP package's metadata: hosts the metadata editors and gives them the edited context.
    /// </summary>
    public class SipEditorControl : GWinUserControl
    {
        public EditedMetsContext MetsContext { get; set; }
    }
}
