/*
 * Internal service with one Create operation, saving a GIcsDto through the standard save request
 * and response.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GIcsService")]
    [GInternalService]
    public interface IGIcsService : IGAppLogic
    {
        GServiceSaveResponse<GIcsDto> Create(GServiceSaveRequest<GIcsDto> rq);
    }
}
