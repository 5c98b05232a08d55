/*
 * Numbers its five members 0 to 4, with ixp first and dat_zmena last.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColPar
    {
        ixp, ixb, ser_cislo, dat_pod, dat_zmena
    }
}
