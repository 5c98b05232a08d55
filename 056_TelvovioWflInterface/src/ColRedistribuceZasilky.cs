/*
 * Numbers its 35 members 0 to 34. st0 to st7 are consecutive, from 17 to 24, so st0 plus 3 gives
 * st3.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColRedistribuceZasilky
    {
        ixp, lic, por_cislo, zpusob_dor, druh_zas, druh_zas_zach, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, zast_txt, akt_ixs_su, nazev_su, sxs_obal, priz_obal, s_orig, st0, st1, st2, st3, st4, st5, st6, st7, typ_obs_ob, poznamka, trid_vyp, k_v, cj, dat_pod, dat_zmena, priz_red, priz_hro_sdr,
        IxsFunOdesilatel
    }
}
