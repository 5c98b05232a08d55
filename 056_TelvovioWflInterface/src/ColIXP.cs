/*
 * Numbers its members 0 to 4, and Neznamy, at 0, is the default.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColIXP
    {
        Neznamy,
        Generovany,
        Tisteny,
        Podatelna, Elektronicke
    }
}
