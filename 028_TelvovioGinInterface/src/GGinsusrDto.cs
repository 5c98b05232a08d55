using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro tabulku ginsusr - Název uživatelské/technické skupiny.
    /// </summary>
    [GTable("ginsusr", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GGinsusrDto : IGDto
    {
        /// <summary>
        /// Klíč záznamu.
        /// </summary>
        [GKey]
        [GLength(12)]
        public GString ixs_usr;

        /// <summary>
        /// Licence.
        /// </summary>
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// AREW.
        /// </summary>
        public GInt16 aktivita;

        /// <summary>
        /// ARW.
        /// </summary>
        public GInt16 arw;

        /// <summary>
        /// Vnitřní poznámka.
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// Datum platnosti od.
        /// </summary>
        public GDate dat_od;

        /// <summary>
        /// Datum platnosti do.
        /// </summary>
        public GDate dat_do;

        /// <summary>
        /// Datum změny.
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl.
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Nepřeložená zkratka skupiny (pokud existuje text v číselníku).
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// Název skupiny.
        /// </summary>
        [GLength(50)]
        public GString nazev;

        /// <summary>
        /// Kategorie skupiny
        /// </summary>
        public GInt16 ktg_usr;

        /// <summary>
        /// Datum poslední změny záměny
        /// </summary>
        public GDateTime dat_mpd;

        /// <summary>
        /// Typ skupiny uživatelů
        /// </summary>
        public GInt16 typ_usr;

        /// <summary>
        /// Odkaz na functional management ginslpc
        /// </summary>
        [GLength(12)]
        public GString ixs_lpc;
    }
}
