/*
 * Eighteen columns take 0 to 17, and AdrIce through Ucel follow as 18 to 27. Ucel stays a separate
 * member from ucel_dist at 13.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColRedistribuceVsechny
    {
        ixp, por_cislo, dat_prij_pod, esu_txt, nazev, dat_zmena, akt_znacka, poznamka, nazev_su_do, nazev_su_cil, ixs_su_cil, ixs_fun_cil, dat_start, ucel_dist, ixs_fun_akt, s_ele, s_sgn, priz_spis,
        AdrIce,
        DatOdeslani,
        DatumCas,
        MaxTypId,
        Popis,
        Pracoviste,
        Typ,
        TypFunkce,
        TypId,
        Ucel
    }
}
