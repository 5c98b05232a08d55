/*
 * GetCount takes a list-style request with a GWfldpozFilter but returns a read response holding a
 * count DTO.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWfldpozNoteService")]
    [GInternalService]
    public interface IGWfldpozNote : IGAppLogic
    {
        GServiceReadResponse<GWfldpozNoteCountDto> GetCount(GServiceListRequest<GWfldpozFilter> rq);

    }
}
