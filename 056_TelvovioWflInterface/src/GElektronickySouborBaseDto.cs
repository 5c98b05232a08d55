/*
 * Holds the columns of one record as typed G properties, with attributes for key order, index
 * strings and maximum string lengths. The class has no methods and no mapping code, so whoever
 * fills it sets each property directly.
 */
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Every member is a plain auto-property with no initializer, so a new instance starts with
    /// each property at its type's default value.
    /// </summary>
    public class GElektronickySouborBaseDto : IGElektronickySouborBaseDto
    {
        /// <summary>
        /// ixb, with no Order, and ser_cislo, with Order 1, form a two-part key.
        /// </summary>
        [GKey]
        [GIxs]
        public GString ixb { get; set; }
        [GKey(Order = 1)]
        public GInt32 ser_cislo { get; set; }
        /// <summary>
        /// GLength applies only to string properties here: 3 for typ_soub, 254 for soubor, 50 for
        /// soubor_pri and popis, and 254, 100 or 25 on the later ones.
        /// </summary>
        [GLength(3)]
        public GString typ_soub { get; set; }
        public GInt16 typ_zip { get; set; }
        /// <summary>
        /// GIxs, here always without an argument, marks nine string properties: ixb, ixs_ulo,
        /// zmenu_prov, ixb_nad, ixs_cer, ixs_cer_c, ixs_fun_check, ixs_ulo_nad and ixs_ulo_elpod.
        /// </summary>
        [GIxs]
        public GString ixs_ulo { get; set; }
        [GLength(254)]
        public GString soubor { get; set; }
        [GLength(50)]
        public GString soubor_pri { get; set; }
        [GLength(50)]
        public GString popis { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GIxs]
        public GString zmenu_prov { get; set; }
        /// <summary>
        /// velikost is the only GInt64 property.
        /// </summary>
        public GInt64 velikost { get; set; }
        public GInt16 typ_srv { get; set; }
        [GLength(254)]
        public GString id_dms { get; set; }
        [GLength(254)]
        public GString kategorie_int { get; set; }
        /// <summary>
        /// dat_exp is the only GDate. Every other date value in the class is a GDateTime, while
        /// dat_over_rozh_typ is a GInt16.
        /// </summary>
        public GDate dat_exp { get; set; }
        public GInt16 priz_multi { get; set; }
        [GIxs]
        public GString ixb_nad { get; set; }
        /// <summary>
        /// aktivita has the same GGincaktEnum type as the aktivita property of GDotcenySubjektDto.
        /// </summary>
        public GGincaktEnum aktivita { get; set; }
        public GInt16 priz_elp { get; set; }
        [GLength(254)]
        public GString id_mail { get; set; }
        [GIxs]
        public GString ixs_cer { get; set; }
        public GInt16 hu_sajn { get; set; }
        public GInt16 priz_verif { get; set; }
        [GLength(254)]
        public GString popis_dms { get; set; }
        public GInt16 priz_verif_c { get; set; }
        public GInt16 stav_verif_c { get; set; }
        [GIxs]
        public GString ixs_cer_c { get; set; }
        public GInt16 hu_sajn_c { get; set; }
        public GInt16 stav_verif { get; set; }
        [GIxs]
        public GString ixs_fun_check { get; set; }
        public GDateTime dat_check_in { get; set; }
        public GDateTime dat_check_out { get; set; }
        [GLength(254)]
        public GString soubor_h { get; set; }
        [GLength(100)]
        public GString alg_h { get; set; }
        [GLength(25)]
        public GString kov_typ_soub { get; set; }
        public GInt16 priz_system { get; set; }
        [GLength(254)]
        public GString soubor_h2 { get; set; }
        [GLength(100)]
        public GString alg_h2 { get; set; }
        public GDateTime dat_mpd { get; set; }
        [GIxs]
        public GString ixs_ulo_nad { get; set; }
        
        [GLength(254)]
        public GString subdir { get; set; }
        public GInt16 priz_plat_ver { get; set; }
        public GInt16 priz_arch_ver { get; set; }
        public GInt16 pronom_id { get; set; }
        public GInt16 stav_ltv { get; set; }
        public GDateTime dat_max_crl { get; set; }
        public GDateTime dat_komplet_ltv { get; set; }
        public GDateTime dat_over_rozh { get; set; }
        [GIxs]
        public GString ixs_ulo_elpod { get; set; }
        public GInt16 dat_over_rozh_typ { get; set; }
        public GInt16 pronom_id_plugin { get; set; }
    }
}
