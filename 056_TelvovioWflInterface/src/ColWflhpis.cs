/*
 * Numbers its eleven members 0 to 10, with ixp first and z_int last.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColWflhpis
    {
        ixp, por_cislo, zmena, zmena_ext, zmena_txt, zmena_ktg, poznamka, dat_zmena, zmenu_prov, typ_ag, z_int
    }
}
