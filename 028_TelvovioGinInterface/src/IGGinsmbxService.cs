using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Služba pro práci s mailbox žádostmi.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsmbxService"), GInternalService()]
  public interface IGGinsmbxService : IGAppLogic
  {
    /// <summary>
    /// Provede operaci s mailboxovou žádostí.
    /// </summary>
    /// <param name="rq">Žádost.</param>
    /// <returns>Odpověd.</returns>
    GServiceReadResponse<GGinsmbxDto> GetInfoLoginCertifikatu(GServiceReadRequest<GGinsmbxDto> rq);
  }
}
