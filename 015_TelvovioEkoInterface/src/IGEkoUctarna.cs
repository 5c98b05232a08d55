/*
 * Create, read, update, upsert and delete service contract for GekosuusDto. Every write, Delete
 * included, takes a save request and returns a save response of the same DTO.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoUctarna")]
    [GInternalService(Domain = "Eko", BusinessObject = "EkoUctarna", MethodInclude = default(GInternalServiceMethodIncludeEnum))]
    public interface IGEkoUctarna : IGAppLogic
    {
        GServiceReadResponse<GekosuusDto> Read(GServiceReadRequest<GekosuusDto> rq);
        GServiceListResponse<GekosuusDto> List(GServiceListRequest<GFilter> rq);
        GServiceSaveResponse<GekosuusDto> Create(GServiceSaveRequest<GekosuusDto> rq);
        GServiceSaveResponse<GekosuusDto> Update(GServiceSaveRequest<GekosuusDto> rq);
        GServiceSaveResponse<GekosuusDto> Upsert(GServiceSaveRequest<GekosuusDto> rq);
        GServiceSaveResponse<GekosuusDto> Delete(GServiceSaveRequest<GekosuusDto> rq);
    }
}
