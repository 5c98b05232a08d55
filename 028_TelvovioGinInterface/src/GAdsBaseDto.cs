/*
 * A plain property bag with no logic of its own: each property holds one listed column as a G
 * wrapper value, so a column the service leaves empty can be kept apart from a real value. It adds
 * these columns to what GAdsDto already carries. Every property has a public setter, so the object
 * can be filled one column at a time.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// One report set (ginsalv), form (ginsfrm) or meta structure (ginsxme) as the ADS service lists
    /// it. The priz_* and zpus_uloz columns arrive as their code-list texts.
    /// </summary>
    public class GAdsBaseDto : GAdsDto
    {
        public GString ixs_alv { get; set; }
        public GString id_ses { get; set; }
        public GString nazev { get; set; }
        public GString nazev_ses { get; set; }
        public GString poznamka { get; set; }
        public GDateTime dat_modif { get; set; }
        public GString rokmes_od { get; set; }
        public GString rokmes_do { get; set; }
        public GString tema { get; set; }
        public GString typ_alv { get; set; }
        public GString typ_alg { get; set; }
        public GString typ_vyst { get; set; }
        public GString form_vyst { get; set; }
        public GString format_skup { get; set; }
        public GInt16 priz_sor { get; set; }
        public GInt16 verze_db_min { get; set; }
        public GString submodel { get; set; }
        public GInt16 sub_verze_db_min { get; set; }
        public GString ixs_str { get; set; }
        public GString xmeta { get; set; }
        public GInt16 xmeta_ver { get; set; }
        public GInt16 xmeta_subver { get; set; }
        public GString maker { get; set; }
        public GString file_name { get; set; }
        /// <summary>
        /// aktivita holds the stored code and aktivita_txt its text; both are kept so that callers
        /// can show the text without looking the code up again.
        /// </summary>
        public GInt16 aktivita { get; set; }
        public GString aktivita_txt { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString zmenu_prov { get; set; }
        public GString zmenu_provedl { get; set; }
        public GString nazev_rf { get; set; }
        public GInt16 priz_dist { get; set; }
        public GString priz_vazby { get; set; }
        public GString priz_dotaz { get; set; }
        public GString priz_zmeny { get; set; }
        public GString zpus_uloz { get; set; }
        public GString filtr_alv { get; set; }
        public GString filtr_frm { get; set; }
        public GString ixs_frm { get; set; }
        public GString ixs_xme { get; set; }
        public GInt16 priz_ipa { get; set; }
        public GInt16 priz_odloz { get; set; }
        public GDateTime dat_posl_gener { get; set; }
        /// <summary>
        /// The same pairing of a code and its text as aktivita and aktivita_txt.
        /// </summary>
        public GInt16 ktg_typ_pri { get; set; }
        public GString ktg_typ_pri_txt { get; set; }
    }
}
