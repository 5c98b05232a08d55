/*
 * Declares a service contract for listing LTV records through one filtered list call.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type backing the contract and marks it as an internal
    /// service.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GParLTVService"), GInternalService]
    public interface IGParLTV : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>        
        /// <returns></returns>
        GServiceListResponse<GParLTVDto> List(GServiceListRequest<GParLTVFilter> rq);

        #endregion
    }
}
