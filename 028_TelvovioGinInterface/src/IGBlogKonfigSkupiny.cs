/*
 * Declares a read-only contract for GBlogKonfigSkupinyDto records. Read wraps that DTO type itself
 * in its request rather than a separate read-request DTO, and List filters by
 * GBlogKonfigSkupinyFilter. No write operations are declared.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GBlogKonfigSkupinyService")]
  public interface IGBlogKonfigSkupiny : IGAppLogic
  {
    /// <summary>
    /// Čtení
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceReadResponse<GBlogKonfigSkupinyDto> Read(GServiceReadRequest<GBlogKonfigSkupinyDto> rq);

    /// <summary>
    /// List
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceListResponse<GBlogKonfigSkupinyDto> List(GServiceListRequest<GBlogKonfigSkupinyFilter> rq);
  }
}
