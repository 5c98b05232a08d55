/*
 * Numbers its six members 0 to 5, with ixp first and dat_zmena last.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColVlastniDokumentyUzlu
    {
        ixp, akt_znacka, nazev, ixp_spis, ixs_su_akt, dat_zmena
    }
}
