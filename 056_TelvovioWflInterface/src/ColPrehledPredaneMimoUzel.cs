/*
 * Numbers its ten members 0 to 9, in the same order as ColPrehledPrevzate.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledPredaneMimoUzel
    {
        ixp, nazev, akt_znacka, priz_spis, dat_zmena, nazev_su, nazev_rf, misto_vzniku, s_ele, s_sgn
    }
}
