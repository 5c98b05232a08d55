using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro práci s konverzí dokumentů přes aplikaci DKS 
    /// </summary>
    /// <example>
    ///     var service = GApplication.CreateService<IGDks>(this, "DKS", true);
    ///     multi-usage
    ///     service.ValidatePdfA();
    /// </example>
    [GInternalService]
    [ActivatedObject("Telvovio.Wfl.Server.GDksService")]
    public interface IGDks : IGAppLogic
    {
        /// <summary>
        /// Metoda kontroluje redakci PDF/A dokumentu.
        /// </summary>
        /// <param name="rq">Parametry dotazu</param>
        /// <returns>Odpověď</returns>
        GServiceReadResponse<GDksValidatePdfAOutputDto> IsValidPdfA(GServiceReadRequest<GDksValidatePdfAInputDto> rq);

        /// <summary>
        /// Odeslání dokumentu do aplikace DKS
        /// </summary>
        /// <param name="Input">hodnoty pro odeslání dokumentu</param>
        /// <returns>GUID dokumentu v aplikaci DKS</returns>
        string WSUploadDoc(GDksConvertInputDto Input);

        /// <summary>
        /// Kontrola stavu konverze dokumentu
        /// </summary>
        /// <param name="Input">parametry pro zjištění zpracování dokumentu</param>
        /// <returns>data vrácena z DKS</returns>
        GDksConvertDto WSConvertedStatus(GDksConvertInputDto Input);

        /// <summary>
        /// Stažení dokumentu z aplikace DKS
        /// </summary>
        /// <param name="Input">hodnoty GUID keydoc a název formátu</param>
        /// <returns>Stažený soubor</returns>
        GDksConvertDto WSDownloadDoc(GDksConvertInputDto Input);

    }
}
