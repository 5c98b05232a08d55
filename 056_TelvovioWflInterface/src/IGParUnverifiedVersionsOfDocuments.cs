/*
 * Declares a service contract for listing unverified document versions through one filtered list
 * call.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The filter type is specific to this contract, but results come back as the shared
    /// GParListDto.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GParUnverifiedVersionsOfDocumentsService"), GInternalService]
    public interface IGParUnverifiedVersionsOfDocuments : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GParListDto> List(GServiceListRequest<GParUnverifiedVersionsOfDocumentsFilter> rq);
        #endregion
    }
}
