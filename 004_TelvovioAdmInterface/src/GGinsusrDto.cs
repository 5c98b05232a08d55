using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova transferovaci trida pro tabulku GINSUSR
    /// </summary>
    [GTable("ginsusr", DbRefresh = false, DbFromVersion = "386.02.35.")]
    public class GGinsusrDto : IGDto
    {
        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_usr;

        /// <summary>
        /// licencni identifikator
        /// </summary>
        [GRequired]
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// priznak aktivity uz
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// vzdy prazdne
        /// </summary>
        public GString ico;

        /// <summary>
        /// pocet vyjimek; POZOR NEPOUZIVA SE, VZDY MA DEFAULT 0; nutno opravit na SQL klientech
        /// </summary>
        public GInt16 arw;

        /// <summary>
        /// poznamka o uzivateli
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// datum od ktereho je uzivatel aktivni; POZOR NEPOUZIVA SE, VZDY MA DEFAULT 1.1.1970; nutno opravit na SQL klientech
        /// </summary>
        [GRequired]
        public GDate dat_od;

        /// <summary>
        /// datum do ktereho je uzivatel aktivni
        /// </summary>
        [GRequired]
        public GDate dat_do;

        /// <summary>
        /// datum zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// uzivatel, ktery zmenu provedl
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// zkrácený název uživatele požívaný v Ginisu, nema podporu intence (na instanci)
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// licencni nazev
        /// </summary>
        [GLength(50)]
        public GString nazev;

        /// <summary>
        /// klasifikce licenc. uzivatele: 1=GINIS_USER, 2=GINIS_BATCH; vazba na gincconf.typ_cfg = CCT_LIC_USER_TYP
        /// </summary>
        [GRequired]
        public GInt16 ktg_usr;

        /// <summary>
        /// datum a cas expirace licence
        /// </summary>
        [GRequired]
        public GDateTime dat_mpd;

        /// <summary>
        /// typ 1-s licencí, 2-bez
        /// </summary>
        [GRequired]
        public GInt16 typ_usr;

        /// <summary>
        /// identifikator LPC clienta bud pro konkretni instalaci nebo pro anonymni
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
    }
}
