/*
 * Declares a service contract for listing records that are signed without a timestamp, through one
 * filtered list call.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type behind this interface and carries the internal-service
    /// marker.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GParSignedWithoutTimestampService"), GInternalService]
    public interface IGParSignedWithoutTimestamp : IGAppLogic
    {

        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>        
        /// <returns></returns>
        GServiceListResponse<GParSignedWithoutTimestampDto> List(GServiceListRequest<GParSignedWithoutTimestampFilter> rq);

        #endregion
    }
}
