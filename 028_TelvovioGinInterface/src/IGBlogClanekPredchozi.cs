using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// This contract carries only ActivatedObject, without GInternalService, unlike the other blog
  /// services.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GBlogClanekPredchozi")]
  public interface IGBlogClanekPredchozi : IGAppLogic
  {
    /// <summary>
    /// Create
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekPredchoziDto> Create(GServiceSaveRequest<GBlogClanekPredchoziDto> rq);

    /// <summary>
    /// Read
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceReadResponse<GBlogClanekPredchoziDto> Read(GServiceReadRequest<GBlogClanekPredchoziReadRequestDto> rq);

    /// <summary>
    /// List
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceListResponse<GBlogClanekPredchoziDto> List(GServiceListRequest<GBlogClanekPredchoziFilter> rq);

    /// <summary>
    /// Smazat
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekPredchoziDto> Delete(GServiceSaveRequest<GBlogClanekPredchoziDto> rq);

    /// <summary>
    /// Upsert method
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekPredchoziDto> Upsert(GServiceSaveRequest<GBlogClanekPredchoziDto> rq);

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="rq">request</param>
    /// <returns>data</returns>
    GServiceSaveResponse<GBlogClanekPredchoziDto> Update(GServiceSaveRequest<GBlogClanekPredchoziDto> rq);
  }
}
