/*
 * Numbers its fifteen members 0 to 14, and cs_akt_znacka, the last one, is 14.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNeaktivniPriorovaneSpisy
    {
        ixp, nazev, akt_znacka, stav_dist, stav_pis, ixs_typ, priz_spis, nazev_resitel, zp_vyriz, s_ele, s_sgn, ixs_typ1, ixs_fun_akt, priz_cj,
        cs_akt_znacka
    }
}
