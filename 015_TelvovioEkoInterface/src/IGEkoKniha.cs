using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// služba pro Ekonomické knihy
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GEkoKniha")]
    [GInternalService]
    public interface IGEkoKniha : IGEkoKniha<GEkosdenDto, FilterEkosden>
    {
        /// <summary>
        /// Vrací typ doklad pro zadaný druh dokladu
        /// </summary>
        /// <param name="ixpDen">ixp druhu dokladu</param>
        /// <returns>Vrací zkrátku typ dod druhu dokldu. Pokud druh dokladu neexistuje, tak vrací prázdný řetěz</returns>
        GString GetIxsTypDefBook(GString ixpDen);

        /// <summary>
        /// Hides the base List with a filter DTO attribute so the service layer gets the book
        /// filter shape.
        /// </summary>
        GServiceListResponse<GEkosdenDto> List([GFilterDto(typeof(GBookFilterDto<FilterEkosden>))] GServiceListRequest<FilterEkosden> rq);
    }
}
