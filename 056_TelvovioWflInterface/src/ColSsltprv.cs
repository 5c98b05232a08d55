/*
 * Numbers its 52 members 0 to 51, with log_por_cislo at 0 and ixp at 1. Its first five members
 * match ColSsltpro, and st0 to st7 run in order from 27 to 34.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColSsltprv
    {
        log_por_cislo, ixp, lic, por_cislo, sxs, vyp_cislo, pod_cislo, poplatek, vaha, zpusob_dor, druh_zas, druh_zas_zach, trid_vyp, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, stat, psc, akt_ixs_su, start_ixs_su, start_ixs_fun, nazev_akt_start, nazev_akt_start_su, sxs_obal, priz_obal, st0, st1, st2, st3, st4, st5, st6, st7, k_v, dor_sluzba, typ_obs_ob, poznamka, cj, dat_pod, dat_zmena, m_vyber, pri_print, zast_txt, stat_esu, priz_konec, stranka, s_dor, cena, komb_sluzeb, priz_doruc
    }
}
