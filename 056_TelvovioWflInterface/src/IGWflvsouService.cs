/*
 * Service registered by the name GWflvsouDto with no Domain; it offers Read by
 * GWflvsouReadListRequestDto and ListWflvsou filtered by FilterWflvsou.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflvsouService")]
    [GInternalService(Name = "GWflvsouDto")]
    public interface IGWflvsouService : IGAppLogic
    {
        GServiceReadResponse<GWflvsouDto> Read(GServiceReadRequest<GWflvsouReadListRequestDto> rq);
        GServiceListResponse<GWflvsouDto> ListWflvsou(GServiceListRequest<FilterWflvsou> rq);
    }
}
