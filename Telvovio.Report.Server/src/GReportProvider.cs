using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Report.Interface;

namespace Telvovio.Report.Server
{
  /// <summary>
  /// Server of IGReportProvider: the report of an identity, made in the caller's server context.
  /// </summary>
  public class GReportProvider : GAppLogic, IGReportProvider
  {
    public IGReport GetReport(GReportIdentity identity, GReportSource source, GEkoDate date, string restrictionAlf)
    {
      return new GReport(identity, source, date, restrictionAlf, false);
    }
  }
}
