/*
 * Declares a service contract with two list operations over the same GWflsinbFilter and
 * GWflsinbDto types, plus one read; its service name, domain and server class are given as
 * attribute strings.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [GInternalService(Name = "Wflsinb", Domain = "DRMS")]
    [ActivatedObject("Telvovio.Wfl.Server.GWflsinbService")]
    public interface IGWflsinbService : IGAppLogic
    {
        GServiceListResponse<GWflsinbDto> List(GServiceListRequest<GWflsinbFilter> request);

        GServiceListResponse<GWflsinbDto> List_SK(GServiceListRequest<GWflsinbFilter> request);
        GServiceReadResponse<GWflsinbDto> Read(GServiceReadRequest<GWflsinbReadRequestDto> rq);
    }
}
