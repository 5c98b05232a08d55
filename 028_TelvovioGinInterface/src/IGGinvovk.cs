using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvovk
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvovk")]
    [GInternalService]
    public interface IGGinvovk : IGAppLogic
    {
        /// <summary>
        /// The list.
        /// </summary>
        /// <param name="rq">
        /// The rq.
        /// </param>
        /// <returns>
        /// The <see cref="GServiceListResponse"/>.
        /// </returns>
        GServiceListResponse<GGinvovkDto> List(GServiceListRequest<FilGinvovk> rq);
    }


}
