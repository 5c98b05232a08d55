/*
 * Nineteen columns take 0 to 18, and cs_spis_zn, on its own line, is 19.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledZasilek
    {
        ixp, lic, por_cislo, id_dorucenky, esu_txt, zast_txt, akt_ixs_su, start_ixs_fun, cj, nazev, sxs_obal, priz_obal, dat_pod, dat_odes, dat_prevz, s_dor, dat_zmena, zpusob_dor, zpusob_dor_txt,
        cs_spis_zn
    }
}
