using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Raised when the user edits the input.
    /// </summary>
    public interface IGUserInput
    {
        event System.EventHandler InputChanged;
    }


    /// <summary>
    /// For another library - for derived controls in different libraries
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)] //scure setting
    public interface IGUserInputImpl
    {
        /// <summary>
        /// Must be public because is called from another control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnImplUserInputChanged(System.Windows.Forms.Control sender, System.EventArgs e);
    }
}
