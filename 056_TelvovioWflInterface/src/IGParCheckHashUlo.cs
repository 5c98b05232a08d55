/*
 * Declares one List call returning GCheckHashUloDto items for a GCheckHashUloFilter wrapped in a
 * GServiceListRequest.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GParCheckHashUloService")]
    [GInternalService()]
    public interface IGParCheckHashUlo : IGAppLogic
    {
        GServiceListResponse<GCheckHashUloDto> List(GServiceListRequest<GCheckHashUloFilter> rq);
    }
}
