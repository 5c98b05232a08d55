/*
 * Its first 17 members, 0 to 16, match ColRedistribuceKPredani, then ixs_su_cil is 17 and
 * ucel_dist_txt is 18.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNevyrizeneNerozdelene
    {
        ixp, dat_zmena, nazev, akt_znacka, misto_vzniku, ucel_dist, stav_dist, priz_spis, stav_pis, typ_ag, ixs_fun_akt, ixs_fun_cil, s_ele, s_sgn, priz_view_ssl, uzo, dat_pod,
        ixs_su_cil,
        ucel_dist_txt
    }
}
