using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// History is list-only; this contract offers no way to write history entries.
  /// </summary>
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GBlogClanekHistorieService")]
  public interface IGBlogClanekHistorie : IGAppLogic
  {
    /// <summary>
    /// List metoda pro článek historii
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceListResponse<GBlogClanekHistorieDto> List(GServiceListRequest<GBlogClanekHistorieFilter> rq);
  }
}
