/*
 * Offers two styles of list. One style takes a GServiceListRequest of FilSpivzup and returns a
 * GServiceListResponse. The other style takes a GSpiPrehledFilterDto and returns an IList of the
 * same GSpiUniversalListDto item type. GetFilters connects the two styles by taking that DTO and
 * returning FilSpivzup filters.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GDokSpisListsService")]
    [GInternalService(Name = "IGDokSpisLists.cs")]
    public interface IGDokSpisLists : IGAppLogic, IGObject
    {
        /// <summary>
        /// Metoda pro získání seznamu dodaných pisemností
        /// </summary>
        /// <param name="rq">Request s IXS aktuálního zaměstnance</param>
        GServiceListResponse<GSpiUniversalListDto> ListPrevzate(GServiceListRequest<FilSpivzup> rq);

        /// <summary>
        /// ListPrevzateData and ListData take the same GSpiPrehledFilterDto that GetFilters
        /// accepts.
        /// </summary>
        IList<GSpiUniversalListDto> ListPrevzateData(GSpiPrehledFilterDto model);
        IList<GSpiUniversalListDto> ListData(GSpiPrehledFilterDto model);

        GServiceListResponse<GSpiUniversalListDto> ListUlozene(GServiceListRequest<FilSpivzup> rq);

        /// <summary>
        /// Both variants share one request and response shape; only the member called selects
        /// between them.
        /// </summary>
        GServiceListResponse<GSpiUniversalListDto> ListBezSpousteciUdalostiVBaliku(GServiceListRequest<FilSpivzup> rq);
        GServiceListResponse<GSpiUniversalListDto> ListBezSpousteciUdalostiSamostatne(GServiceListRequest<FilSpivzup> rq);

        GServiceListResponse<GSpiUniversalListDto> ListZtracene(GServiceListRequest<FilSpivzup> rq);

        GServiceListResponse<GSpiUniversalListDto> ListObsahSpisu(GServiceListRequest<FilSpivzup> rq);



        /// <summary>
        /// Returns filters of type FilSpivzup, the same filter type used in the GServiceListRequest
        /// of the request-based lists.
        /// </summary>
        List<GFilter<FilSpivzup>> GetFilters(GSpiPrehledFilterDto model);
    }
}
