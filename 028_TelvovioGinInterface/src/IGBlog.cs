using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Zverejnit, ZrusitZverejneni and Smazat take an action DTO, not the full upsert DTO, and return
  /// the resulting blog.
  /// </summary>
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GBlogService")]
  public interface IGBlog : IGAppLogic
  {
    /// <summary>
    /// Čtení 
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceReadResponse<GBlogDto> Read(GServiceReadRequest<GBlogReadRequestDto> rq);

    /// <summary>
    /// List
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceListResponse<GBlogDto> List(GServiceListRequest<GBlogFilter> rq);

    /// <summary>
    /// Create
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogDto> Create(GServiceSaveRequest<GBlogUpsertDto> rq);

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogDto> Update(GServiceSaveRequest<GBlogUpsertDto> rq);

    /// <summary>
    /// Podpora akce - zveřejnění Blog
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogDto> Zverejnit(GServiceSaveRequest<GBlogActionRequestDto> rq);

    /// <summary>
    /// Podpora akce - zrušení zveřejnění Blog
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogDto> ZrusitZverejneni(GServiceSaveRequest<GBlogActionRequestDto> rq);

    /// <summary>
    /// Podpora akce - smazání Blog
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogDto> Smazat(GServiceSaveRequest<GBlogActionRequestDto> rq);
  }
}
