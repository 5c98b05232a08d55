using Telvovio.General;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// The value of the report parameter X0009 (the user and context the report is made for); the report
  /// server's GReportX0009 derives from it and is created with the server context of the caller.
  /// </summary>
  public abstract class GReportX0009Base
  {
    public abstract GString ParameterValue { get; }
  }
}
