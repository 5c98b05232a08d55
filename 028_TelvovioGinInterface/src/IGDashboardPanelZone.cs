/*
 * Manages dashboard zones and the views placed in them. Zones have read, list and delete; views
 * have add, update, read and remove; there are also moving and clearing of all zones. Views use
 * the same GDashboardViewDto as the separate view service.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardZoneService")]
    [GInternalService]
    public interface IGDashboardPanelZone : IGAppLogic
    {
        GServiceReadResponse<GDashboardZoneDto> Read(GServiceReadRequest<GDashboardZoneDto> rq);

        GServiceListResponse<GDashboardZoneDto> List(GServiceListRequest<GDashboardZoneFilter> rq);

        GServiceSaveResponse<GDashboardViewDto> AddView(GServiceSaveRequest<GDashboardViewDto> rq);

        GServiceSaveResponse<GDashboardViewDto> UpdateView(GServiceSaveRequest<GDashboardViewDto> rq);

        GServiceReadResponse<GDashboardViewDto> ReadView(GServiceReadRequest<GDashboardViewDto> rq);

        /// <summary>
        /// Unlike the view service's Delete, removal here returns a save response.
        /// </summary>
        GServiceSaveResponse<GDashboardViewDto> RemoveView(GServiceSaveRequest<GDashboardViewDto> rq);

        GServiceSaveResponse<GDashboardZoneDto> Delete(GServiceSaveRequest<GDashboardZoneDto> rq);

        /// <summary>
        /// Move and ClearAllZones return nothing, so callers get no envelope back and must read
        /// again to see the result.
        /// </summary>
        void Move(GServiceActionRequest<GDashboardMoveDto> rq);

        void ClearAllZones(GServiceActionRequest<GDashboardZoneDto> rq);

    }
}
