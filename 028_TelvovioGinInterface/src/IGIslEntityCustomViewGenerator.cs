using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Webová služba pro práci s vlastními pohledy entity
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GIslEntityCustomViewGeneratorService")]
    [GInternalService(Name = "IslEntityCustomViewGenerator")]
    public interface IGIslEntityCustomViewGenerator : IGAppLogic
    {
        /// <summary>
        /// Vytvoří popis webového klienta pro zadanou entitu a uživatelský pohled
        /// </summary>
        /// <param name="request">skupina vstupních parametrů</param>
        /// <returns>obsahuje popis </returns>
        GServiceActionResponse<GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto> CreateWebClientDescription(GServiceActionRequest<GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto> request);
    }
}
