/*
 * Declares a service contract with a single operation: listing electronic-submission records that
 * match a filter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GParEleSubmissionsService"), GInternalService]
    public interface IGParEleSubmissions : IGAppLogic
    {
        #region List
        /// <summary>
        /// Only listing is declared; this contract has no read, save or action calls.
        /// </summary>
        GServiceListResponse<GParEleSubmissionsDto> List(GServiceListRequest<GParEleSubmissionsFilter> rq);
        #endregion        
    }
}
