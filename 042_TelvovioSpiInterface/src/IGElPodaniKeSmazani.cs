/*
 * Declares a list call over GWflsinbDto items, together with a GetFilters that builds the list's
 * filter type from a separate DTO.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GElPodaniKeSmazaniService")]
    [GInternalService(Name = "IGElPodaniKeSmazani")]
    public interface IGElPodaniKeSmazani : IGAppLogic, IGObject
    {
        /// <summary>
        /// Metoda pro získání seznamu el. podání ke smazání
        /// </summary>
        GServiceListResponse<GWflsinbDto> List(GServiceListRequest<GWflsinbFilter> rq);
        /// <summary>
        /// Takes a GSeznamNeaktivniFilterDto and returns a List of GFilter&lt;GWflsinbFilter&gt;,
        /// which is the filter type List's request expects.
        /// </summary>
        List<GFilter<GWflsinbFilter>> GetFilters(GSeznamNeaktivniFilterDto model);
    }
}
