/*
 * Fields of table uctsroz in the Telvovio.AdmIsl.Interface namespace, keyed by ixs_roz alone, with
 * lic, aktivita, dat_zmena, zmenu_prov, typ_rzv, rok and dat_mpd0 marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.AdmIsl.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "524.03.23.", Name = "uctsroz")]
    public class GUctsrozDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_roz;

        [GRequired]
        [GLength(4)]
        public GString lic;

        [GRequired]
        public GInt16 aktivita;

        public GInt16 arw;

        [GLength(50)]
        public GString poznamka;

        public GDate dat_od;

        public GDate dat_do;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(16)]
        public GString zkratka;

        [GLength(50)]
        public GString nazev;

        [GRequired]
        [GLength(12)]
        public GString typ_rzv;

        [GRequired]
        public GInt16 rok;

        /// <summary>
        /// dat_mpd0 is a required GDateTime, while dat_od and dat_do above are GDate values not
        /// marked GRequired.
        /// </summary>
        [GRequired]
        public GDateTime dat_mpd0;
    }
}
