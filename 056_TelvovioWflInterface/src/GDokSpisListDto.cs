/*
 * Describes one hit of a search as an IGDto of G-typed values. Document fields such as nazev,
 * spis_pl, skar_znak and skar_lhuta come first, then the current holder fields, and the type ends
 * with sp_zn_odes and znacka_odes.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// A document or file found by the sender's mark (IGAkceSDokSpis.GetDataDleZnackyOdeslilatele): the columns of
    /// vas.wflspid and vas.wflspio the search selects.
    /// </summary>
    public class GDokSpisListDto : IGDto
    {
        /// <summary>
        /// ixp is the sole GKey property, so records are keyed by it alone. dat_pod and dat_zmena
        /// are the only GDateTime values.
        /// </summary>
        [GKey]
        public GString ixp { get; set; }
        public GString nazev { get; set; }
        public GString spis_pl { get; set; }
        public GString spis_znak { get; set; }
        public GString skar_znak { get; set; }
        public GInt16 skar_lhuta { get; set; }
        public GString akt_znacka { get; set; }
        public GInt16 s_fyz { get; set; }
        public GInt16 s_ele { get; set; }
        public GInt16 typ_ag { get; set; }
        public GInt16 puvod { get; set; }
        public GString ixs_fun_akt { get; set; }
        public GString ixs_su_akt { get; set; }
        public GString nazev_fun_akt { get; set; }
        public GString nazev_su_akt { get; set; }
        public GInt16 stav_pis { get; set; }
        public GInt16 priz_spis { get; set; }
        public GDateTime dat_pod { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString ixs_esu { get; set; }
        public GString sp_zn_odes { get; set; }
        public GString znacka_odes { get; set; }
    }
}
