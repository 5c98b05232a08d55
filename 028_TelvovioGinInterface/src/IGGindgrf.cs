using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro akce ve vlastní DB s tabulkou gindgrf. Nemá rozhraní metod get/set pro konkrétní tabulku, jednotlivé tabulky používá k výkonu funkcí.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGindgrf")]
    public interface IGGindgrf : IGAppLogic
    {
        /// <summary>
        /// Vrací vlastnosti grafu. Seznam možných hodnot filterů je ve fileru ColGindgrf. 
        /// </summary>
        /// <param name="ixsGrf">Identifikátor grafu</param>
        GGrafyDS.GindgrfDataTable SeznamDatGrafu(GString ixsGrf, params GFilter<GGrafyDS.ColGindgrf>[] filtry);

        /// <summary>
        /// Vrací časové statistiky pro daný druh grafu.
        /// </summary>
        /// <param name="ixsGrf">Identifikátor grafu</param>
        /// <param name="typGrf">Druh grafu</param>
        /// <param name="groupByCol">Podle jakého sloupce z gindgrt se má grupovat. Jen v případě, že typGrf je DavkaAct</param>
        /// <param name="filtry">Filtry grafu</param>
        /// <returns></returns>
        System.Data.DataTable SeznamDatGrafu(GString ixsGrf, GInt16 typGrf, GGrafyDS.ColGindgrt? groupByCol, params GFilter<GGrafyDS.ColGindgrt>[] filtry);
    }
}
