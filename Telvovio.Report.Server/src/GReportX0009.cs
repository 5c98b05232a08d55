using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Report.Interface;

namespace Telvovio.Report.Server
{
  /// <summary>
  /// The X0009 parameter of a report made on the server: the session and accounting context of the caller's
  /// server context.
  /// </summary>
  public class GReportX0009 : GReportX0009Base
  {
    public GReportX0009(GServerContext serverContext)
      : base(serverContext.GetSessionInfo(), serverContext.GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams)
    {
    }
  }
}
