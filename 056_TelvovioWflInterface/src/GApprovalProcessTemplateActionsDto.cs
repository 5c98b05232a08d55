/*
 * Holds one action row of an approval template as G-typed values behind IGDto. Unlike
 * GApprovalProcessDto, no property here carries GKey. The leading ixs_ssa, radek_sab and ixs_sro
 * are plain properties like the rest.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// One action of an approval process template (vas.wfldssa): the columns GApprovalProcessService.LoadProcessTemplate selects.
    /// </summary>
    public class GApprovalProcessTemplateActionsDto : IGDto
    {
        public GString ixs_ssa { get; set; }
        public GInt16 radek_sab { get; set; }
        public GString ixs_sro { get; set; }
        public GInt16 priz_opak_role { get; set; }
        public GInt16 sch_pov { get; set; }
        public GInt16 sch_uroven { get; set; }
        public GInt16 typ_pozad_pod { get; set; }
        public GString typ_pozad_pod_txt { get; set; }
        /// <summary>
        /// hodin_poz_abs is the only GInt32 in this type, so it can hold values beyond the Int16
        /// range of -32768 to 32767 that bounds the GInt16 properties.
        /// </summary>
        public GInt32 hodin_poz_abs { get; set; }
        public GInt16 priz_edit_termin { get; set; }
        public GInt16 priz_opak { get; set; }
        public GInt16 stav_schvproc { get; set; }
        public GInt16 dnu_pozad { get; set; }
        public GInt16 aktivita { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString zmenu_prov { get; set; }
        public GString id_alg { get; set; }
        public GString nazev_role { get; set; }
        public GString stav_schvproc_txt { get; set; }
        public GString rezim_sch_txt { get; set; }
    }
}
