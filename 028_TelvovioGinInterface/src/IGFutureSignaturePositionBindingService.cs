/*
 * Stores, reads and lists bindings of future signature positions. It also sets a binding from a
 * PDF visual sign position and checks whether a key exists.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// FilterExists is the only member, so it is the one filter List can receive.
    /// </summary>
    public enum GFutureSignaturePositionBindingFilterEnum
    {
        FilterExists
    }

    [ActivatedObject("Telvovio.Gin.Server.GFutureSignaturePositionBindingService")]
    [GInternalService(BusinessObject = "FutureSignaturePositionBinding", Name = "FutureSignaturePositionBinding")]
    public interface IGFutureSignaturePositionBindingService : IGAppLogic
    {
        GServiceSaveResponse<GFutureSignaturePositionBindingDto> Upsert(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq);

        GServiceReadResponse<GFutureSignaturePositionBindingDto> Read(GServiceReadRequest<GFutureSignaturePositionBindingDto> rq);

        GServiceListResponse<GFutureSignaturePositionBindingDto> List(GServiceListRequest<GFutureSignaturePositionBindingFilterEnum> rq);

        /// <summary>
        /// ixsFun is optional and defaults to null when omitted.
        /// </summary>
        void SetFutureSignaturePositionBinding(GPdfVisualSignPositionDto position, GString ixs, GInt32 porCislo, GString ixsFun = null);

        /// <summary>
        /// Returns a plain bool for the given ixs_umi instead of a response envelope.
        /// </summary>
        bool CheckKeyExist(GString ixs_umi);
    }

}
