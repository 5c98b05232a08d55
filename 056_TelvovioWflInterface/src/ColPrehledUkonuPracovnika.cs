/*
 * Numbers its ten members 0 to 9, ending with stav_pis.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPrehledUkonuPracovnika
    {
        ixp, por_cislo, zmena_txt, poznamka, dat_zmena, zmenu_prov, priz_spis, misto_vzniku, typ_spis, stav_pis
    }
}
