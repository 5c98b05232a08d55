/*
 * Exposes GGinsurpDto data both through GetData over bare filters and through List, which maps a
 * GServiceListRequest to a GServiceListResponse.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsurp")]
    public interface IGGinsurp : IGAppLogic
    {
        IList<GGinsurpDto> GetData(params GFilter<FilterGinsurp>[] filters);
        GServiceListResponse<GGinsurpDto> List(GServiceListRequest<FilterGinsurp> rq);
    }
}
