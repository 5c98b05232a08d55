/*
 * Declares one list call whose request carries FilterDokSpis filters and a
 * GNeaktivDokSpisListRequestDto, returning GNeaktivDokSpisDto items.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GNeaktivniDokSpisService")]
    [GInternalService(Name = "IGNeaktivniDokSpis")]
    public interface IGNeaktivniDokSpis : IGAppLogic, IGObject
    {
        GServiceListResponse<GNeaktivDokSpisDto> List(GServiceListRequestWithData<FilterDokSpis, GNeaktivDokSpisListRequestDto> rq);
    }
}
