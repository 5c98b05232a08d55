/*
 * Numbers its sixteen members 0 to 15, and its first seven match ColPrehledZasilek.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledZasilekKOdeslani
    {
        ixp, lic, por_cislo, id_dorucenky, esu_txt, zast_txt, akt_ixs_su, cj, dat_pod, s_orig, zpusob_dor, druh_zas, druh_zas_zach, typ_obs_ob, poznamka, nazev
    }
}
