/*
 * Declares a service contract for listing file-format check records through one filtered list
 * call.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type behind this interface; the contract exposes only
    /// listing.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GFileFormatCheckService"), GInternalService]
    public interface IGParFileFormatCheck : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>        
        /// <returns></returns>
        GServiceListResponse<GFileFormatCheckDto> List(GServiceListRequest<GFileFormatCheckFilter> rq);
        #endregion
    }
}
