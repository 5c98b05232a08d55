/*
 * Declares a service contract for listing PDF text-layer control records through one filtered list
 * call.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type backing the interface; the only operation is listing.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GParTextLayerControlPDFService"), GInternalService]
    public interface IGParTextLayerControlPDF : IGAppLogic
    {
        #region List
        /// <summary>
        /// Zaznamy pro list
        /// </summary>        
        /// <returns></returns>
        GServiceListResponse<GParTextLayerControlPDFDto> List(GServiceListRequest<GParTextLayerControlPDFFilter> rq);
        #endregion        
    }
}
