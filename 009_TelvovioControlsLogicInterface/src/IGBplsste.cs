/*
 * Two reads of GBplssteDto records. GetData takes loose params filters and returns a plain List.
 * List takes its filters wrapped in a GServiceListRequest and returns a GServiceListResponse.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GBplsste")]
	public interface IGBplsste : IGAppLogic
	{
		List<GBplssteDto> GetData(params GFilter<FilterBplsste>[] filters);

		GServiceListResponse<GBplssteDto> List(GServiceListRequest<FilterBplsste> rq);
	}
}
