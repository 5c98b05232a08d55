/*
 * Manages dashboard panels through read, list, create, update, upsert and delete, plus access
 * queries, the panel URL and application info. GetAccess takes no request and returns one
 * GDashboardAccessEnum value directly, while GetAccessParamValue goes through the action envelope.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Values run from None=0 to Read=5 in declaration order, so reordering members changes them.
	/// </summary>
	public enum GDashboardAccessEnum
	{
		None,
		Owner,
		Admin,
		Write,
		Run,
		Read
	}


	[ActivatedObject("Telvovio.Gin.Server.GDashboardPanelService")]
	[GInternalService]
	public interface IGDashboardPanel : IGAppLogic
    {
        GServiceReadResponse<GDashboardPanelDto> Read(GServiceReadRequest<GDashboardPanelDto> rq);

        GServiceListResponse<GDashboardPanelDto> List(GServiceListRequest<GDashboardPanelFilter> rq);

        GServiceSaveResponse<GDashboardPanelDto> Create(GServiceSaveRequest<GDashboardPanelDto> rq);

        GServiceSaveResponse<GDashboardPanelDto> Update(GServiceSaveRequest<GDashboardPanelDto> rq);

        GServiceSaveResponse<GDashboardPanelDto> Upsert(GServiceSaveRequest<GDashboardPanelDto> rq);

        /// <summary>
        /// Returns nothing and takes its own delete dto rather than the panel dto.
        /// </summary>
        void Delete(GServiceSaveRequest<GDashboardPanelDeleteDto> rq);

        GServiceActionResponse<GDashboardAccessDTO> GetAccessParamValue(GServiceActionRequest<GDashboardAccessDTO> rq);

        GDashboardAccessEnum GetAccess();

		GServiceActionResponse<GDashboardPanelDto> GetPanelUrl(GServiceActionRequest<GDashboardPanelDto> rq);

		GServiceActionResponse<GDashboardAppInfoDto> GetApplicationInfo(GServiceActionRequest<GDashboardAppInfoDto> rq);

    }
}
