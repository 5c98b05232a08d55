/*
 * Numbers its fourteen members 0 to 13, with ixp first and zmenu_prov last.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColWflsepx
    {
        ixp, ixb, aktivita, typ_elp, priz_ro, popis, s_sgn, kov_typ_soub, stav_epx_zve, stav_ann, ixb_nad_ann, ixs_ulo_nad_ann, dat_zmena, zmenu_prov
    }
}
