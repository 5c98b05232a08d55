using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro typy agendy.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GTypAgendyService")]
    [GInternalService(Name="TypAgendy")]
    public interface IGTypAgendy : IGAppLogic
    {
        /// <summary>
        /// Metoda provede čtení
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Detail</returns>
        GServiceReadResponse<GTypAgendyDto> Read(GServiceReadRequest<GTypAgendyReadRequestDto> request);

        /// <summary>
        /// Metoda provede načtení
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Seznam</returns>
        GServiceListResponse<GTypAgendyDto> List(GServiceListRequest<GTypAgendyFilter> request);
    }
}
