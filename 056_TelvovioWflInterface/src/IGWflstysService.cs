/*
 * Internal DRMS service Wflstys with List by GWflstysFilter and Read by GWflstysReadRequestDto;
 * both return GWflstysDto, where IGWflstys returns a plain DataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflstysService")]
    [GInternalService(Domain = "DRMS", Name = "Wflstys")]
    public interface IGWflstysService : IGAppLogic
    {
        GServiceListResponse<GWflstysDto> List(GServiceListRequest<GWflstysFilter> request);
        GServiceReadResponse<GWflstysDto> Read(GServiceReadRequest<GWflstysReadRequestDto> rq);
    }
}
