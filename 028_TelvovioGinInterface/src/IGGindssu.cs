using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro akce ve vlastní DB s tabulkou Gindssu. Nemá rozhraní metod get/set pro konkrétní tabulku, jednotlivé tabulky používá k výkonu funkcí.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGindssu")]
    public interface IGGindssu : IGAppLogic
    {
        /// <summary>
        /// Seznam subjektů ve skupině.
        /// </summary>
        SeznamSubjektuVSkupineDataSet SeznamSubjektuVSkupine(params GFilter<FilGindssuEnum>[] filters);

        /// <summary>
        /// Přidá ke skupině subjekt a nastaví ji jako aktivní.
        /// </summary>
        /// <param name="ixsSsu">Identifikátor skupiny.</param>
        /// <param name="ixs">Subjekt</param>
        /// <param name="typ">Typ subjektu</param>
        /// <param name="poznamka">Test poznámky</param>
        void PridejSubjektDoSkupiny(GString ixsSsu, GString ixs, TypSubjektuEnum typ, GString poznamka);

        /// <summary>
        /// Nastaví aktivitu subjektu ve skupině.
        /// </summary>
        /// <param name="ixsSsu">Identifikátor skupiny.</param>
        /// <param name="ixs">Identifikátor subjektu.</param>
        /// <param name="aktivita">aktivita</param>
        void NastavAktivituSubjektuVeSkupine(GString ixsSsu, GString ixs, GInt16 aktivita);

        /// <summary>
        /// Vrací aktivitu subjektu ve skupině.
        /// </summary>
        /// <param name="ixsSsu">Identifikátor skupiny.</param>
        /// <param name="ixs">Identifikátor subjektu.</param>
        GInt16 AktivitaSubjektuVeSkupine(GString ixsSsu, GString ixs);
    }
}
