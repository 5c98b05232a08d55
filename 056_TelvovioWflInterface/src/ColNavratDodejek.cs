/*
 * Names 30 columns, numbered 0 to 29 by position, with ixp at 0 and stat_filtr last.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNavratDodejek
    {
        ixp,
        lic,
        por_cislo,
        dat_odes,
        pod_cislo,
        id_dorucenky,
        esu_txt,
        zast_txt,
        s_dor,
        dat_potvrz,
        priz_red,
        priz_obal,
        sxs_obal,
        cj,
        dat_pod,
        spis_zn,
        dat_ulozeni,
        esu_stat,
        esu_cs_obec,
        id_datove_zpravy,
        priz_doruc,
        akt_znacka,
        adr_jm,
        cs_adr_jm,
        cs_cj,
        /// <summary>
        /// The members ending in _filtr are 25, 26 and 29, so they do not form one block.
        /// </summary>
        id_dz_filtr,
        k_pobocce_filtr,
        spis_znacka_a_oodo,
        spis_znacka_a_oodo_cs,
        stat_filtr
    }
}
