/*
 * Declares one List call returning GParCheckTxtLayerDto items for a GParCheckTxtLayerFilter
 * wrapped in a GServiceListRequest.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GParCheckTxtLayerService")]
    [GInternalService()]
    public interface IGParCheckTxtLayer : IGAppLogic
    {
        GServiceListResponse<GParCheckTxtLayerDto> List(GServiceListRequest<GParCheckTxtLayerFilter> rq);
    }
}
