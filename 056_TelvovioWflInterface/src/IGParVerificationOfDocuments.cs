/*
 * Declares a service contract for listing document-verification records.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The filter and DTO types here are the same as in IGParList; only the named server type
    /// differs.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GParVerificationOfDocumentsService"), GInternalService]
    public interface IGParVerificationOfDocuments : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GParListDto> List(GServiceListRequest<GParListFilter> rq);
        #endregion
    }
}
