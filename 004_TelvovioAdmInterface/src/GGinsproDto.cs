using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova trida pro tabulku GINSPRO
    /// </summary>
    [GTable("ginspro", DbRefresh = false, DbFromVersion = "386.02.54.")]
    public class GGinsproDto : IGDto
    {
        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_pro;

        /// <summary>
        /// nazev
        /// </summary>
        [GRequired]
        [GLength(50)]
        public GString nazev;

        /// <summary>
        /// zkratka
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// priznak aktivity
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// identifikator gintdoc detailu textu docasne pro web
        /// </summary>
        [GLength(12)]
        public GString ixb_det;

        /// <summary>
        /// identifikator gintdoc seznamu textu docasne pro web
        /// </summary>
        [GLength(12)]
        public GString ixb_sez;

        /// <summary>
        /// datum posledniho prihlaseni uzivatele do Ginisu a zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// Uzivatel, ktery zmenu provedl
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// priznak jestli je prostredi virtualni
        /// </summary>
        [GRequired]
        public GInt16 priz_vir;

        /// <summary>
        /// kod provozniho prostredi v ICATALOGu
        /// </summary>
        [GLength(6)]
        public GString kod;

        /// <summary>
        /// identifikator tabulky s hodnotami formularovych poli (vlastne je to overlap s polem seznam 2)
        /// </summary>
        [GLength(12)]
        public GString ixs_for;

        /// <summary>
        /// identifikator tabulky s hodnotami prezentacniho pole
        /// </summary>
        [GLength(12)]
        public GString ixs_rpp;
    }
}
