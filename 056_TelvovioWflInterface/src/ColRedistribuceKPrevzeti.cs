/*
 * Seventeen columns take 0 to 16, then CsAktZnacka is 17, as in ColRedistribuceKPredani.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColRedistribuceKPrevzeti
    {
        ixp, dat_zmena, nazev, akt_znacka, misto_vzniku, ucel_dist, stav_dist, priz_spis, stav_pis, typ_ag, ixs_fun_akt, ixs_fun_cil, s_ele, s_sgn, priz_view_ssl, uzo, dat_pod,
        CsAktZnacka
    }
}
