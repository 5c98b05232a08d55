using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro akce ve vlastní DB s tabulkou gindgrt. Nemá rozhraní metod get/set pro konkrétní tabulku, jednotlivé tabulky používá k výkonu funkcí.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGindgrt")]
    public interface IGGindgrt : IGAppLogic
    {
        /// <summary>
        /// Vrací jednotlivé hodnoty useků grafu.
        /// </summary>
        /// <param name="ixsGrt">identifikátor grafu</param>
        /// <returns></returns>
        GGrafyDS.GindgrtDataTable SeznamUseku(GString ixsGrt, params GFilter<GGrafyDS.ColGindgrt>[] filtry);

        /// <summary>
        /// Naplní u daného typu grafu všechny úseky. Pokud žádný úsek neexistuje, vytvoří je. Pokud by měly zbyt nějaké úseky navíc, odstraní je. Nová hodota nastavena není. Hodnota se má brát ze specifikace.
        /// </summary>
        /// <param name="ixsGrt">identifikátor grafu</param>
        void NaplnitUsekyMeritka(GString ixsGrt);
    }
}
