/*
 * Numbers its eleven members 0 to 10, with ixp first and cs_nazev last.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNeaktivniOdeslane
    {
        ixp, nazev, akt_znacka, stav_dist, stav_pis, nazev_fun, dat_zmena, priz_spis, priz_cj,
        cs_akt_znacka,
        cs_nazev
    }
}
