using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro GBitConv
    /// </summary>
    /// <example>
    ///     var ixpRak = new GString("ixpRak");
    ///     var ixsSuKon = new GString("ixsSu");
    ///     var ixsFunKon = new GString("ixsFun");
    ///     var service = GApplication.CreateService<IGDetZadostiOKonverzi>(this, "Bitconv", true);
    ///     multi-usage
    ///     service.PredatZadostOKonverzi(ixpRak, ixsSuKon, ixsFunKon);
    /// </example>
    [GInternalService(Name = "RakZadostOKonverzi")]
    [ActivatedObject("Telvovio.Wfl.Server.GDetZadostiOKonverzi")]
    public interface IGDetZadostiOKonverzi : IGAppLogic
    {
        /// <summary>
        /// Funkce pro získání detailu žádosti o konverzi.
        /// </summary>
        /// <param name="ixpRak">IXP zaznamu žádosti</param>
        /// <returns></returns>
        [GInternalServiceMethod(Ignore = true)]
        GDetailZadostiOKonverzi DetailZadostiOKonverzi(GString ixpRak);

        /// <summary>
        /// Funkce pro zaevidování a schválení žádosti o konverzi a pro vytvoření požadovaného příjemu do wflspio
        /// </summary>
        /// <param name="detailZadostiOKonverzi">Data žádosti</param>
        [GInternalServiceMethod(Ignore = true)]
        void PorizeniZadostiOKonverzi(ref GDetailZadostiOKonverzi detailZadostiOKonverzi);

        /// <summary>
        /// Metoda pro storno žádosti o konverzi.
        /// </summary>
        /// <param name="ixpRak">Ixp žádosti ke stornu.</param>
        /// <param name="duvod">Důvod storna.</param>
        /// <param name="datZmeny">Datum poslední změny záznamu.</param>
        /// <returns>Datum poslední změny záznamu.</returns>
        [GInternalServiceMethod(Ignore = true)]
        GDateTime StornoZadostiOKonverzi(GString ixpRak, GString duvod, GDateTime datZmeny);

        /// <summary>
        ///  Funkce pro předání žádosti o konverzi šablonou do BitConv. Nutné použít s ApplyActivity GBitconv(param: Db)
        /// </summary>
        /// <param name="ixpRak">IXP zaznamu žádosti</param>
        /// <param name="ixsSuKon">Správce konverze</param>
        /// <param name="ixsFunKon">Konvertor</param>
        void PredatZadostOKonverzi(GString ixpRak, GString ixsSuKon, GString ixsFunKon);
    }
}
