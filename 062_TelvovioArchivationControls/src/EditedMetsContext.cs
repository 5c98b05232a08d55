using Telvovio.Wfl.Interface;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Context of the metadata being edited, which the editors reach through their tab or SIP editor.
    /// </summary>
    public class EditedMetsContext
    {
        /// <summary>Whether the editors check their data before they accept it (OK, save).</summary>
        public bool KontrolaDat { get; set; } = true;

        /// <summary>The METS context of the edited package: its identifiers, files and structural links.</summary>
        public GMetsContext Context { get; set; } = new GMetsContext();
    }
}
