/*
 * Field-only IGDto for the ginducf table with a four-part key in GKey Order: ixs_ucf, page_id,
 * varianta_ucf, field_id. Its first three key fields match the full key of GGinvucpDto by name and
 * type. Its first two match the full key of GGinducpDto by name, type and GLength.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginducf")]
    public class GGinducfDto : IGDto
    {
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_ucf;

        [GKey(Order = 1), GRequired, GLength(120, 0)]
        public GString page_id;

        [GKey(Order = 2), GRequired]
        public GInt16 varianta_ucf;

        [GKey(Order = 3), GRequired, GLength(120, 0)]
        public GString field_id;

        /// <summary>
        /// The priz_ fields in this DTO are GString with GLength(254, 0), apart from priz_system.
        /// Elsewhere priz_zobr is declared as GInt16.
        /// </summary>
        [GLength(254, 0)]
        public GString priz_zobr;

        [GLength(254, 0)]
        public GString priz_pov;

        public GInt16 por_cislo;

        [GLength(254, 0)]
        public GString priz_edit;

        [GLength(254, 0)]
        public GString field_label;

        [GLength(254, 0)]
        public GString field_descr;

        [GRequired]
        public GInt16 priz_system;

        [GLength(254, 0)]
        public GString field_eval;

        [GLength(254, 0)]
        public GString field_verif;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

        [GLength(254, 0)]
        public GString priz_disable;

        [GLength(254, 0)]
        public GString field_default;

        [GLength(254, 0)]
        public GString priz_new;

        [GLength(254, 0)]
        public GString priz_save;

    }
}
