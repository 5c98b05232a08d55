using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro akce ve vlastní DB s tabulkou gindpoz. Nemá rozhraní metod get/set pro konkrétní tabulku, jednotlivé tabulky používá k výkonu funkcí.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGindpoz")]
    public interface IGGindpoz : IGAppLogic
    {
        /// <summary>
        /// Změna barvy dané poznámky.
        /// </summary>
        /// <param name="sxs">sxs dané poznámky</param>
        /// <param name="typObj">typObj dané poznámky</param>
        /// <param name="porCis">porCislo dané poznámky</param>
        /// <param name="uzo">nová barva</param>
        void ChangeColor(GString sxs, GInt16 typObj, GInt16 porCis, GString uzo);

        /// <summary>
        /// Vrací poslední identifikátor poznámky
        /// </summary>
        /// <param name="activeOnly">Aktivní i neaktivní</param>
        GInt32 LastPorCislo(GString sxs, GInt16 typObj, bool activeOnly = true);

        /// <summary>
        /// Vrací seznam.
        /// </summary>
        IEnumerable<GGindpozDto> List(GString sxs, GInt16 typObj, bool activeOnly);

        /// <summary>
        /// Vrací objekt.
        /// </summary>
        GGindpozDto One(GString sxs, GInt16 typObj, GInt32 porCislo);

        /// <summary>
        /// Přidá poznámku. 
        /// </summary>
        /// <returns>porCislo nově vložené poznámky</returns>
        GInt32 Add(GString sxs, GInt16 typObj, bool verejna, GString poznamka);

        /// <summary>
        /// Upraví poznámku.
        /// </summary>
        int Edit(GString sxs, GInt16 typObj, GInt32 porCislo, bool verejna, GString poznamka);

        /// <summary>
        /// Smaže poznámku.
        /// </summary>
        int Delete(GString sxs, GInt16 typObj, GInt32 porCislo);
    }
}
