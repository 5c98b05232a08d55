/*
 * Field-only IGDto for the gindpoz table with a three-part key: sxs, then typ_obj, then por_cislo,
 * as set by the GKey Order values. Every other field except poznamka and nazev carries GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gindpoz")]
    public class GGindpozDto : IGDto
    {
        [GKey, GRequired, GLength(50, 0)]
        public GString sxs;

        [GKey(Order = 1), GRequired]
        public GInt16 typ_obj;

        [GKey(Order = 2), GRequired]
        public GInt32 por_cislo;

        [GRequired]
        public GInt16 typ_ag;

        [GRequired, GLength(12, 0)]
        public GString ixs_fun;

        [GRequired]
        public GInt16 verejna;

        [GLength(254, 0)]
        public GString poznamka;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

        [GRequired]
        public GDateTime dat_mpd;

        [GRequired]
        public GInt16 tiskova;

        [GRequired, GLength(12, 0)]
        public GString ixs_lpc;

        /// <summary>
        /// dat_plat_do is a GDate, unlike the GDateTime fields dat_zmena and dat_mpd.
        /// </summary>
        [GRequired]
        public GDate dat_plat_do;

        [GLength(254, 0)]
        public GString nazev;

    }
}
