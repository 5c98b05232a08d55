using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro akce ve vlastní DB s rozdělovníky Esu. Nemá rozhraní metod get/set pro konkrétní tabulku, jednotlivé tabulky používá k výkonu funkcí.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinRozdelovnikyEsu")]
    public interface IGGinRozdelovnikyEsu : IGGinsrzd, IGAppLogic
    {
        /// <summary>
        /// Vloží do rozdělovníku daný subjekt.
        /// </summary>
        /// <param name="ixsRzd">rozdělovník</param>
        /// <param name="ixsEsu">nově vkládaný subjekt</param>
        void VlozSubjektDoRozdelovnikuEsu(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 typVazby, GString ixsDva);

        /// <summary>
        /// Získá aktivitu uložení subjektu v rozdělovníku, pokud neexistuje, vrací -1
        /// </summary>
        /// <param name="ixsRzd">rozdělovník</param>
        /// <param name="ixsEsu">hledaný subjekt</param>
        /// <returns>aktivita vazby, nebo -1 pokud neexistuje</returns>
        GInt16 AktivitaUlozeniSubjektuVRozdelovnikuEsu(GString ixsRzd, GString ixsEsu, GInt16 porZast);

        /// <summary>
        /// Nastaví aktivitu subjektu v rozdělovníku.
        /// </summary>
        /// <param name="ixsRzd">rozdělovník</param>
        /// <param name="ixsEsu">subjekt</param>
        /// <param name="aktivita">aktivita vazby</param>
        void NastavAktivituUlozeniSubjektuVRozdelovniku(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 aktivita);

        /// <summary>
        /// Vrací data o subjektech v rozdělovníku.
        /// </summary>
        /// <param name="ixp">Spisový obal. Používá se k logování</param>
        /// <param name="logovatGdpr">Jestli se mají data logovat v GDPR</param>
        /// <param name="ixsRzd">Identifikátor rozdělovníku</param>
        /// <param name="aktivita">Hledané aktivity</param>
        /// <returns>Data</returns>
        SeznamSubjektuVRozdelovnikuDataSet SeznamSubjektuVRozdelovniku(GString ixp, bool logovatGdpr, GString ixsRzd, params GInt16[] aktivita);

        /// <summary>
        /// Vrací jak se jmenuje organizace subjektu
        /// </summary>
        /// <param name="ixsOrj">Identifikátor organizace</param>
        GString NazevOrganizace(GString ixsOrj);

        /// <summary>
        /// Změní typ vazby - pouze typVazby, poradi a ixsDva - ostatní jsou primární klíč.
        /// </summary>
        void ZmenTypVazby(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 typVazby, GString ixsDva);
    }
}
