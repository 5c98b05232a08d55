using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datová třída modelující tabulku GINSTRE
    /// </summary>
    [GTable("ginstre", DbRefresh = false, DbFromVersion = "386.02.45.")]
    public class GGinstreDto : IGDto
    {
        /// <summary>
        /// interní systemový identifikátor
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_tre;

        /// <summary>
        /// zkratka pobocky
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// název pobocky
        /// </summary>
        [GRequired]
        [GLength(50)]
        public GString nazev;

        /// <summary>
        /// libovolná; poznámka o pobočce
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// datum platnosti od
        /// </summary>
        [GRequired]
        public GDate dat_od;

        /// <summary>
        /// datum platnosti do
        /// </summary>
        [GRequired]
        public GDate dat_do;

        /// <summary>
        /// priznak aktivity pobočky
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// datum poslední změny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// uživatel, který provedl poslední změnu
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// identifikátor LPC clienta, ktery je spojen se zpracovanou instaci
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;

        /// <summary>
        /// identifikátor silniční infrastruktury
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_isu;

        /// <summary>
        /// spisová značka pracoviště
        /// </summary>
        [GLength(5)]
        public GString spis_pl;

        /// <summary>
        /// Textovy retezec trasovaciho symbolu pro isu
        /// </summary>
        [GLength(50)]
        public GString spis_znak;

        /// <summary>
        /// Textovy retezec trasovaciho symbolu pro spisovou sluzbu
        /// </summary>
        [GLength(50)]
        public GString spis_znak_spis;

        /// <summary>
        /// Textovy retezec trasovaciho symbolu pro kopii dopisu
        /// </summary>
        [GLength(50)]
        public GString spis_znak_kopie;

        /// <summary>
        /// identifikace ix pracoviště podatelny
        /// </summary>
        [GLength(12)]
        public GString ixs_su_pod;

        /// <summary>
        /// identifikace ix funkce podatelny
        /// </summary>
        [GLength(12)]
        public GString ixs_fun_pod;

        /// <summary>
        /// identifikace funkce pro podatelnu, ktera bude spoustet tvorbu aaktualizu do archivu
        /// </summary>
        [GLength(10)]
        public GString spis_graf;

        /// <summary>
        /// identifikace funkce pro podatelnu, ktera bude spoustet tvorbu aaktualizu do archivu
        /// </summary>
        [GLength(10)]
        public GString spis_graf_v;

        /// <summary>
        /// ICO instituce. Ico se vklada do atributu spz a spis_znak
        /// </summary>
        [GRequired]
        [GLength(10)]
        public GString ico;

        /// <summary>
        /// identifikátor externiho prostředí
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_ext_ess;
    }
}
