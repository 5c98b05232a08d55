/*
 * Numbers its sixteen members 0 to 15, and its first nine match ColPrehledZasilek.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledZasilekKPrevzeti
    {
        ixp, lic, por_cislo, id_dorucenky, esu_txt, zast_txt, akt_ixs_su, start_ixs_fun, cj, sxs_obal, priz_obal, dat_pod, trid_vyp, k_v, priz_red, priz_hro_sdr
    }
}
