/*
 * Reads a single dashboard REST record; no list, save or delete is declared.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardRestService")]
    [GInternalService]
    public interface IGDashboardRest : IGAppLogic
    {
        GServiceReadResponse<GDashboardRestDto> Read(GServiceReadRequest<GDashboardRestDto> rq);
    }
}
