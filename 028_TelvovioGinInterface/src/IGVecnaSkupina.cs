/*
 * Declares the IGVecnaSkupina service contract: Read one, List by filter, and
 * UpdatePozastaveniSkartace, whose save response is typed by the same DTO as its request.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GVecnaSkupinaService")]
    [GInternalService(Name = "VecnaSkupina")]
    public interface IGVecnaSkupina : IGAppLogic
    {
        GServiceReadResponse<GVecnaSkupinaDto> Read(GServiceReadRequest<GVecnaSkupinaReadRequestDto> request);
        GServiceListResponse<GVecnaSkupinaDto> List(GServiceListRequest<GVecnaSkupinaFilter> request);
        GServiceSaveResponse<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> UpdatePozastaveniSkartace(
            GServiceSaveRequest<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> request
        );
    }
}
