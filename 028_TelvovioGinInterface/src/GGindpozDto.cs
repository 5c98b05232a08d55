/*
 * Describes a gindpoz table record with a composite key. sxs (no Order given), typ_obj (Order 1)
 * and por_cislo (Order 2) together identify a row.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
   [GTable("gindpoz")]
	public class GGindpozDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(50)]
        public GString sxs;
        [GKey(Order = 1)]
        [GRequired]
        public GInt16 typ_obj;
        [GKey(Order = 2)]
        [GRequired]
        public GInt32 por_cislo;
        [GRequired]
        public GInt16 typ_ag;
        [GRequired]
        [GLength(12)]
        public GString ixs_fun;

        /// <summary>
        /// ixs_fun_txt and zmenu_prov_txt have no attributes, unlike the ixs_fun and zmenu_prov
        /// fields beside them, which are required and limited to 12 characters.
        /// </summary>
        public GString ixs_fun_txt;

        [GRequired]
        public GInt16 verejna;
        [GLength(254)]
        public GString poznamka;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        public GString zmenu_prov_txt;

        [GRequired]
        public GDateTime dat_mpd;
        [GRequired]
        public GInt16 tiskova;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
        [GRequired]
        public GDate dat_plat_do;
        [GLength(254)]
        public GString nazev;
    }
}
