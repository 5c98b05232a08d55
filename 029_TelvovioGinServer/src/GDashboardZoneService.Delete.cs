/*
 * Deletes a dashboard zone by removing every view that ReadIpadzfu returns for the panel, zone and
 * ixsFun, once CheckPanelOwner has run.
 */
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Gin.Server
{
    // Ruční část GDashboardZoneService, kterou první commit nemá: smazání zóny panelu (všechny její pohledy).
    public partial class GDashboardZoneService
    {
        private GServiceSaveResponse<GDashboardZoneDto> Trans_Commit_Delete(GServiceSaveRequest<GDashboardZoneDto> rq)
        {
            var rqData = rq.Data;
            // The owner check comes first, so if it throws, no view has been removed yet.
            CheckPanelOwner(rqData.panelId);
            foreach (var view in ReadIpadzfu(rqData.panelId, rqData.zoneId, rqData.ixsFun, null, null))
            {
                RemoveView(view.ixs_nas, view.zona, view.ixs_fun, view.por_cislo);
            }
            // The response echoes the request data unchanged.
            return new GServiceSaveResponse<GDashboardZoneDto>(rqData);
        }
    }
}
