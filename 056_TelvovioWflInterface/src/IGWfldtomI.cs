/*
 * Declares one listing operation: the caller sends a GWfldtomFilter in a generic list request and
 * gets back GWfldtomDto items.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Seznam 
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfldtomService")]
    [GInternalService(Name = "Wfldtom", Domain = "DRMS")]
    public interface IGWfldtomI: IGAppLogic
    {
        GServiceListResponse<GWfldtomDto> List(GServiceListRequest<GWfldtomFilter> request);
    }
}
