/*
 * Internal DRMS service Wflstom with a single List call that filters by GWflstomFilter and returns
 * GWflstomDto items.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflstomService")]
    [GInternalService(Domain = "DRMS", Name = "Wflstom")]
    public interface IGWflstomI : IGAppLogic
    {
        GServiceListResponse<GWflstomDto> List(GServiceListRequest<GWflstomFilter> request);
    }
}
