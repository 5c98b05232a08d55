/*
 * Twelve columns take 0 to 11, and CsAktZnacka, the last, is 12.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColVyrizenePisemnosti
    {
        ixp, nazev, akt_znacka, stav_dist, stav_pis, ixs_typ, priz_spis, misto_vzniku, s_ele, s_sgn, priz_cj, s_odes,
        CsAktZnacka
    }
}
