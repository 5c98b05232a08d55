using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvovp
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvovp")]
    [GInternalService]
    public interface IGGinvovp : IGAppLogic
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
        GServiceListResponse<GGinvovpDto> List(GServiceListRequest<FilGinvovp> rq);
    }
}
