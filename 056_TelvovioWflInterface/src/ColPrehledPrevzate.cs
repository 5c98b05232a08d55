/*
 * Has the same ten members and values as ColPrehledPredaneMimoUzel, from ixp at 0 to s_sgn at 9.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledPrevzate
    {
        ixp, nazev, akt_znacka, priz_spis, dat_zmena, nazev_su, nazev_rf, misto_vzniku, s_ele, s_sgn
    }
}
