/*
 * Delegate types that let the report layer ask the host to build custom dialogs, choice boxes and
 * external windows.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Telvovio.Report.Interface
{
  [System.Security.SecurityCritical]
  public delegate IGReportCustomDialog CustomDialogHandler(string caption, Point location, Size size, IDictionary properties);


  [System.Security.SecurityCritical]
  public delegate GDialogResult ChoiceBoxHandler(string caption, IList choice, out string output, bool returnIndex);


  [System.Security.SecurityCritical]
  public delegate IGReportExtWindow ExtWindowHandler();
}
