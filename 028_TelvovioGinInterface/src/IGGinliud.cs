using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro výkon funkcí s tabulkou Ginliud. Nemá rozhraní metod get/set pro konkrétní tabulku, jednotlivé tabulky používá k výkonu funkcí.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinliud")]
    public interface IGGinliud : IGAppLogic
    {
        /// <summary>
        /// Vrací seznam událostí v daném časovém rozmezí
        /// </summary>
        /// <param name="odDatumu">datum od</param>
        /// <param name="doDatumu">datum do</param>
        /// <returns>data ve strojové formě</returns>
        SeznamGinliudDataSet.SeznamGinliudDataTable SeznamGinliud(GDateTime odDatumu, GDateTime doDatumu);
    }
}
