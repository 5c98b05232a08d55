/*
 * Internal service named HledaniIxsInfo whose FindIxs call wraps the same DTO type in request and
 * response.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GHledaniIxsInfoService")]
    [GInternalService(Name = "HledaniIxsInfo")]
    public interface IGHledaniIxsInfo : IGAppLogic
    {
        GServiceReadResponse<GHledaniIxsInfoDto> FindIxs(GServiceReadRequest<GHledaniIxsInfoDto> rq);
    }
}
