/*
 * Shows a Windows Forms form or common dialog and returns its DialogResult.
 */
using System.Security;
using System.Windows.Forms;

namespace Telvovio.Report.Interface
{
  [SecurityCritical]
  public interface IGReportExtWindow
  {
    DialogResult ShowExtWindow(Form dialog);
    DialogResult ShowExtWindow(CommonDialog dialog);
  }
}
