/*
 * Holds the same eleven members, in the same order and with the same values, as
 * ColNeaktivniOdeslane.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNeaktivniPrerusene
    {
        ixp, nazev, akt_znacka, stav_dist, stav_pis, nazev_fun, dat_zmena, priz_spis, priz_cj,
        cs_akt_znacka,
        cs_nazev
    }
}
