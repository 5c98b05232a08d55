/*
 * Exposes one list operation for the transfer overview. Its filter and result items are the
 * GWflstop types, not types named after Wflhtop.
 */
namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Přehled o přenosech.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhtopService")]
    [GInternalService(Name = "Wflhtop", Domain = "DRMS")]
    public interface IGWflhtop : IGAppLogic
    {
        GServiceListResponse<GWflstopDto> List(GServiceListRequest<GWflstopFilter> request);
    }
}
