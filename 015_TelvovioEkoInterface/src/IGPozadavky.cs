using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Métody pro práci s požadavky v aplikaci
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GPozadavkyService")]
    [GInternalServiceAttribute]
    public interface IGPozadavky : IGAppLogic
    {
        /// <summary>
        /// Načtení seznamu požadavků
        /// </summary>
        /// <param name="rq">Parametry nastavení dotazu</param>
        /// <returns>Vrací seznam požadavků</returns>
        GServiceListResponse<GPozadavkyDto> List(GServiceListRequest<GPozadavkyFilter> rq);
        /// <summary>
        /// Takes the same request and filter type as List and returns the same item type.
        /// </summary>
        GServiceListResponse<GPozadavkyDto> ListVyber(GServiceListRequest<GPozadavkyFilter> rq);

        /// <summary>
        /// Smazání požaavků
        /// </summary>
        /// <param name="rq">Parametry pro smazání</param>
        void Delete(GServiceSaveRequest<GPozadavkyDeleteReqDto> rq);

        /// <summary>
        /// Uložení požadavků
        /// </summary>
        /// <param name="rq">Parametry pro uložení</param>
        void Save(GServiceSaveRequest<GPozadavkySaveReqDto> rq);
    }
}
