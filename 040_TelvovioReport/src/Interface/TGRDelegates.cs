/*
 * Delegates and an event for detecting a report's format; the handler adjusts page length and
 * width by reference and returns a format name.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
  [System.Security.SecurityCritical]
  public delegate void DetectFormatHandler(IGReport report, string key, ref int pageLen, ref int pageWidth, out string formatName);

  /// <summary>
  /// Obsolete: data, columns and header come back together through out parameters.
  /// </summary>
  [System.Obsolete]
  [System.Security.SecurityCritical]
  public delegate void DataTableRetrieveEventHandler(out DataTable data, out GColumnList columns, out GReportHeader header);

  [System.Security.SecurityCritical]
  public interface IGReportDetectFormat
  {
    event DetectFormatHandler DetectFormatImplementation;
  }

}
