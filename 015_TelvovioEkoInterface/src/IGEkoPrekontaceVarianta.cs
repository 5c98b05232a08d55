/*
 * Service contract in which every member takes a GInt16 typAg, with list, count and id lookup
 * members.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoPrekontaceVarianta")]
    [GInternalService]
    public interface IGEkoPrekontaceVarianta : IGAppLogic
    {
        GServiceListResponse<GUctRozsvpkDto> List(GInt16 typAg);
        GServiceActionResponse<GPredkontaceCountResponseDto> Count(GInt16 typAg);

        /// <summary>
        /// Takes the same ixs_kon, ixs_vpk and typAg as VlozPredkontaciDoVarianty, so a caller can
        /// check before inserting.
        /// </summary>
        bool ExistujePredkontaceVeVariante(GString ixs_kon, GString ixs_vpk, GInt16 typAg);
        void VlozPredkontaciDoVarianty(GString ixs_kon, GString ixs_vpk, GInt16 typAg);
        GString GetIdVarinaty(GString ipx_den, GInt16 typAg);
    }
}
