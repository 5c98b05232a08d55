using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro autentizaci a delegování práv
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GOAuthService")]
    [GInternalService(BusinessObject = "OAuth", Name = "OAuth", Domain = "Core")]
    public interface IGOAuthService : IGAppLogic
    {
        /// <summary>
        /// Spustí autentizační proces a postarata se o potřebné kroky z autentizaci
        /// </summary>
        /// <param name="rq">parametr požadavku</param>
        /// <returns>výsledek</returns>
        GServiceReadResponse<GOAuthStartResponseDto> Start(GServiceReadRequest<GOAuthStartRequestDto> rq);

        /// <summary>
        /// Pokračováá v autentizačním procesu 
        /// </summary>
        /// <param name="rq">parametr požadavku</param>
        /// <returns>výsledek</returns>
        GServiceSaveResponse<GOAuthContinueResponseDto> Continue(GServiceSaveRequest<GOAuthContinueRequestDto> rq);

    }
}
