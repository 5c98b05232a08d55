using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova transferovaci trida pro tabulku GINSINS
    /// </summary>
    [GTable("ginsins", DbRefresh = false, DbFromVersion = "386.02.38.")]
    public class GGinsinsDto : IGDto
    {
        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ins;

        /// <summary>
        /// licencni identifikator
        /// </summary>
        [GRequired]
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// priznak aktivity ic
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// pocet vyjimek; POZOR NEPOUZIVA SE, VZDY MA DEFAULT 0; nutno opravit na SQL klientech
        /// </summary>
        public GInt16 arw;

        /// <summary>
        /// poznamka
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// datum od ktereho je ic aktivni; POZOR NEPOUZIVA SE, VZDY MA DEFAULT 1.1.1970; nutno opravit na SQL klientech
        /// </summary>
        [GRequired]
        public GDate dat_od;

        /// <summary>
        /// datum do ktereho je ic aktivni
        /// </summary>
        [GRequired]
        public GDate dat_do;

        /// <summary>
        /// datum zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// login uzivatele, ktery provedl zmenu
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// ix licmgr; zkrácený název Instace
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// ix licmgr; název Instace
        /// </summary>
        [GLength(50)]
        public GString nazev;

        /// <summary>
        /// Ginis faze; dlouhe jmeno faze (+ systemove informace)
        /// </summary>
        [GRequired]
        [GLength(8)]
        public GString faze;

        /// <summary>
        /// klasifikace instace licen. managera: 20=WEBCLIENT, 10=KIOSK; vazba na GINCCFG.GINCCFG.TYP_CFG = CCT_SPR_MANAGER
        /// </summary>
        [GRequired]
        public GInt16 ktg_ins;

        /// <summary>
        /// priznak licencni informace externimu systemu
        /// </summary>
        [GRequired]
        public GInt16 priz_ext;

        /// <summary>
        /// rozsireni agendy pro licencni informace externimu systemu; pouze pro priz_ext = 0
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        public GInt16 typ_ag_ext;

        /// <summary>
        /// expirace licence v minutach
        /// </summary>
        [GRequired]
        public GInt32 exp_tic;

        /// <summary>
        /// identifikator externiho prostredi
        /// </summary>
        [GLength(12)]
        public GString ixs_ext;

        /// <summary>
        /// identifikator LPC clienta, ktery je spojen se zpracovanou instaci
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;

        /// <summary>
        /// Ix zápasu po instalaci
        /// </summary>
        [GLength(12)]
        public GString ixs_zap;
    }
}
