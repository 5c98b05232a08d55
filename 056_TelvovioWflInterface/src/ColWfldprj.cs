/*
 * Numbers its 55 members 0 to 54. st1 to st7 run from 30 to 36, but st0 sits at 48, so st0 plus 1
 * does not give st1.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColWfldprj
    {
        ixp, lic, por_cislo, vyp_cislo, dat_odes, pod_cislo, poplatek, vaha, zpusob_dor, druh_zas, druh_zas_zach, obalka, trid_vyp, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, stat, psc, dat_prevz, start_ixs_fun, start_ixs_su, akt_ixs_fun, akt_ixs_su, s_dor, dat_potvrz, sxs_obal, priz_obal, s_orig, st1, st2, st3, st4, st5, st6, st7, k_v, dor_sluzba, dat_zmena, zmenu_prov, typ_obs_ob, poznamka, dat_pod, cj, priz_red, nazev, zast_txt, st0, priz_hro_sdr, poznamka_dor, priz_konec, stranka, lic_mail, por_cislo_mail
    }
}
