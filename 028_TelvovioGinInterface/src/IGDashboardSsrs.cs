/*
 * Reads one dashboard SSRS record; no other operation is declared.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardSsrsService")]
    [GInternalService]
    public interface IGDashboardSsrs : IGAppLogic
    {
        GServiceReadResponse<GDashboardSsrsDto> Read(GServiceReadRequest<GDashboardSsrsDto> rq);
    }
}
