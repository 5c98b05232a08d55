using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro spisový doklad z podpisové knihy
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDokumentEpkService")]
    public interface IGDokumentEpk : IGAppLogic
    {
        /// <summary>
        /// Reads signature book flags for a document; the request object carries the lookup keys.
        /// </summary>
        GServiceReadResponse<GDokumentWflEpkPriznakyDto> ReadPriznakyDokumentuZEpk(GServiceReadRequest<GGetPriznakyDokumentuZEpkRequestDto> request);
    }
}
