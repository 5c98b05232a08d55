/*
 * Reads and lists dashboard XRG methods, fetches their data and runs a test call. Read and
 * GetXrgData have the same signature, so only the method name selects the behaviour. TestCall
 * works on GDashboardJsonFileDto instead.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardXrgService")]
    [GInternalService]
    public interface IGDashboardXrg : IGAppLogic
    {
        GServiceReadResponse<GDashboardXrgMethodDto> Read(GServiceReadRequest<GDashboardXrgMethodDto> rq);
        GServiceListResponse<GDashboardXrgMethodDto> List(GServiceListRequest<GDashboardXrgFilters> rq);

        GServiceReadResponse<GDashboardXrgMethodDto> GetXrgData(GServiceReadRequest<GDashboardXrgMethodDto> rq);

        GServiceReadResponse<GDashboardJsonFileDto> TestCall(GServiceReadRequest<GDashboardJsonFileDto> rq);
    }
}
