using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The attribute is separated from the interface by a blank line but still applies to it.
  /// </summary>
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GBlogClanekService")]

  public interface IGBlogClanek : IGAppLogic
  {
    /// <summary>
    /// Čtení
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceReadResponse<GBlogClanekDto> Read(GServiceReadRequest<GBlogClanekReadRequestDto> rq);

    /// <summary>
    /// List
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceListResponse<GBlogClanekDto> List(GServiceListRequest<GBlogClanekFilter> rq);

    /// <summary>
    /// List pro widget
    /// </summary>
    /// <param name="rq"></param>
    /// <returns></returns>
    GServiceListResponse<GBlogClanekDto> ListWidget(GServiceListRequest<GBlogClanekFilter> rq);

    /// <summary>
    /// Create
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekDto> Create(GServiceSaveRequest<GBlogClanekUpsertDto> rq);

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekDto> Update(GServiceSaveRequest<GBlogClanekUpsertDto> rq);

    /// <summary>
    /// Podpora akce - zveřejnění blog článek
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekDto> Zverejnit(GServiceSaveRequest<GBlogClanekActionRequestDto> rq);

    /// <summary>
    /// Podpora akce - zrušení zveřejnění blog článek
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekDto> ZrusitZverejneni(GServiceSaveRequest<GBlogClanekActionRequestDto> rq);

    /// <summary>
    /// Podpora akce - smazání blog článek
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekDto> Smazat(GServiceSaveRequest<GBlogClanekActionRequestDto> rq);

    /// <summary>
    /// Podpora hromadné akce - zveřejnění blog článek
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceGroupResponse<GBlogClanekDto> ZverejnitHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq);

    /// <summary>
    /// Podpora hromadné akce - zrušení zveřejnění blog článek
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceGroupResponse<GBlogClanekDto> ZrusitZverejneniHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq);

    /// <summary>
    /// Podpora hromadné akce - smazání blog článků
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceGroupResponse<GBlogClanekDto> SmazatHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq);
  }
}
