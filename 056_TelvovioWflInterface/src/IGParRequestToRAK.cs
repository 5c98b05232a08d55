/*
 * Declares a service contract that lists request records matching a filter, returned as dedicated
 * DTOs.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type behind the interface; no operation other than listing is
    /// declared.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GParRequestToRAKService"), GInternalService]
    public interface IGParRequestToRAK : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>        
        /// <returns></returns>
        GServiceListResponse<GParRequestToRAKDto> List(GServiceListRequest<GParRequestToRAKFilter> rq);
        #endregion        
    }
}
