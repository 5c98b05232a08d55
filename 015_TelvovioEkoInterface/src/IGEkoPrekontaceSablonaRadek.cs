/*
 * Service contract with one member, which returns a list response of GUctRozdkonDto for a GInt16
 * typAg and a filtered list request.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoPrekontaceSablonaRadek")]
    [GInternalService]
    public interface IGEkoPrekontaceSablonaRadek : IGAppLogic
    {
        GServiceListResponse<GUctRozdkonDto> List(GInt16 typAg, GServiceListRequest<GEFilterdkonDto> rq);
    }
}
