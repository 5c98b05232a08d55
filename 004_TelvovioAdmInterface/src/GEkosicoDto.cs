/*
 * Declares the ekosico record, keyed on ico alone. Besides the key, seven fields carry GRequired,
 * and nazev, num_ucs and the remaining text and reference fields do not.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ekosico", DbFromVersion = "388.02.82.")]
    public class GEkosicoDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(10)]
        public GString ico;
        [GRequired]
        public GInt16 typ_org;
        [GRequired]
        public GInt16 vaha_esu;
        [GLength(100)]
        public GString nazev;
        public GInt16 num_ucs;
        [GRequired]
        [GLength(12)]
        public GString ixs_esu;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        public GInt16 priz_roz;
        [GLength(12)]
        public GString ixs_esu_fu;
        [GLength(12)]
        public GString ixs_fun;
        [GLength(254)]
        public GString obch_rej_txt;
        [GLength(254)]
        public GString zrizovatel_txt;
        /// <summary>
        /// ixs_esu, ixs_esu_fu and ixs_esu_zrizovatel all have length 12, and ico_ext has the same
        /// length of 10 as ico.
        /// </summary>
        [GLength(12)]
        public GString ixs_esu_zrizovatel;
        [GLength(10)]
        public GString ico_ext;
        [GRequired]
        public GInt16 apl_lock;
        [GLength(20)]
        public GString fm_iissp;
    }
}
