/*
 * Declares one list call that returns GNeaktivDokSpisDto items, the same item type that
 * IGNeaktivniDokSpis and IGPripraveneKeSmazani return.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GKeSmazaniPoSkartRizeniService")]
    [GInternalService(Name = "IGKeSmazaniPoSkartRizeni")]
    public interface IGKeSmazaniPoSkartRizeni : IGAppLogic, IGObject
    {
        GServiceListResponse<GNeaktivDokSpisDto> List(GServiceListRequest<KeSmazaniPoSkartRizeniFilter> rq);
    }
}
