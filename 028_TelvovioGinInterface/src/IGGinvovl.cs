using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvovl
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvovl")]
    [GInternalService]
    public interface IGGinvovl : IGAppLogic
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
        GServiceListResponse<GGinvovlDto> List(GServiceListRequest<FilGinvovl> rq);
    }
}
