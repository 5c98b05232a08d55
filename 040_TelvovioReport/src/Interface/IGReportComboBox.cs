/*
 * Contract for a report combo box: an item list and the selected index.
 */
using Telvovio.General;
using System.Collections;
using System.Security;


namespace Telvovio.Report.Interface
{
  [SecurityCritical]
  public interface IGReportComboBox
  {
    IList Items { get; }
    int SelectedIndex { get; set; }

  }
}
