/*
 * Service contract with a filtered list of VyjimkyDto and single-value members. Vrat_ixs_sax takes
 * ico and year, Vrat_ktg_sax and CfsDto take an ixs_sax, and Vrat_verze_ktg_sax takes a ktg_sax.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GCfsVyjimkaServis")]
    [GInternalService(Name = "CfsVyjimka")]
    public interface IGISLCfsVyjimka: IGAppLogic
    {
        GServiceListResponse<VyjimkyDto> List(
            [GFilterDto(typeof(GCfsVyjimkaFilterDto))]
            GServiceListRequest<FilterCfsVyjimka> rq);

        GString Vrat_ixs_sax(GString ico, GInt32 rok);

        GString Vrat_ktg_sax(GString ixs_sax);
        GString Vrat_verze_ktg_sax(GString ktg_sax);

        GCfsDto CfsDto(GString ixs_sax);
    }
}
