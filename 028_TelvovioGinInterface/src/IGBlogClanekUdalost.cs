using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Read takes the full event DTO as its key, not a separate read request type.
  /// </summary>
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GBlogClanekUdalostService")]
  public interface IGBlogClanekUdalost : IGAppLogic
  {
    /// <summary>
    /// Vrací detail událostí špecifíckého článku
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceReadResponse<GBlogClanekUdalostiDto> Read(GServiceReadRequest<GBlogClanekUdalostiDto> rq);

    /// <summary>
    /// List metoda události článku
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceListResponse<GBlogClanekUdalostiDto> List(GServiceListRequest<GBlogClanekUdalostiFilter> rq);

    /// <summary>
    /// Create metoda události článku
    /// </summary>
    /// <param name="rq">request</param>
    void Create(GServiceSaveRequest<GBlogClanekUdalostiUpsertDto> rq);
  }
}
