/*
 * Numbers its sixteen members 0 to 15, with cs_akt_znacka at 14 and cs_nazev at 15.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNeaktivniStornovaneZtracene
    {
        ixp, nazev, akt_znacka, stav_dist, stav_pis, ixs_typ, priz_spis, nazev_ref, nazev_su, nazev_fun, dat_zmena, s_ele, s_sgn, priz_cj,
        cs_akt_znacka, cs_nazev
    }
}
