/*
 * Numbers its columns by position, from ixp at 0 to zaznamyNevyrizeneIVeSpisech at 24.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColNevyrizenePisemnostiKeZpracovani
    {
        ixp, dat_zmena, nazev, akt_znacka, misto_vzniku, stav_dist, priz_spis, stav_pis, typ_ag, ixs_fun_akt, s_prij, s_ssl, s_ele, s_sgn, priz_view_ssl, uzo, dat_pod, priz_cj, dat_vyriz_do, ktg_ag, typ_ktg_ag, elektronickeIZaznamy, ixs_usl, elektronickeIZaznamyNevyrizeneIVeSpisech, zaznamyNevyrizeneIVeSpisech,
        /// <summary>
        /// CsAktZnacka is 25, the Filter_ members take 26 to 28, KtgTyp is 29 and TypUkolu is 30.
        /// </summary>
        CsAktZnacka,
        Filter_ElctFinlWidthOut,
        Filter_Response,
        Filter_Submission,
        KtgTyp,
        TypUkolu
    }
}
