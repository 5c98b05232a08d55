/*
 * Starts with log_por_cislo at 0, so ixp is 1. st0 to st7 run from 19 to 26, and priz_hro_sdr ends
 * the list at 37.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColSsltpro
    {
        log_por_cislo, ixp, lic, por_cislo, sxs, zpusob_dor, druh_zas, druh_zas_zach, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, akt_ixs_su, nazev_start_su, nazev_akt_start, sxs_obal, priz_obal, s_orig, st0, st1, st2, st3, st4, st5, st6, st7, typ_obs_ob, poznamka, trid_vyp, k_v, cj, dat_pod, dat_zmena, m_vyber, priz_red, zast_txt, priz_hro_sdr
    }
}
