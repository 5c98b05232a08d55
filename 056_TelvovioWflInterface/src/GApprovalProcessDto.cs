/*
 * Carries one approval-process record as G-typed values behind IGDto, with only ixs_spd tagged
 * GKey. Each short code (stav_vyriz, s_odes_epk, stav_schvproc, rezim_sch) is followed by GString
 * companions with the same prefix: _txt for all four, and _rsx as well for the first two.
 * zmenu_prov is paired in the same way with zmenu_prov_rf.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// An approval process of a document (vas.wflsspd): the columns GApprovalProcessService.LoadProcess selects.
    /// </summary>
    public class GApprovalProcessDto : IGDto
    {
        /// <summary>
        /// ixs_spd is the only GKey property; ixp and ixs_ssa are also GString values but carry no
        /// key attribute.
        /// </summary>
        [GKey]
        public GString ixs_spd { get; set; }
        public GString ixp { get; set; }
        public GString ixs_ssa { get; set; }
        public GInt16 aktivita { get; set; }
        public GInt16 stav_vyriz { get; set; }
        public GInt16 s_odes_epk { get; set; }
        public GDateTime dat_odes_epk { get; set; }
        public GDateTime dat_zrus_epk { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString zmenu_prov { get; set; }
        public GInt16 stav_schvproc { get; set; }
        public GString nazev_sablony { get; set; }
        public GString stav_vyriz_txt { get; set; }
        public GString stav_vyriz_rsx { get; set; }
        public GString s_odes_epk_txt { get; set; }
        public GString s_odes_epk_rsx { get; set; }
        public GString stav_schvproc_txt { get; set; }
        public GInt16 rezim_sch { get; set; }
        public GString zmenu_prov_rf { get; set; }
        public GString rezim_sch_txt { get; set; }
    }
}
