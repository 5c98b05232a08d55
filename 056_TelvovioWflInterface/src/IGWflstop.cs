/*
 * Internal DRMS service Wflstop with List, filtered by GWflstopFilter, and Read, taking a
 * GWflstopReadRequest; both return GWflstopDto inside generic service responses.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflstopService")]
    [GInternalService(Domain = "DRMS", Name = "Wflstop")]
    public interface IGWflstop : IGAppLogic
    {
        GServiceListResponse<GWflstopDto> List(GServiceListRequest<GWflstopFilter> request);
        GServiceReadResponse<GWflstopDto> Read(GServiceReadRequest<GWflstopReadRequest> request);
    }
}
