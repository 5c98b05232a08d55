using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Centrlani ciselnikove karty FUC. Data ziskavana z Eko.Server.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GFucCiselniky")]
    public interface IGFucCiselniky : IGObject
    {
        /// <summary>
        /// Categories are not scoped, while the two methods below are scoped by category,
        /// organisation, year and ucs.
        /// </summary>
        DataTable GetKategoriePripadu();
        DataTable GetTypyUcetnichPripadu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs);
        DataTable GetKategoriePohybu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs);
    }
}
