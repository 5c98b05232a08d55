/*
 * Its first 14 members match ColNeaktivniPriorovaneSpisy, then CsAktZnacka is 16 and IxsFunResitel
 * is 17.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColVyrizeneSpisy
    {
        ixp, nazev, akt_znacka, stav_dist, stav_pis, ixs_typ, priz_spis, nazev_resitel, zp_vyriz, s_ele, s_sgn, ixs_typ1, ixs_fun_akt, priz_cj, s_odes, typ_spis,
        CsAktZnacka,
        IxsFunResitel
    }
}
