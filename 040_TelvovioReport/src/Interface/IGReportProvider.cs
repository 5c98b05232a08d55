using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// Gives the report of an identity, read from the given source as valid on the date, restricted to the
  /// formats (ixs_alf) named in restrictionAlf (empty: all).
  /// </summary>
  [ActivatedObject("Telvovio.Report.Server.GReportProvider")]
  public interface IGReportProvider
  {
    IGReport GetReport(GReportIdentity identity, GReportSource source, GEkoDate date, string restrictionAlf);
  }
}
