/*
 * Reads one dashboard RSS record or lists them by GDashboardRssFilter; neither method writes data.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
	[ActivatedObject("Telvovio.Gin.Server.GDashboardRssService")]
	[GInternalService]
	public interface IGDashboardRss : IGAppLogic
	{
		GServiceReadResponse<GDashboardRssDto> Read(GServiceReadRequest<GDashboardRssDto> rq);

		GServiceListResponse<GDashboardRssDto> List(GServiceListRequest<GDashboardRssFilter> rq);
	}
}
