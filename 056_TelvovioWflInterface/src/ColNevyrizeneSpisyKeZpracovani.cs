/*
 * Columns 0 to 16 end at rezim_nakl. cs_akt_znacka is 17, and ixs_usl_akt is 18, apart from
 * ixs_usl at 14.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNevyrizeneSpisyKeZpracovani
    {
        ixp, dat_zmena, nazev, akt_znacka, misto_vzniku, stav_pis, typ_ag, ixs_fun_akt, s_ele, s_sgn, priz_view_ssl, uzo, dat_pod, typ_spis, ixs_usl, stupen_utaj, rezim_nakl,
        cs_akt_znacka,
        ixs_usl_akt
    }
}
