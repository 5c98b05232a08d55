/*
 * Ten columns take 0 to 9, and nazev_rf2, the last, is 10.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledPredaneVRamciUzlu
    {
        ixp, nazev, akt_znacka, priz_spis, dat_zmena, nazev_rf, nazev_rf_cil, misto_vzniku, s_ele, s_sgn,
        nazev_rf2
    }
}
