namespace Telvovio.Report.Interface
{
  /// <summary>
  /// A custom dialog a report opens through CustomDialogHandler.
  /// </summary>
  [System.Security.SecurityCritical]
  public interface IGReportCustomDialog
  {
  }
}
