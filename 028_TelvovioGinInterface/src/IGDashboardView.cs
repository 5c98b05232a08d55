/*
 * Provides read, list, create, update, upsert and delete for dashboard views. Delete returns
 * nothing, unlike the zone service's RemoveView, which returns a save response for the same dto
 * type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardViewService")]
    [GInternalService]
    public interface IGDashboardView : IGAppLogic
    {
        GServiceReadResponse<GDashboardViewDto> Read(GServiceReadRequest<GDashboardViewDto> rq);

        GServiceListResponse<GDashboardViewDto> List(GServiceListRequest<GDashboardViewFilter> rq);

        GServiceSaveResponse<GDashboardViewDto> Create(GServiceSaveRequest<GDashboardViewDto> rq);

        GServiceSaveResponse<GDashboardViewDto> Update(GServiceSaveRequest<GDashboardViewDto> rq);

        /// <summary>
        /// Takes the same request type as Create and Update.
        /// </summary>
        GServiceSaveResponse<GDashboardViewDto> Upsert(GServiceSaveRequest<GDashboardViewDto> rq);

        void Delete(GServiceSaveRequest<GDashboardViewDto> rq);

    }
}
