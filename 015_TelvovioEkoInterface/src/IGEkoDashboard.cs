/*
 * Declares one internal-service call for dashboard data. The service attribute uses opt-out method
 * inclusion, and the request parameter names GEkoDashboardFilterDto as its filter description.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoDashboard")]
    [GInternalService(GInternalServiceMethodIncludeEnum.OptOut, Domain = "EkoDashboard", BusinessObject = "EkoDashboard", Name = "EkoDashboard")]
    public interface IGEkoDashboard : IGAppLogic
    {
        [GInternalServiceMethod]
        GServiceListResponse<GEkoDashboardDto> GetEkoDashboardData([GFilterDto(typeof(GEkoDashboardFilterDto))] GServiceListRequest<FilEkoDashboard> rq);
    }
}
