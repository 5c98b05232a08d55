using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro akce ve vlastní DB s maskami. Nemá rozhraní metod get/set pro konkrétní tabulku, jednotlivé tabulky používá k výkonu funkcí.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinMasky")]
    public interface IGGinMasky : IGGinsmas, IGAppLogic
    {
        /// <summary>
        /// Do masky založí nebo nastaví aktivitu filtru
        /// </summary>
        /// <param name="ixsMas">filtrovaná maska</param>
        /// <param name="filter">filtr</param>
        /// <param name="docasne">jestli se má vložit na dočasnou pozici</param>
        /// <returns>Počet ovlivněných řádků. 0 při dočasném vložení, 1 při trvalém</returns>
        GInt32 VlozFiltrDoMasky(GString ixsMas, GMaskFilter filter, bool docasne);

        /// <summary>
        /// Uloží filtry masky
        /// </summary>
        /// <param name="ixsMas">filtrovaná maska</param>
        /// <param name="docasne">docasne se mají filtry vložit</param>
        /// <param name="filters">filtry</param>
        void UlozFiltryMasky(GString ixsMas, bool docasne, GMaskFilter[] filters);

        /// <summary>
        /// Vrací počet filtrů nastavených pro masku
        /// </summary>
        /// <param name="ixsMas">filtrovaná maska</param>
        /// <returns>Počet filtrů</returns>
        int PocetFiltruMasky(GString ixsMas);

        /// <summary>
        /// Smaže nastavené filtry masky
        /// </summary>
        /// <param name="ixsMas">filtrovaná maska</param>
        void SmazFiltryMasky(GString ixsMas);

        /// <summary>
        /// Smaže dočasne nastavené filtry. Filtry s IXX=0. 
        /// </summary>
        void SmazDocasneFiltryMasky();
        
        /// <summary>
        /// Zjišťuje, jestli existuje vazba na daný vlastník.
        /// </summary>
        /// <param name="ixsMas">maska</param>
        /// <param name="ixs">vlastník</param>
        /// <returns>1 existuje, 0 neexistuje, -1 deaktivovaná, 2 filtr, 3 filtr deaktivovaný</returns>
        GInt16 AktivitaVazbyMaskyNaVlastnika(GString ixsMas, GString ixs);

        /// <summary>
        ///  Zruší vazbu masky na daný vlastník.
        /// </summary>
        /// <param name="ixsMas">maska</param>
        /// <param name="ixs">vlastník</param>
        void ZrusVazbuMaskyNaVlastnika(GString ixsMas, GString ixs);

        /// <summary>
        /// Navazuje masku na vlastníka.
        /// </summary>
        /// <param name="ixsMas">maska</param>
        /// <param name="ixs">vlastník</param>
        void NavazMaskuNaVlastnika(GString ixsMas, GString ixs);

        /// <summary>
        /// Vytvoří novou masku a vrací její ixs jako návratový parametr metody.
        /// </summary>
        /// <param name="ixsMas">IXS masky</param>
        /// <param name="ixsVlastnika">IXS vlastníka</param>
        /// <param name="nazev">Název masky</param>
        /// <param name="tema">Téma masky</param>
        /// <param name="typMasky">Typ masky (1 nově vytvořená, 2 dočasná, 3 pevná)</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="filters">Filtry masky</param>
        GString ZalozNovouMasku(GString ixsMas, GString ixsVlastnika, GString nazev, GString tema, GInt16 typMasky, GString poznamka, GMaskFilter[] filters);

        /// <summary>
        /// Vytvoří novou masku a vrací její ixs jako návratový parametr metody.
        /// Filtr pro novou masku se načítá ze současného nastavení.
        /// </summary>
        /// <param name="ixsMas">IXS masky</param>
        /// <param name="ixsVlastnika">IXS vlastníka</param>
        /// <param name="nazev">Název masky</param>
        /// <param name="tema">Téma masky</param>
        /// <param name="typMasky">Typ masky (1 nově vytvořená, 2 dočasná, 3 pevná)</param>
        /// <param name="poznamka">Poznámka</param>
        GString ZalozNovouMasku(GString ixsMas, GString ixsVlastnika, GString nazev, GString tema, GInt16 typMasky, GString poznamka);

        /// <summary>
        /// Vrací fitry pro masku.
        /// </summary>
        /// <param name="ixsMas">Identifikátor masky</param>
        GMaskFilter[] NactiFiltryMasky(GString ixsMas);

        /// <summary>
        /// Vrací filtry pro pevné masky.
        /// </summary>
        /// <param name="tema">Téma masky</param>
        /// <param name="ixs">Identifikátor, ve kterém se hledá.</param>
        GMaskFilter[] NactiFiltryPevnychMasek(GString tema, GString ixs);
        
        /// <summary>
        /// Vrací identifikátory masek pro pevné masky.
        /// </summary>
        /// <param name="tema">Téma masky</param>
        /// <param name="ixs">Identifikátor, ve kterém se hledá.</param>
        GString[] NactiIdentifikatoryPevnychMasek(GString tema, GString ixs);

        /// <summary>
        /// Vrací vazby masky k subjektům
        /// </summary>
        /// <param name="filters">Filter</param>
        SeznamVazebSubjektuKMaskamDataSet SeznamVazebSubjektuKMaskam(params GFilter<FilGinvmas>[] filters);
    }
}
