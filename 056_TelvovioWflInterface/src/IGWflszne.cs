/*
 * Internal DRMS service Wflszne with Read by GWflszneReadRequestDto and List by GWflszneFilter,
 * both returning GWflszneDto in generic service responses.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflszneService")]
    [GInternalService(Domain = "DRMS", Name = "Wflszne")]
    public interface IGWflszne : IGAppLogic
    {
        GServiceReadResponse<GWflszneDto> Read(GServiceReadRequest<GWflszneReadRequestDto> request);
         GServiceListResponse<GWflszneDto> List(GServiceListRequest<GWflszneFilter> request);
    }
}
