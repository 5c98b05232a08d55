/*
 * Declares a service contract for listing records with an uncalculated page count through one
 * filtered list call.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Results use the shared GParListDto, so only the filter type is specific to this contract.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GParUncalculatedNumberPagesService"), GInternalService]
    public interface IGParUncalculatedNumberPages : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GParListDto> List(GServiceListRequest<GParUncalculatedNumberPagesFilter> rq);
        #endregion
    }
}
