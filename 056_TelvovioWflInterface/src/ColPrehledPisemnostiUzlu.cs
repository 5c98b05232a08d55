/*
 * Numbers its ten members 0 to 9 by position, with ixp first.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledPisemnostiUzlu
    {
        ixp, akt_znacka, nazev, stav_spis, misto_vzniku, priz_spis, typ_ag, stav_pis, s_ele, s_sgn
    }
}
