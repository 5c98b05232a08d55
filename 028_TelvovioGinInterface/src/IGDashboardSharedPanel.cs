/*
 * Reads, lists, creates and updates shared dashboard panels, with no upsert or delete, unlike the
 * panel service. All results come back in the shared read, list and save envelopes.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardSharedPanelService")]
    [GInternalService]
    public interface IGDashboardSharedPanel : IGAppLogic
    {
        GServiceReadResponse<GDashboardSharedPanelDto> Read(GServiceReadRequest<GDashboardSharedPanelDto> rq);

        GServiceListResponse<GDashboardSharedPanelDto> List(GServiceListRequest<GDashboardSharedPanelFilter> rq);

        GServiceSaveResponse<GDashboardSharedPanelDto> Create(GServiceSaveRequest<GDashboardSharedPanelDto> rq);

        GServiceSaveResponse<GDashboardSharedPanelDto> Update(GServiceSaveRequest<GDashboardSharedPanelDto> rq);
    }
}
