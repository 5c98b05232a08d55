/*
 * Numbers its six members 0 to 5, with id_dz rather than ixp at 0.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColWfllevn
    {
        id_dz, por_cislo, dat_evn, popis, dat_zmena, zmenu_prov
    }
}
