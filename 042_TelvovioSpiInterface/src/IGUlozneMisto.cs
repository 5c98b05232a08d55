using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Rozhraní metod služby Spisovna.UlozneMisto
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GUlozneMistoService")]
    [GInternalService(Name = "UlozneMisto")]
    public interface IGUlozneMisto : IGAppLogic
    {
        /// <summary>
        /// Vrací detail uloženého místa dle jednoznaèného identifikátoru
        /// </summary>
        GServiceReadResponse<GUlozneMistoDto> Read(GServiceReadRequest<GUlozneMistoReadRequestDto> rq);
        /// <summary>
        /// Metoda pro vytvoøení nového uloženého místa
        /// </summary>
        GServiceSaveResponse<GUlozneMistoDto> Create(GServiceSaveRequest<GUlozneMistoDto> rq);
        /// <summary>
        /// Metoda pro úpravu uloženého místa
        /// </summary>
        GServiceSaveResponse<GUlozneMistoDto> Update(GServiceSaveRequest<GUlozneMistoDto> rq);
        /// <summary>
        /// Zneaktivní uložené místo dle jednoznaèného identifikátoru
        /// </summary>
        GServiceSaveResponse<GUlozneMistoDto> Zneaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq);
        /// <summary>
        /// Zaktivní uložené místo dle jednoznaèného identifikátoru
        /// </summary>
        GServiceSaveResponse<GUlozneMistoDto> Zaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq);
    }
}
