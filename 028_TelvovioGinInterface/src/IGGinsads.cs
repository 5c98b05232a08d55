using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// On-premisový serverový objekt pro datovou schránku.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinsads")]
    public interface IGGinsads : IGAppLogic
    {
        /// <summary>
        /// Zaznamenání z CORE platformy - převod stavu DS.
        /// </summary>
        /// <param name="idDs">Ident DS</param>
        /// <param name="dbStatus">Stav DS z Core platformy</param>
        void UlozStatus(GString idDs, string dbStatus);
        /// <summary>
        /// Zaznamenání z CORE platformy - převod stavu DS.
        /// </summary>
        /// <param name="idDs">Ident DS</param>
        /// <param name="dbStatus">Stav DS z Core platformy</param>
        void UlozStatus(GString idDs, string dbStatus, int typDs);
        /// <summary>
        /// Vrací poslední stav DS.
        /// </summary>
        /// <param name="idDs">Ident DS</param>
        /// <param name="datAktualizace">Datum aktualizace stavu</param>
        GString NactiStatus(GString idDs, out GDateTime datAktualizace);
        /// <summary>
        /// Historie stavů jedné DS.
        /// </summary>
        /// <param name="idDs">ID DS</param>
        GGindadsDataSet.SeznamDataTable SeznamHist(GString idDs);
    }
}
