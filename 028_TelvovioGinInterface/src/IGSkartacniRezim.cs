using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro práci se skartačními režimy
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GSkartacniRezimService")]
    [GInternalService(Domain = "DRMS", Name="SkartacniRezim")]
    public interface IGSkartacniRezim:IGAppLogic
    {
        /// <summary>
        /// Metoda provede čtení
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Detail</returns>
        GServiceReadResponse<GSkartacniRezimDto> Read(GServiceReadRequest<GSkartacniRezimRequestDto> request);

        /// <summary>
        /// Metoda provede načtení
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Seznam</returns>
        GServiceListResponse<GSkartacniRezimDto> List(GServiceListRequest<GSkartacniRezimFilter> request);
    }
}
