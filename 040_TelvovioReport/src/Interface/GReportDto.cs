using System;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// A report handed to the print of a report parameter (015 GReportParam.ReportDTO); the parameter only carries it.
  /// </summary>
  [Serializable]
  public class GReportDto
  {
  }
}
