/*
 * Declares a service contract for listing time-stamp expiration records, filtered by a dedicated
 * filter type and returned as dedicated DTOs.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type that backs this interface and adds the internal-service
    /// marker.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GExpirationOfTimeStampsService"), GInternalService]
    public interface IGParExpirationOfTimeStamps : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>        
        /// <returns></returns>
        GServiceListResponse<GExpirationOfTimeStampsDto> List(GServiceListRequest<GExpirationOfTimeStampsFilter> rq);

        #endregion
    }
}
