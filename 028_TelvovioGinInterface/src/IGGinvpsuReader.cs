/*
 * Reads the same records as typed GGinvpsuDto objects, either as a plain list or as a service list
 * response.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GGinvpsuReader")]
    public interface IGGinvpsuReader : IGAppLogic
    {
        IList<GGinvpsuDto> GetData(params GFilter<ColSeznamDoplnkuSpisoveZnacky>[] filters);
        /// <summary>
        /// Takes the same filter column enum as GetData, but wrapped in a service request.
        /// </summary>
        GServiceListResponse<GGinvpsuDto> List(GServiceListRequest<ColSeznamDoplnkuSpisoveZnacky> rq);
    }
}
