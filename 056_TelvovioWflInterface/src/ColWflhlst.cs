/*
 * Numbers its sixteen members 0 to 15, with ixp first and ixs_fun last.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColWflhlst
    {
        ixp, tema, ixs_alv, ixs_frm, obsah_text, poznamka, ixb, ico, ucs, rok, mesic, dat_zmena, zmenu_prov, faze, ixs_poz, ixs_fun
    }
}
