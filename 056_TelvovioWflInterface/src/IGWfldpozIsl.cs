/*
 * Declares a single list query that returns GWfldpozIslDto rows filtered by GWfldpozIslFilter. It
 * is published as internal service Wfldpoz in domain DRMS.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWfldpozService")]
    [GInternalService(Name = "Wfldpoz", Domain = "DRMS")]
    public interface IGWfldpozIsl : IGAppLogic
    {
        GServiceListResponse<GWfldpozIslDto> List(GServiceListRequest<GWfldpozIslFilter> request);
    }
}
