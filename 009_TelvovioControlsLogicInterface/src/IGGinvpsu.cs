/*
 * Exposes GGinvpsuDto data both through GetData over bare filters and through List, which maps a
 * GServiceListRequest to a GServiceListResponse.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinvpsu")]
    public interface IGGinvpsu : IGAppLogic
    {
        IList<GGinvpsuDto> GetData(params GFilter<FilterGinvpsu>[] filters);
        GServiceListResponse<GGinvpsuDto> List(GServiceListRequest<FilterGinvpsu> rq);
    }
}
