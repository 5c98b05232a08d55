/*
 * Declares one list call whose request carries both FilSpivzup filters and a
 * GDokSpisProDigitSpiDto payload, and whose response holds GSpiUniversalListDto items.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GDigitalSpiListsServis")]
    [GInternalService(Name = "IGDigitalSpiLists.cs")]
    public interface IGDigitalSpiLists : IGAppLogic, IGObject
    {
        GServiceListResponse<GSpiUniversalListDto> List(GServiceListRequestWithData<FilSpivzup, GDokSpisProDigitSpiDto> rq);
    }
}
