/*
 * Thirteen columns take 0 to 12, then cs_cj is 13 and zp_vyriz, the last, is 18.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColObsahDeniku
    {
        ixp, cj, nazev, stav_spis, misto_vzniku, odeslano_kam, znacka_odes, por_cislo, ixs_su_pod, spis_znak, skar_znak, skar_lhuta, ixp_spis,
        cs_cj,
        cs_spis_zn,
        ins_rozesl,
        ixs_rozesl,
        ku_prac,
        zp_vyriz
    }
}
