/*
 * ixp is 0, and the later AdrIce, DatOdeslani and Datum take 7 to 9.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNovaPostaNeaktivni
    {
        ixp, por_cislo, dat_prij_pod, esu_txt, nazev, dat_zmena, ixs_fun_akt,
        AdrIce,
        DatOdeslani,
        Datum
    }
}
