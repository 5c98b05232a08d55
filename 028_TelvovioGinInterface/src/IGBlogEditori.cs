/*
 * Declares a read-only contract for GBlogEditoriDto records: Read takes a request wrapping the
 * same DTO type it returns, and List filters by GBlogEditoriFilter. No create, update or delete is
 * offered.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GBlogEditoriService")]
  public interface IGBlogEditori : IGAppLogic
  {
    /// <summary>
    /// Čtení 
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceReadResponse<GBlogEditoriDto> Read(GServiceReadRequest<GBlogEditoriDto> rq);

    /// <summary>
    /// List
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceListResponse<GBlogEditoriDto> List(GServiceListRequest<GBlogEditoriFilter> rq);
  }
}
