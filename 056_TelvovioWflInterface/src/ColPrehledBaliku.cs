/*
 * Numbers its 22 members 0 to 21, starting with ixs_zup rather than ixp.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledBaliku
    {
        ixs_zup, pocet_pis, pocet_j, stav_sul, kod_tyz, spis_pl, spis_znak, skar_znak, skar_lhuta, nazev, popis, rok_skartace, bm, ixs_su_od, ixs_zmp_od, ixs_spi_akt, ixs_fun_akt, dat_vzniku, dat_prij_spi, ixs_zup_nad, dat_zmena, priz_skn
    }
}
