/*
 * Offers the same GGinspsoDto data two ways: GetData from bare filters, or List from a
 * GServiceListRequest returning a GServiceListResponse.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinspso")]
    public interface IGGinspso : IGAppLogic
    {
        IList<GGinspsoDto> GetData(params GFilter<FilterGinspso>[] filters);
        GServiceListResponse<GGinspsoDto> List(GServiceListRequest<FilterGinspso> rq);
    }
}
