/*
 * Declares one list call filtered by FilSpitmaz that returns GNeaktivDokSpisDto items.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GPripraveneKeSmazaniService")]
    [GInternalService(Name = "IGPripraveneKeSmazani")]
    public interface IGPripraveneKeSmazani : IGAppLogic, IGObject
    {
        GServiceListResponse<GNeaktivDokSpisDto> List(GServiceListRequest<FilSpitmaz> rq);
    }
}
