//using Telvovio.Archivation.Context;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Lets a form set the required and read-only state on an editing control, run Validovat, then
    /// read Valid.
    /// </summary>
    public interface INsesssControlInterface
    {
        bool Valid { get; }
        bool Povinny { get; set; }
        bool ReadOnly { get; set; }
        EditedMetsContext Context { get; }
        void Validovat();
    }
}
