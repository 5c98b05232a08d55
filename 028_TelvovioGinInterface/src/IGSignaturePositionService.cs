using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Servise pro uspůsobení zobrazení podpisového pole a podpisové metody 
    /// v prostředí AIS (viz GIN_AIS_CONNECTOR).
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GSignaturePositionService")]
    [GInternalService(BusinessObject= "SignaturePosition", Name = "SignaturePosition")]
    public interface IGSignaturePositionService : IGAppLogic
    {
        /// <summary>
        /// Vykonává aktualizaci nebo upsert záznamu nastavení.
        /// </summary>
        /// <param name="rq">Požadavek služby.</param>
        /// <returns>Odpověď služby.</returns>
        GServiceSaveResponse<GSignaturePositionDto> Upsert(GServiceSaveRequest<GSignaturePositionDto> rq);

        /// <summary>
        /// Vykonává čtení podle zadaného IXS_USR.
        /// </summary>
        /// <param name="rq">Požadavek služby.</param>
        /// <returns>Odpověď služby.</returns>
        GServiceReadResponse<GSignaturePositionDto> Read(GServiceReadRequest<GSignaturePositionDto> rq);

        /// <summary>
        /// Vykonává čtení včetně filtrace.
        /// </summary>
        /// <param name="rq">Požadavek služby.</param>
        /// <returns>Odpověď služby.</returns>
        GServiceListResponse<GSignaturePositionDto> List(GServiceListRequest<GSignaturePositionFilterEnum> rq);
    }
}
