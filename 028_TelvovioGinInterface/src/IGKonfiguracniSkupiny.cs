/*
 * Internal service for configuration groups with a single Read that carries a GGinsusrDto in both
 * request and response.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro konfigurační skupiny.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GKonfiguracniSkupinyService")]
    [GInternalService]
    public interface IGKonfiguracniSkupiny : IGAppLogic
    {
        GServiceReadResponse<GGinsusrDto> Read(GServiceReadRequest<GGinsusrDto> rq);
    }
}
