/*
 * Host form contract giving components status-bar row counts, a begin and end operation pair, a
 * way to find the tab that holds a control, and user settings.
 */
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    public interface IGModuleForm
    {
        void SetStatusRowCount(int rowCount);

        void SetStatusSelectedRowCount(int rowCount);
        
        void BeginOperation(string text);
        
        void EndOperation();

        IGTab FindTab(Control controlFrom);

        Telvovio.General.ApplicationInterface.IGUserSettings UserSettings { get; }
    }
}
