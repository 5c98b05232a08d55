/*
 * Declares a service contract for listing signature-expiration records and, separately,
 * certificate records. Each call takes a list request carrying its own filter and returns a list
 * response of matching DTOs.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names a server type whose string differs from the interface's own name.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GExpirationOfSignaturesService"), GInternalService]
    public interface IGParExpirationOfSignatures : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>        
        /// <returns></returns>
        GServiceListResponse<GExpirationOfSignaturesDto> List(GServiceListRequest<GExpirationOfSignaturesFilter> rq);

        /// <summary>
        /// Certificate listing has its own filter and DTO types, separate from the expiration
        /// listing above.
        /// </summary>
        GServiceListResponse<GParCertsDto> ListCerts(GServiceListRequest<GParCertsFilter> rq);
        #endregion
    }
}
