using System.Collections;
using System.Security;

namespace Telvovio.Report.Interface
{
  /// <summary>A list box of a report's custom dialog, as the combo box (IGReportComboBox).</summary>
  [SecurityCritical]
  public interface IGReportListBox
  {
    IList Items { get; }
    int SelectedIndex { get; set; }
  }
}
