/*
 * Declares a data class that holds values and has no methods or constructors. The class carries
 * the table name "rozspid", and ixp is its key. Every member except manager_cile_txt carries the
 * fragment "main", and many also carry GRequired with Group "DB". All members are public fields
 * except ixp and manager_cile_txt, which are auto-properties.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// The table name "rozspid" is the only storage name given here; no attribute renames any of
    /// the members below.
    /// </summary>
    [GTable("rozspid")]
    public class GRozspidDto : IGDto, IGWflMinimalDetailDto, IGObject
    {
        /// <summary>
        /// ixp is the only member marked GKey, and it is a property rather than a field, so code
        /// that enumerates only public fields will not find it.
        /// </summary>
        [GKey]
        [GRequired(Group = "DB"), GFragment("main")]
        public GString ixp { get; set; }

        [GRequired(Group = "DB"), GFragment("main")]
        public GString lic;

        [GFragment("main")]
        public GString popis;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString ico;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString ucs;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString nks;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString ixp_den;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString ac;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 rok;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 mesic;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 den;

        /// <summary>
        /// Unlike dat_zmena, the dates dat_prij_pod, dat_evid and dat_zau are not marked GRequired
        /// in the "DB" group.
        /// </summary>
        [GFragment("main")]
        public GDateTime dat_prij_pod;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString ixs_typ;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 ktg_typ;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 eko_akt;

        [GFragment("main")]
        public GDateTime dat_evid;

        [GFragment("main")]
        public GDateTime dat_zau;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 s_zau;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 s_sto;

        [GFragment("main")]
        public GString ac_ixe;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 stav_ac_ixe;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 drd;

        /// <summary>
        /// c is the only GDecimal member, and it is not marked required.
        /// </summary>
        [GFragment("main")]
        public GDecimal c;

        [GRequired(Group = "DB"), GFragment("main")]
        public GDateTime dat_zmena;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString zmenu_prov;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 typ_ag;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString ixs_fun_akt;

        [GFragment("main")]
        public GString bu_vl;

        [GFragment("main")]
        public GString sk_vl;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 priz_view;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString ac_ag;

        [GRequired(Group = "DB"), GFragment("main")]
        public GString uus;

        [GFragment("main")]
        public GString cis_real;

        [GFragment("main")]
        public GString ixs_fun_vyriz;

        [GFragment("main")]
        public GString ixs_uka;

        [GFragment("main")]
        public GString ixs_esu;

        [GFragment("main")]
        public GString ico_esu;

        [GFragment("main")]
        public GString bu_ci;

        [GFragment("main")]
        public GString sk_ci;

        [GFragment("main")]
        public GString ks;

        [GFragment("main")]
        public GString vs;

        [GFragment("main")]
        public GString ss;

        [GRequired(Group = "DB"), GFragment("main")]
        public GInt16 ext_valid;

        [GFragment("main")]
        public GString ixs_ahl;

        [GFragment("main")]
        public GString cis_sabl_eds;

        [GFragment("main")]
        public GString ixs_evp;

        [GFragment("main")]
        public GString ixs_evp_eo;

        [GFragment("main")]
        public GString ixs_fun_mng;

        /// <summary>
        /// From here through stav_epk_txt, no member is marked GRequired; each carries only the
        /// "main" fragment.
        /// </summary>
        [GFragment("main")]
        public GInt16 kontrola_dok;

        [GFragment("main")]
        public GInt16 dokl_status_iissp;


        [GFragment("main")]
        public GInt16 vysl_volani;

        [GFragment("main")]
        public GString stav_dokl_txt;

        [GFragment("main")]
        public GString stav_storno_txt;

        [GFragment("main")]
        public GString stav_iissp_txt;

        [GFragment("main")]
        public GString stav_epk_txt;
        /// <summary>
        /// manager_cile_txt has neither GFragment nor GRequired, so any selection by the "main"
        /// fragment skips it; like ixp, it is a property.
        /// </summary>
        public GString manager_cile_txt { get; set; }



    }
}
