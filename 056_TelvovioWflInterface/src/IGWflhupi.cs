/*
 * Offers a filtered list and a single-record read over GWflhupiDto. Both are wrapped in the
 * generic service request and response types.
 */
namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Seznam
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhupiService")]
    [GInternalService(Name = "Wflhupi", Domain = "DRMS")]
    public interface IGWflhupi : IGAppLogic
    {
        GServiceListResponse<GWflhupiDto> List(GServiceListRequest<GWflhupiFilter> request);

        /// <summary>
        /// Read takes a dedicated GWflhupiReadRequest as its payload rather than the DTO itself.
        /// </summary>
        GServiceReadResponse<GWflhupiDto> Read(GServiceReadRequest<GWflhupiReadRequest> request);
    }
}
