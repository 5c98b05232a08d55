/*
 * Contract for a report check-list control whose items are added with display, hidden and check
 * values.
 */
using Telvovio.General;
using System.Collections;
using System.Security;

namespace Telvovio.Report.Interface
{
  [SecurityCritical]
  public interface IGReportCheckedListBox
  {
    IList Items { get; }
    GCheckListStyle Style { get; }
    string CheckedItems { get; }
    void AddItem(string value, string hiddenValue, string check);
  }

}
