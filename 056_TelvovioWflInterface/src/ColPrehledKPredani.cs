/*
 * Has no ixp member. akt_znacka is 0, and cil, cs_akt_znacka and tretinka take 12 to 14.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledKPredani
    {
        akt_znacka, nazev, nazev_su_do, nazev_su_cil, ucel_dist, ucel_dist_txt, ixs_su_akt, nazev_rf_cil, priz_spis, s_ele, s_sgn, ixs_tre_akt,
        cil,
        cs_akt_znacka,
        tretinka
    }
}
