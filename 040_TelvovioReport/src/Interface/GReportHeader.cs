using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// Columns of a report's data table (DataTableRetrieveEventHandler).
  /// </summary>
  public class GColumnList : List<GColumn>
  {
  }

  /// <summary>
  /// Header of a report's data table: its title lines.
  /// </summary>
  public class GReportHeader : List<string>
  {
  }
}
