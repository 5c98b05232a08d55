using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Service contract for the positions and count of visual signatures on a document image.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GEpkVisualSign")]
    public interface IGEpkVisualSign : IGAppLogic
    {
        /// <summary>
        /// Metoda, která vrací počet žádostí s parametrem automaticky false.
        /// </summary>
        /// <param name="Ixp">Hodnota IXP</param>
        /// <param name="IxbObraz">IXB</param>
        /// <param name="SerCislo">Sériové číslo vizuální žádosti</param>
        /// <returns>Počet ručních vizuálních podpisů</returns>
        GInt32 GetCountOfManualVisualSignatures(GString Ixp, GString IxbObraz, GInt32 SerCislo = null);

        /// <summary>
        /// Metoda, která získává pozice pro žádosti podpisů postupně v reálném prostoru pozic obrazu podle vybraného typu stránek.
        /// </summary>
        /// <param name="Ixp">Hodnota IXP</param>
        /// <param name="Ixb">Hodnota IXB</param>
        /// <param name="SerCislo">Sériové číslo vizuální žádosti</param>
        /// <returns>Seznam otisků výpočtů vypočtených pozic</returns>
        List<GSignaturePositionBinding> GetSignaturePositionBindings(GString Ixp, GString Ixb, GInt32 SerCislo = null);
    }
}
