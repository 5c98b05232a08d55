/*
 * Provides read, list, create, update and delete for dashboard tasks, with each write returning
 * the dto in a save response. No upsert is declared, so callers pick Create or Update themselves.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardTaskService")]
    [GInternalService]
    public interface IGDashboardTask : IGAppLogic
    {
        GServiceReadResponse<GDashboardTaskDto> Read(GServiceReadRequest<GDashboardTaskDto> rq);

        GServiceListResponse<GDashboardTaskDto> List(GServiceListRequest<GDashboardTaskFilter> rq);

        GServiceSaveResponse<GDashboardTaskDto> Create(GServiceSaveRequest<GDashboardTaskDto> rq);

        GServiceSaveResponse<GDashboardTaskDto> Update(GServiceSaveRequest<GDashboardTaskDto> rq);

        GServiceSaveResponse<GDashboardTaskDto> Delete(GServiceSaveRequest<GDashboardTaskDto> rq);
    }
}
