/*
 * Declares a Core-domain internal service contract that reads one GUserCustomStorageDto and saves
 * one through Upsert, each wrapped in the service request and response types.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GUserCustomStorage")]
    [GInternalService(Domain = "Core", Name = "UserCustomStorage")]
    public interface IGUserCustomStorage : IGAppLogic
    {
        GServiceReadResponse<GUserCustomStorageDto> Read(
            GServiceReadRequest<GUserCustomStorageDto> rq
        );

        GServiceSaveResponse<GUserCustomStorageDto> Upsert(
            GServiceSaveRequest<GUserCustomStorageDto> rq
        );
    }
}
