/*
 * Contracts for a report and for the configuration that brackets its formatting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
//using Telvovio.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Pdil.Interface;
using System.Security;
using System.Data.Common;
using System.Data;

namespace Telvovio.Report.Interface
{
  [SecurityCritical]
  public interface IGReport
  {
    #region Properties

    GReportType Type { get; set; }
    GReportDistributionType DistributionType { get; }

    IDictionary CommonInfos { get; }
    IGVisualRepresentation[] VisualRepresentations { get; }
    /// <summary>
    /// Holds the same items as VisualRepresentations, in a defined order.
    /// </summary>
    IGVisualRepresentation[] VisualRepresentationsOrdered { get; }
    int DefaultVisualRepresentation { get; }

    IDictionary Parameters { get; }
    IDictionary ViewerParameters { get; }
    GReportState State { get; set; }
    GReportIdentity Identity { get; }

    DataTable GetInnerPropertyList();

    #endregion
    string GetOutputTypes();
    /// <summary>
    /// Formats through the named bridge into the given output name.
    /// </summary>
    void Format(string bridge, string outname);
  }


  [SecurityCritical]
  public interface IGReportConfiguration
  {
    IGConfiguration Configuration { get; }
    IGApplicationInfo ApplicationInfo { get; }
    IGSessionInfo SessionInfo { get; }
    IGReportGlobalFiles Files { get; }
    /// <summary>
    /// BeginFormatting and EndFormatting are meant as a pair around a report's formatting;
    /// EndFormatting receives the exception that ended it.
    /// </summary>
    void BeginFormatting(IGReport r, string ixs_frm, string format_group, string bridge);
    void EndFormatting(IGReport r, Exception e);
  }
}
