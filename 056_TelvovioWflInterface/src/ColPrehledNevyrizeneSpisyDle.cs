/*
 * Fifteen columns take 0 to 14, and cs_cj, cs_spis_zn and ku_prac take 15 to 17.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledNevyrizeneSpisyDle
    {
        ixp, nazev, akt_znacka, stav_dist, stav_pis, ixs_typ, priz_spis, nazev_resitel, zp_vyriz, dat_vyriz_do, misto_vzniku, s_ele, s_sgn, typ_spis, ixs_su_akt,
        cs_cj,
        cs_spis_zn,
        ku_prac
    }
}
